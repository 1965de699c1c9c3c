/*
 * Holds an hour value from 0 to 24 as a custom blendable, running in edit mode.
 */
using UnityEngine;



[ExecuteInEditMode]
public class EnviroHours : MagicLightmapSwitcher.MLSCustomBlendable
{

	#region  Parameters

	[Range(0,24)]
	public float mls_b_EnviroHours;

	#endregion

	/// <summary>
	/// OnEnable
	/// </summary>
	void OnEnable()
	{
		base.OnEnable();


	}

	void Update()
	{
	}
}
