/*
 * While isloop is set, every replaytime seconds it restarts the target by deactivating and
 * reactivating it, then re-runs Start on each Delay in its children.
 */
using UnityEngine;

public class FXplay_control : MonoBehaviour
{
    public GameObject taget;
    public bool isloop;
    public float replaytime = 3f;
    private float rotate1;

    private float temptime;

    // Use this for initialization
    void Start()
    {

    }

    void Replay()
    {
        if (taget != null)
        {
            taget.SetActive(false);
            taget.SetActive(true);
            Delay[] delayobj = taget.GetComponentsInChildren<Delay>();
            foreach (Delay item in delayobj)
                item.Invoke("Start", 0f);
        }
    }

    void Update()
    {
        if (isloop)
        {
            if (temptime < replaytime)
            {
                temptime = temptime + Time.deltaTime;
            }
            else
            {
                // The timer resets before Replay, so with replaytime 3 a replay happens about
                // every 3 seconds plus one frame.
                temptime = 0f;
                Replay();
            }
        }
    }

    void OnGUI()
    {
    }
}
