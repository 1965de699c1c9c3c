/*
 * Draws the registered DepthObject renderers, each at its own scale, into an offscreen colour
 * texture, then blits the camera image through a material built from the add shader. That texture
 * is bound globally as _AddTex. OnEnable creates the material, the texture, and two command
 * buffers queued before image effects. OnPostRender redraws the objects into the texture every
 * frame using temporary materials. Update sets the blur type and its parameters on the material
 * from the chosen Example. OnDisable disposes the buffers, releases the texture and removes all
 * command buffers from the camera.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
 
public class DepthFieldManager : MonoBehaviour {
 
	[HideInInspector] public Shader postRenderColor;
	[HideInInspector] public Shader add;
 
	public List<DepthObject> renderers = new List<DepthObject>();
	Material addMat;
	List<Material> frameMats = new List<Material>();
	CommandBuffer drawcmd;
	CommandBuffer addcmd;
	CommandBuffer blendcmd;
 
	RenderTexture colorTexture;
	Camera _camera;
 
	[Space(10)] public Example example = Example._Best_Performance_Grainy_Blur;
	
	[Header("GS/Kawase（高斯模糊/凯瓦斯 模糊）")]
	[Range(0, 9)]
	public float BlurIntensiy = 3;



	[Header("Box (盒子模糊)")]

	[Range(0, 0.005f)]
	public float boxBlurIntensity = 0.005f;




	[Header("Grainy (粒子模糊)")]
	[Range(0, 0.01f)]
	public float ParamasX = 0.01f;



	[Header("Radia (经向模糊)")]
	public float CenterX = 0.5f;
	public float CenterY = 0.5f;
	[Range(0, 0.05f)]
	public float RadiaIntensity = 0.0292f;
	[Range(0, 15)]
	public int _Interation = 10;




	[Space(10)]
	[Header("Ligh (光圈模糊)")]
	[Range(0, 64)]
	public float BlurRadius = 32.0f;

	[Range(0, 9)]
	public float Interations = 0.84f;




 
	public bool useUnityDepthMode = true;
	Vector4 mGoldenRot;


    void Init() {
        // 2.3999631 radians is the golden angle. c, s, -s, c are the entries of the 2×2 rotation
        // by that angle, later sent as _GoldenRot.
        float c = Mathf.Cos(2.3999631f);
        float s = Mathf.Sin(2.3999631f);
        mGoldenRot.Set(c, s, -s, c);
    }





    private void Awake() {
        Init();
    }



	void OnEnable()
	{
		// There is no RequireComponent, so this object must carry a Camera; add must also be set
		// before enabling.
		_camera = GetComponent<Camera>();
		if (useUnityDepthMode)
			_camera.depthTextureMode = DepthTextureMode.Depth;

 
		addMat = new Material(add);



        // Sized to the camera's pixel size when enabled; later resolution changes do not resize
        // it.
        colorTexture = RenderTexture.GetTemporary(_camera.pixelWidth, _camera.pixelHeight, 0, RenderTextureFormat.ARGB32, RenderTextureReadWrite.Default);
 
		AddCommand();
		AddBlendCommand();
	}



    void Update () {
		switch (example)
		{
			case Example._Good_Performance_Kawase_blur:
				// The "type" int picks the blur on the material. Each case sets only that blur's
				// own parameters.
				addMat.SetInt ("type", 2);
                addMat.SetFloat("intensity", BlurIntensiy);
                break;


			case Example._General_Performance_GS_blur:
				addMat.SetInt("type", 0);
                addMat.SetFloat("intensity", BlurIntensiy);
                break;

			case Example._General_Performance_Box_blur:
				addMat.SetInt("type", 1);
                addMat.SetVector("_BlurOffset", new Vector4(boxBlurIntensity, boxBlurIntensity, 0, 0));
                break;




			case Example._Best_Performance_Grainy_Blur:
				addMat.SetInt("type", 3);
                addMat.SetVector("_Params", new Vector4(ParamasX, 1, 0, 0));
                break;

			case Example._General_Performance_Radia_Blur:
				addMat.SetInt("type", 4);
                addMat.SetVector("_Params", new Vector4(RadiaIntensity, _Interation, CenterX, CenterY));
                break;

			case Example._Bad_Performance_Ligh_Blur:
				addMat.SetInt("type", 5);
                // The last two components are texel sizes, for example 1/1920 and 1/1080 for a
                // 1920×1080 texture.
                addMat.SetVector("_Params", new Vector4(Interations, BlurRadius, 1.0f / colorTexture.width, 1.0f / colorTexture.height)); 
                addMat.SetVector("_GoldenRot", mGoldenRot);
               

                break;


				




			default:
				break;

		}
		 
	}



    void Disable()
    {
      
		addMat.DisableKeyword("KAWASE_BLUR");
        addMat.DisableKeyword("GS_BLUR");
        addMat.DisableKeyword("BOX_BLUR");
        addMat.DisableKeyword("GRAINY_BLUR");
		addMat.DisableKeyword("RADIA_BLUR");
        addMat.DisableKeyword("LIGH_BLUR");

 


    }
    
    
	
	void AddCommand()
	{
		addcmd = new CommandBuffer();
		addcmd.name = "Adding";
		int temp = Shader.PropertyToID("_TempImage");
		// Width and height of -1 mean the camera's pixel width and height.
		addcmd.GetTemporaryRT(temp, -1, -1, 0, FilterMode.Bilinear);
		addcmd.SetGlobalTexture("_AddTex", colorTexture);
		// Both buffers are queued at BeforeImageEffects, addcmd first, so _AddTex is bound before
		// blendcmd's blit.
		_camera.AddCommandBuffer(CameraEvent.BeforeImageEffects, addcmd);
    }
    void AddBlendCommand () {
        blendcmd = new CommandBuffer();
        blendcmd.name = "finalColor";
        // The source and destination are both the camera target, passed through addMat.
        blendcmd.Blit(BuiltinRenderTextureType.CameraTarget, BuiltinRenderTextureType.CameraTarget
            , addMat);
        _camera.AddCommandBuffer(CameraEvent.BeforeImageEffects, blendcmd);
 
    }
 
    /// <summary>
    /// Runs after the camera has rendered, so the blit queued at BeforeImageEffects uses what was
    /// drawn here on the previous frame.
    /// </summary>
    void OnPostRender () {
		drawcmd = new CommandBuffer();
		drawcmd.name = "DrawObj";
        drawcmd.SetRenderTarget(colorTexture);//这里我们把它设置为之前申请的长宽为原长宽的RenderTexture
		// Cleared to transparent, so pixels with no registered object have zero alpha.
		drawcmd.ClearRenderTarget(true, true, Color.clear);
	
		foreach (DepthObject re in renderers)
		{
			if (re.enabled)
			{
				// One material per object per frame lets each object carry its own _Scale.
				Material m = new Material(postRenderColor);    //这里用另外一个shader PostRenderColor来渲染我们剔除的物体    
				frameMats.Add(m);
				m.SetFloat("_Scale", re.scale);               //缩放属性
				// Only submesh 0 is drawn, with shader pass 0.
				drawcmd.DrawRenderer(re.meshRenderer, m, 0, 0);
			}
		}
 
		// Executed at once, so the per-frame materials are no longer needed afterwards; they are
		// destroyed and the list is cleared.
		Graphics.ExecuteCommandBuffer(drawcmd);
		foreach (Material fm in frameMats)
			Destroy(fm);
		frameMats.Clear();
 
	}
 
	void OnDisable()
	{
   
		addcmd.Dispose();
		blendcmd.Dispose();
		// The texture goes back to the temporary pool; enabling again allocates a new one.
		RenderTexture.ReleaseTemporary(colorTexture);
		_camera.RemoveAllCommandBuffers();
	}
}
