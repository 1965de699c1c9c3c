/// <summary>
/// Reassigns shaders and, optionally, render queues on a set of materials when the component
/// starts, unless a GameObject named "Magic Tools" exists in the scene. The three serialized arrays
/// are parallel: entry i of mListShader and mListRenderQueue describes mListMaterial[i]. Each
/// shader entry is a "type|value" string. The "unity" type looks the shader up by name. The "asset"
/// type tries a pooled object first, then a synchronous load, then the "Mobile/Diffuse" shader.
/// </summary>
public class CSceneDepend : UnityEngine.MonoBehaviour
{
    public UnityEngine.Material[] mListMaterial;
    public int[] mListRenderQueue;
    public string[] mListShader;

    private void Start()
    {
        bool bIsMagicToolsLogin = false;
        if (UnityEngine.GameObject.Find("Magic Tools") != null)
        {
            bIsMagicToolsLogin = true;
        }
        if (!bIsMagicToolsLogin)
        {
            StartCoroutine(LoadAssetAndSet());
        }
    }

    /// <summary>
    /// The only yields are yield break, so StartCoroutine runs the whole loop at once inside Start.
    /// It also returns without touching any material when running in the editor with the loader's
    /// editor mode on.
    /// </summary>
    private System.Collections.IEnumerator LoadAssetAndSet()
    {
        if (mListMaterial == null || mListMaterial.Length == 0)
            yield break;
        if (UnityEngine.Application.isEditor && CLoaderManager.GetInstance().useEditorMode)
        {
            yield break;
        }
        for (int i = 0; i < mListMaterial.Length; i++)
        {
            UnityEngine.Material mat = mListMaterial[i];
            if (mat != null)
            {
                // Splitting "asset|Name" gives type "asset" and value "Name"; the text before the
                // first '|' picks the lookup and the text after it names the shader.
                string[] shaderPair = mListShader[i].Split('|');
                string shaderType = shaderPair[0];
                string shaderValue = shaderPair[1];
                UnityEngine.Shader shader = null;
                if (shaderType == "unity")
                {
                    shader = UnityEngine.Shader.Find(shaderValue);
                }
                else if (shaderType == "asset")
                {

                    shader = (UnityEngine.Shader)CLoader.CPoolManager.GetInstance().GetTempObj(shaderValue);
                    if (shader == null)
                    {
                        UnityEngine.Shader shaderAsset = CLoaderManager.GetInstance().LoadSync<UnityEngine.Shader>(shaderValue, false, true, false);
                        if (shaderAsset != null)
                        {
                            shader = shaderAsset;
                        }
                        else
                        {
                            shader = UnityEngine.Shader.Find("Mobile/Diffuse");
                        }
                    }
                }
                mat.shader = shader;
                // Zero or a negative value leaves the material's own render queue as it is.
                if (mListRenderQueue[i] > 0)
                {
                    mat.renderQueue = mListRenderQueue[i];
                }
            }
        }
    }

    private void Clear()
    {

    }

    private void OnDestroy()
    {
        Clear();
        StopAllCoroutines();
    }
}
