using UnityEngine;

/// <summary>
/// The camera's grey-scale post effect: its strength and the material made for it.
/// </summary>
public class CCameraGrey : MonoBehaviour
{
    public float grayScaleAmount = 1.0f;
    private Material curMaterial;

    public Material material
    {
        get
        {
            if (curMaterial == null)
            {
                curMaterial = new Material(Shader.Find("Custom/CameraGrey"));
                curMaterial.hideFlags = HideFlags.HideAndDontSave;
            }
            return curMaterial;
        }
    }
}
