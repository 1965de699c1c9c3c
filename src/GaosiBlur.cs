/*
 * Blurs the camera image: OnRenderImage copies the frame into a smaller temporary texture, runs
 * two material passes per iteration with a growing blur size, and copies the result to the
 * destination. Start must run first: it finds the shader by name when none is assigned, disables
 * the component when support is missing, and only then builds the material.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class GaosiBlur : MonoBehaviour
{
    [Range(0, 4)]
    public int iterations = 3;

    [Range(0.2f, 3)]
    public float blurSpread = 0.6f;

    [Range(1, 8)]
    public int downSample = 2;

    public Shader gaosiShader;
    private Material gaosiMaterial;

    void Start()
    {
        FindShaders();
        CheckSupport();
        CreateMaterials();
    }

    void CreateMaterials()
    {
        if (!gaosiMaterial && gaosiShader)
        {
            gaosiMaterial = new Material(gaosiShader);
            gaosiMaterial.hideFlags = HideFlags.HideAndDontSave;
        }
    }

    bool Supported()
    {
        return SystemInfo.supportsImageEffects && SystemInfo.supportsRenderTextures && gaosiShader != null && gaosiShader.isSupported;
    }

    bool CheckSupport()
    {
        if (!Supported())
        {
            enabled = false;
            return false;
        }
        else
        {
            return true;
        }
    }
    void FindShaders()
    {
        if (!gaosiShader)
        {
            gaosiShader = Shader.Find("Unlit/GaosiBlur");
        }
    }
    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        // Integer division sets the work size: a 1920x1080 source with downSample 2 gives a
        // 960x540 buffer.
        int rtW = source.width / downSample;
        int rtH = source.height / downSample;

        RenderTexture buffer = RenderTexture.GetTemporary(rtW, rtH, 0);
        buffer.filterMode = FilterMode.Bilinear;

        Graphics.Blit(source, buffer);

        for (int i = 0; i < iterations; ++i)
        {
            // The blur size widens each iteration; with blurSpread 0.6, the three default
            // iterations use 1.0, 1.6 and 2.2.
            gaosiMaterial.SetFloat("_BlurSize", 1.0f + i * blurSpread);
            RenderTexture buffer0 = RenderTexture.GetTemporary(rtW, rtH, 0);

            Graphics.Blit(buffer, buffer0, gaosiMaterial, 0);
            // The input is released before it is replaced, so only one temporary is kept between
            // passes.
            RenderTexture.ReleaseTemporary(buffer);
            buffer = buffer0;

            buffer0 = RenderTexture.GetTemporary(rtW, rtH, 0);
            Graphics.Blit(buffer, buffer0, gaosiMaterial, 1);
            RenderTexture.ReleaseTemporary(buffer);
            buffer = buffer0;
        }
        Graphics.Blit(buffer, destination);
        RenderTexture.ReleaseTemporary(buffer);
    }


}
