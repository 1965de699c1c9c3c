using UnityEngine;

public class EffectRotate : MonoBehaviour
{

	public float SpeedX;//X 轴速度
	public float SpeedY;//Y 轴速度
	public float SpeedZ;//Z 轴速度
	private Transform mTransform;
	void Awake()
	{
		mTransform = transform;
	}
	// Update is called once per frame
	void Update () 
	{
		// Uses unscaled time, so rotation continues while timeScale is slowed or paused; speeds
		// are in degrees per second.
		float time = Time.unscaledDeltaTime;
		float addR = SpeedX * time;
		float addG = SpeedY * time;
		float addB = SpeedZ * time;
		if(mTransform != null)
		{
			mTransform.Rotate(addR,addG,addB);
		}
	}
}
