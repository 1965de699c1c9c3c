/*
 * Unity component that, outside editor mode, gives each non-null entry of materials the shader
 * loaded by the name at the same index in shaders, so the two arrays must line up.
 */
using UnityEngine;

[SLua.CustomLuaClassAttribute]
public class CAvatarBinder : MonoBehaviour
{
    [SerializeField]
    public Material[] materials;

    [SerializeField]
    public string[] shaders;

    private void Awake()
    {
        if (Application.isEditor && CLoaderManager.GetInstance().useEditorMode)
            return;

        if (null != materials)
        {
            for (int i = 0; i < materials.Length; i++)
            {
                if (materials[i] != null)
                    materials[i].shader = CLoaderManager.GetInstance().LoadShader(shaders[i]);
            }
        }
    }
}
