/*
 * Each time the object is enabled, sets the clip to start delay seconds later. Update waits until
 * then, stops the Animation component and plays the clip once, clearing ready so it does not
 * restart before the next enable.
 */
using UnityEngine;
[RequireComponent(typeof(Animation))]
public class DelayPlayAnimation : MonoBehaviour
{
    public AnimationClip anim;
    public float delay = 0.0f;
    private float startTime;
    private float endTime;
    private bool ready;

    void Start()
    {
        
    }

    void OnEnable()
    {
        startTime = Time.time + delay;
        endTime = startTime + anim.length;
        ready = true;
    }

    void Update()
    {
        float songTime = Time.time;

        if (Time.time < startTime)
            return;

        //Is it time to play the song?
        if (ready)
        {
            GetComponent<Animation>().Stop();
            GetComponent<Animation>().Play(anim.name);
            ready = false;
        }
    }
}
