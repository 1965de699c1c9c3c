/*
 * Deactivates its object once more than lifeTime seconds have passed since Start, and Reset
 * reactivates it and restarts the timer.
 */
using UnityEngine;

public class DisableByTime : MonoBehaviour {

	public float lifeTime;
	
	private float startTime;
	
	void  Start ()
	{
		startTime = Time.time;
	}
	
	public  void Reset ()
	{
		gameObject.SetActive(true);
		Start();
	}
	
	void Update ()
	{
		if( (Time.time - startTime) > lifeTime )
			gameObject.SetActive(false);
		
	}
}
