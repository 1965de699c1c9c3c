/*
 * On each physics step, writes the top and bottom of the panel's clip range into the _MinY and
 * _MaxY of the shared material on every child renderer. These values are world y positions
 * measured from the UIRoot. Nothing happens if no UIRoot is found above this object.
 */
using SLua;
using UnityEngine;

[CustomLuaClass]
public class ClipParticle : MonoBehaviour 
{
	private UIPanel _panel;
	private UIRoot _uiroot;

	void Awake()
	{
		_panel = GetComponent<UIPanel>();
		_uiroot = GetComponentInParent<UIRoot>();
	}

	void FixedUpdate () {
		if(_uiroot == null)
		{
			return;
		}
		Renderer[] rs = GetComponentsInChildren<Renderer>();
		Vector4 clip = _panel.drawCallClipRange;
		for (int i = 0; i < rs.Length; i++)
		{
			if (rs[i].GetComponent<Renderer>().sharedMaterial != null)
			{
				// The edges are taken as the clip centre y ± w, turned to world space by this
				// transform and then offset from the UIRoot's position.
				Vector3 minY = this.transform.TransformPoint(new Vector3(0, -clip.w + clip.y)) - _uiroot.transform.position;
				// sharedMaterial is edited, so every object using the same material gets these
				// bounds.
				rs[i].sharedMaterial.SetFloat("_MinY", minY.y);
				Vector3 maxY = this.transform.TransformPoint(new Vector3(0, clip.w + clip.y)) - _uiroot.transform.position;
				rs[i].sharedMaterial.SetFloat("_MaxY", maxY.y);
			}
		}
	}
}
