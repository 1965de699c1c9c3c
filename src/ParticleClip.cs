/*
 * Clips effect renderers to the clip rectangle of this object's panel. Both entry points first
 * look up the panel and the UIRoot above, do nothing if either is missing, and then compute the
 * clip area with CalcClipArea. DoClip sets the render queue, and also switches recognised shaders
 * to their "_Clip" variants. DoClipNew only enables the clip keyword and sets the area on every
 * material.
 */
using SLua;
using UnityEngine;

[CustomLuaClass]
public class ParticleClip : MonoBehaviour 
{
	private UIPanel _panel;
	private UIRoot _uiroot;

	// Use this for initialization
	void Start () 
	{
		
	}

    private Vector4 area;

	void InitComp()
	{
		// Looked up again on every clip call, so the components are current even if the hierarchy
		// has changed.
		_uiroot = NGUITools.FindInParents<UIRoot>(gameObject);
		_panel = GetComponent<UIPanel>();
	}


	public void DoClip(Transform trans)
	{
        InitComp();
        if (_panel == null || _uiroot == null)
        {
            return;
        }

		area = CalcClipArea();
		// Inactive children are included, so effects that are switched on later are already
		// clipped.
		Renderer[] rs = trans.GetComponentsInChildren<Renderer>(true);
        CEfxOnUISet efxOnUiSet = trans.parent.GetComponent<CEfxOnUISet>();
		//获取其renderQueue
        int renderQueue = 3000;
        if (efxOnUiSet != null)
            renderQueue = efxOnUiSet.renderQueue;
		//遍历Renderer数组，将Material设置为指定层级以及指定范围
		for (int i = 0; i < rs.Length; i++)
		{
			// Renderer.materials gives this renderer its own material copies, so these edits do
			// not reach the shared assets.
			for (int j = 0; j < rs[i].materials.Length; j++)
			{
				Material m = rs[i].materials[j];
				string shaderName = m.shader.name;

				// Materials whose shader name contains one of these entries already support
				// clipping, so they only get the queue, the keyword and the area.
				if (m.shader.name.Contains("Effect/FLyEffect") ||
					m.shader.name.Contains("StarStudio/Role/SSPlayerX") ||
					m.shader.name.Contains("StarStudio/Role/SSPlayerA") ||
					m.shader.name.Contains("Shader Forge/UV Distort") ||
					m.shader.name.Contains("Particles/Alpha Blended_Clip") ||
					m.shader.name.Contains("X_Shader/D_Effect/DistortAlpha") ||
					m.shader.name.Contains("Shader Forge/UVmask_add_Clip") ||
					m.shader.name.Contains("X_Shader/D_Effect/DistortAlpha") ||
					m.shader.name.Contains("X_Shader/D_Effect/UVScroll/AdditiveMask") ||
					m.shader.name.Contains("youlong/Base_Model_Mask_02") ||
					m.shader.name.Contains("Custom/YL_Role2") ||
                    m.shader.name.Contains("cgwell/Dissolution_Add") ||
					m.shader.name.Contains("EJoyShader/Effect/SoftEdge-1T")
					)
				{
					m.renderQueue = renderQueue;
					m.EnableKeyword("UICLIPON");
					m.SetVector("_Area", area);
				}
				else if(shaderName == "Mobile/Particles/Additive")
				{
					// Mobile and legacy names are mapped to the base name, so the single lookup
					// below finds the same "_Clip" variant for each of them.
					shaderName = "Particles/Additive";
				}
				else if(shaderName == "Legacy Shaders/Particles/Additive")
				{
						shaderName = "Particles/Additive";

				}
				else if(shaderName == "Mobile/Particles/Alpha Blended")
				{
					shaderName = "Particles/Alpha Blended";
				}
				else if (shaderName == "Legacy Shaders/Particles/Alpha Blended")
				{
					shaderName = "Particles/Alpha Blended";
				}


				if(shaderName == "Particles/Additive" || shaderName == "Particles/Alpha Blended" || shaderName == "ASE/water2" ||
					shaderName == "SQ/MonsterShader" || shaderName == "cgwell/Additive Mask" || shaderName == "Shader Forge/UVmask_add" ||
					shaderName == "Miracle-/UVmask_add_Custom" || shaderName == "SQ/MonsterShader_UVMask")
				{
					// Example: "Particles/Additive" becomes "Particles/Additive_Clip". If
					// Shader.Find fails, "Additive_Clip" is requested from the loader with an
					// "asset|" prefix.
					string clipShaderName = shaderName + "_Clip";

					Shader clipShader = Shader.Find(clipShaderName);
					if (clipShader == null)
					{
						if(clipShaderName.Contains("/"))
						{
							string[] arr = clipShaderName.Split('/');
							clipShaderName = arr[arr.Length - 1];
						}
						clipShader = CLoaderManager.GetInstance().LoadShader("asset|" + clipShaderName);
					}

					m.shader = clipShader;
				}

				// Catches both the swapped shaders and materials that were already using a clip
				// variant.
				if(m.shader.name.Contains("_Clip"))
				{
					m.renderQueue = renderQueue;
					m.SetVector("_Area", area);
				}

			}
		}
	}

	Vector4 CalcClipArea()
	{
		// finalClipRegion holds the centre in x and y and the size in z and w. These are turned
		// into min and max corners, offset by the panel's position relative to the UIRoot, and
		// scaled by 2 / activeHeight. Example: region (0, 0, 400, 300) with activeHeight 600 and
		// the panel at the root gives an area of about (-0.667, -0.5, 0.667, 0.5).
		Vector4 clip = _panel.finalClipRegion;
		Vector4 bounds = new Vector4();
		bounds.x = clip.x - (clip.z / 2.0f);
		bounds.y = clip.y - (clip.w / 2.0f);
		bounds.z = clip.x + (clip.z / 2.0f);
		bounds.w = clip.y + (clip.w / 2.0f);
		Vector3 uiPos = _panel.transform.position - _uiroot.transform.position;
		float f = 2.0f / _uiroot.activeHeight;
		Vector4 area = new Vector4();
		area.x = uiPos.x + bounds.x * f;
		area.y = uiPos.y + bounds.y * f;
		area.z = uiPos.x + bounds.z * f;
		area.w = uiPos.y + bounds.w * f;

		return area;
	}


    public void DoClipNew(Transform trans)
    {
        InitComp();
        if (_panel == null || _uiroot == null)
        {
            return;
        }

        area = CalcClipArea();
        Renderer[] rs = trans.GetComponentsInChildren<Renderer>(true);

        for (int i = 0; i < rs.Length; i++)
        {
            for (int j = 0; j < rs[i].materials.Length; j++)
            {
                Material m = rs[i].materials[j];
                // Empty material slots are skipped.
                if(m != null)
                {
                    m.EnableKeyword("UICLIPON");
                    m.SetVector("_Area", area);
                }
            }
        }
    }
}
