/*
 * Base for camera post effects that builds its material lazily: the first read of _Material
 * creates one, but gets null while the shader is missing or unsupported, so later reads try again.
 */
using UnityEngine;

[ExecuteInEditMode]// make post effect run in editor mode
[RequireComponent(typeof (Camera))]
public class PostEffectBase : MonoBehaviour 
{
	//shader
	public Shader shader;
	private Material _material;
	public Material _Material
	{
		get
		{
			if(_material == null)
			{
				_material = GenerateMaterial(shader);
			}
			return _material;
		}
	}

	protected Material GenerateMaterial(Shader shader)
	{
		if (shader == null) 
		{
			return null;
		}
		if (!shader.isSupported) 
		{
			return null;
		}
		Material tempMaterial = new Material (shader);
		// DontSave keeps the generated material out of saved scenes.
		tempMaterial.hideFlags = HideFlags.DontSave;
		if (tempMaterial) {
			return tempMaterial;
		} else {
			return null;
		}
	}

}
