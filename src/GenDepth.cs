/*
 * Renders this object's camera with a replacement shader into a square render texture. Every
 * renderFrameInterval frames, it publishes that texture plus the camera's position and clip planes
 * as global shader values. The view and projection matrices are captured just before culling and
 * exposed read-only. OnEnable must run before Update, because the publishing step reads the camera
 * that OnEnable assigns.
 */
using UnityEngine;

public class GenDepth : MonoBehaviour
{
    [Range(1,60)]
    [Header("通过 /10 /30 /50 次数来减少Update执行次数")]
    public int renderFrameInterval = 10;
    public Shader shadowShader;
    //生成的贴图
    public RenderTexture depthRT;
    public int RendertextureResolution = 256;
    private Camera m_DepthCamera;
    public Vector3 DefaultRainDirectionVector = Vector3.down;
    public Transform Camera;
    [Header("粒子方向")]
    public Transform rainDirection;
    private Matrix4x4 _rainViewMatrix;
    private Matrix4x4 _rainProjectionMatrix;

    public Matrix4x4 RainProjectionMatrix        {
        get { return _rainProjectionMatrix; }
    }
    public Matrix4x4 RainViewMatrix
    {
        get { return _rainViewMatrix; }
    }

    public RenderTexture DepthTexture
    {
        get
        {
            return depthRT;
        }
    }

    void OnEnable()
    {
        if (depthRT == null) {
            // This texture is taken from the temporary pool with a 16-bit depth buffer, so
            // OnDestroy returns it to that pool.
            depthRT = RenderTexture.GetTemporary(RendertextureResolution, RendertextureResolution, 16, RenderTextureFormat.ARGB32);
        }
        if (m_DepthCamera == null) {
            m_DepthCamera = GetComponent<Camera>();
        }
        // Objects are drawn with the replacement subshader whose RenderType tag matches their own.
        m_DepthCamera.SetReplacementShader(shadowShader, "RenderType");
        m_DepthCamera.targetTexture = depthRT;
        
    }
    void OnPreCull()
    {
        if (!m_DepthCamera) return;
        _rainViewMatrix = m_DepthCamera.worldToCameraMatrix;
        // near + far + vertical FOV + -水平FOV
        _rainProjectionMatrix = m_DepthCamera.projectionMatrix;
    }
    void OnDestroy()
    {
        if (depthRT)
        {
            RenderTexture.ReleaseTemporary(depthRT);
        }
        if (m_DepthCamera!=null) {
            m_DepthCamera.targetTexture = null;

            m_DepthCamera.ResetReplacementShader();//恢复原本渲染方式;放在清除RT或者设置深度摄像机为null不可用
        }

    }
    void Update()
    {
        //控制帧率减少刷新次数
        if (Time.frameCount % renderFrameInterval != 0)
            return;
        GC();
    }
    private void GC()
    {

        Shader.SetGlobalTexture("_OverheadDepthTex", depthRT);
        Shader.SetGlobalVector("_OverheadDepthPosition", m_DepthCamera.transform.position);
        Shader.SetGlobalFloat("_OverheadDepthNearClip", m_DepthCamera.nearClipPlane);
        Shader.SetGlobalFloat("_OverheadDepthFarClip", m_DepthCamera.farClipPlane);
    }
    
}
