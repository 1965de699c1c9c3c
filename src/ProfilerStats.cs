/// <summary>
/// Draws a draggable on-screen statistics window with frame rate, memory, power figures and either
/// URP asset fields or built-in quality settings; OpenOrClose toggles it by creating or destroying
/// a GameObject named "ProfilerStats". Update refreshes the cached frame rate and electricity
/// reading every 30th frame, and the drawing code only reads those cached fields. OnGUI picks one
/// of two window bodies by debugAreaCollapsed, and each body writes that flag back from its button.
/// Device resolution is captured once, before the first scene loads, so the Screen row can set it
/// beside the current window size.
/// </summary>
[SLua.CustomLuaClassAttribute]
public class ProfilerStats : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// 获取帧数
    /// </summary>
    private string frameRate;
    /// <summary>
    /// 用于计算帧率的帧
    /// </summary>
    private float frameLastCount;
    /// <summary>
    /// 用于计算帧率的时间
    /// </summary>
    private float frameLastTime;
    /// <summary>
    /// 用于计算功率的毫安值
    /// </summary>
    private float electricity;
 
    /// <summary>
    /// 样式，key的颜色，白色
    /// </summary>
    private UnityEngine.GUIStyle keyLabelColor = new UnityEngine.GUIStyle();
    /// <summary>
    /// 样式，value的颜色，绿色
    /// </summary>
    private UnityEngine.GUIStyle valueLabelColor = new UnityEngine.GUIStyle();
    /// <summary>
    /// GUI显示窗口
    /// </summary>
    private UnityEngine.Rect debugAreaRect = new UnityEngine.Rect(0, 0, 100, 100);
    /// <summary>
    /// 折叠状态
    /// </summary>
    private bool debugAreaCollapsed = true;
    /// <summary>
    /// 管线 URP
    /// </summary>
    private bool debugAreaURP = true;
    /// <summary>
    /// 视角滚动
    /// </summary>
    private UnityEngine.Vector2 scrollPos = UnityEngine.Vector2.zero;

    /// <summary>
    /// 外部调用，快捷创建
    /// </summary>
    public static void OpenOrClose()
    {
        // The lookup is by name only: a second call finds the object made by the first and
        // destroys it, closing the overlay.
        UnityEngine.GameObject find = UnityEngine.GameObject.Find("ProfilerStats");
        if (find == null)
        {
            find = new UnityEngine.GameObject("ProfilerStats");
            find.AddComponent<ProfilerStats>();
            // Keeps the overlay alive across scene loads until OpenOrClose is called again.
            UnityEngine.GameObject.DontDestroyOnLoad(find);
        }
        else
        {
            UnityEngine.GameObject.Destroy(find);
        }
    }
 
    /// <summary>
    /// 获取设备分辨率宽度
    /// </summary>
    public static int screenWidthDevice { get; private set; }
    /// <summary>
    /// 获取设备分辨率高度
    /// </summary>
    public static int screenHeightDevice { get; private set; }
    /// <summary>
    /// Runs once before the first scene loads; currentResolution at that moment is what the Screen
    /// row later shows as the device size.
    /// </summary>
    [UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
    private static void RuntimeInitializeOnLoadMethod()//在游戏启动时记录设备最大分辨率
    {
        ProfilerStats.screenWidthDevice = UnityEngine.Screen.currentResolution.width;
        ProfilerStats.screenHeightDevice = UnityEngine.Screen.currentResolution.height;
    }
 
    /// <summary>
    /// 初始化
    /// </summary>
    private void Start()
    {
        // The styles are created in the field initializers, and only their text colors are set
        // here: white for keys, green for values.
        keyLabelColor.normal.textColor = UnityEngine.Color.white;
        keyLabelColor.hover.textColor = UnityEngine.Color.white;
        valueLabelColor.normal.textColor = UnityEngine.Color.green;
        valueLabelColor.hover.textColor = UnityEngine.Color.green;
    }
 
    /// <summary>
    /// 每帧获取帧数
    /// </summary>
    private void Update()
    {
        // Runs on the first Update, while frameRate is still null, and then on each frame whose
        // count is a multiple of 30, so the reading is an average over about 30 frames rather than
        // a single frame time.
        if (string.IsNullOrEmpty(this.frameRate) || UnityEngine.Time.frameCount % 30 == 0)
        {
            // Frames elapsed divided by real seconds elapsed, rounded up: 30 frames over 0.5 s
            // gives 60. On the first run both "last" fields are zero, so the result is the average
            // since startup.
            int num = UnityEngine.Mathf.CeilToInt(((float)UnityEngine.Time.frameCount - this.frameLastCount) / (UnityEngine.Time.realtimeSinceStartup - this.frameLastTime));
            if (UnityEngine.Application.targetFrameRate > 0)
            {
                // With a positive target the shown rate is capped at it, so a measured 61 against
                // a target of 60 reads as 60; a target of zero or below leaves the measured value
                // as is.
                num = UnityEngine.Mathf.Min(UnityEngine.Application.targetFrameRate, num);
            }
            this.frameRate = num.ToString("0");
            this.frameLastCount = (float)UnityEngine.Time.frameCount;
            this.frameLastTime = UnityEngine.Time.realtimeSinceStartup;
            // Electricity is sampled on the same 30-frame cadence, so the power row changes
            // together with the frame rate.
            this.electricity = PowerStats.electricity;
        }
    }
 
    /// <summary>
    /// 显示数据
    /// </summary>
    private void OnGUI()
    {
        // Both branches set x to 5 and recompute y from the current Screen height each call,
        // placing the window 20 px above the bottom edge; they differ only in size and in the body
        // they draw.
        if (debugAreaCollapsed)
        {
            debugAreaRect.width = 70f;
            debugAreaRect.height = 55f;
            debugAreaRect.x = 5f;
            debugAreaRect.y = UnityEngine.Screen.height - debugAreaRect.height - 20f;
            debugAreaRect = UnityEngine.GUILayout.Window(0, debugAreaRect, DrawDebugFold, string.Empty);
        }
        else
        {
            debugAreaRect.width = 350f;
            debugAreaRect.height = 600f;
            debugAreaRect.x = 5f;
            debugAreaRect.y = UnityEngine.Screen.height - debugAreaRect.height - 20f;
            debugAreaRect = UnityEngine.GUILayout.Window(0, debugAreaRect, DrawDebugArea, string.Empty);
        }
    }
    private void DrawDebugFold(int windowId)
    {
        // Button returns true only on the call where it is clicked, so a click sets
        // debugAreaCollapsed to false and the next OnGUI draws the full window; all other calls
        // keep it true. The label reads measured over target, e.g. "58/60".
        debugAreaCollapsed = !UnityEngine.GUILayout.Button(string.Format("{0}/{1}", frameRate, UnityEngine.Application.targetFrameRate));
        // 更新显示窗位置
        UnityEngine.GUI.DragWindow();
    }
    private void DrawDebugArea(int windowId)
    {
        UnityEngine.GUILayout.BeginHorizontal();
        string frameRateLabel = string.Format("FrameRate: {0}/{1}", frameRate, UnityEngine.Application.targetFrameRate);
        // Here the flag takes the button result directly: a click collapses the window, and the
        // early return skips the rest of the body for that call.
        debugAreaCollapsed = UnityEngine.GUILayout.Button(frameRateLabel);
        UnityEngine.GUILayout.EndHorizontal();
        if (debugAreaCollapsed)
        {
            return;
        }
        // Memory figures are read and formatted on every call of this body, unlike the frame rate,
        // which Update caches.
        string allocatedMemory = ToHunmanReadBytes(UnityEngine.Profiling.Profiler.GetTotalAllocatedMemoryLong());
        string reservedMemory = ToHunmanReadBytes(UnityEngine.Profiling.Profiler.GetTotalReservedMemoryLong());
        string unusedReservedMemory = ToHunmanReadBytes(UnityEngine.Profiling.Profiler.GetTotalUnusedReservedMemoryLong());
        string graphicsDriverMemory = ToHunmanReadBytes(UnityEngine.Profiling.Profiler.GetAllocatedMemoryForGraphicsDriver());
        string allocatorTempMemory = ToHunmanReadBytes(UnityEngine.Profiling.Profiler.GetTempAllocatorSize());
        string maxUsedMemory = ToHunmanReadBytes(UnityEngine.Profiling.Profiler.maxUsedMemory);

        #region Draw

        UnityEngine.GUILayout.Space(5f);
        // All rows below sit in one scroll view, so rows beyond the window height, such as a long
        // URP key list, can still be reached.
        scrollPos = UnityEngine.GUILayout.BeginScrollView(scrollPos);
        // Screen
        UnityEngine.GUILayout.BeginHorizontal();
        UnityEngine.GUILayout.Label("Screen: ", keyLabelColor);
        UnityEngine.GUILayout.Label(string.Format("{0} x {1} / {2} x {3}", UnityEngine.Screen.width, UnityEngine.Screen.height, ProfilerStats.screenWidthDevice, ProfilerStats.screenHeightDevice), valueLabelColor);
        UnityEngine.GUILayout.FlexibleSpace();
        UnityEngine.GUILayout.EndHorizontal();
        // A/R/U
        UnityEngine.GUILayout.BeginHorizontal();
        UnityEngine.GUILayout.Label("A/R/U: ", keyLabelColor);
        UnityEngine.GUILayout.Label(allocatedMemory + " / " + reservedMemory + " / " + unusedReservedMemory, valueLabelColor);
        UnityEngine.GUILayout.FlexibleSpace();
        UnityEngine.GUILayout.EndHorizontal();
        // Graphics used
        UnityEngine.GUILayout.BeginHorizontal();
        UnityEngine.GUILayout.Label("Graphics Used: ", keyLabelColor);
        UnityEngine.GUILayout.Label(graphicsDriverMemory ?? "", valueLabelColor);
        UnityEngine.GUILayout.FlexibleSpace();
        UnityEngine.GUILayout.EndHorizontal();
        // Temp/Max
        UnityEngine.GUILayout.BeginHorizontal();
        UnityEngine.GUILayout.Label("Temp/Max: ", keyLabelColor);
        UnityEngine.GUILayout.Label(allocatorTempMemory + " / " + maxUsedMemory, valueLabelColor);
        UnityEngine.GUILayout.FlexibleSpace();
        UnityEngine.GUILayout.EndHorizontal();
        // Electricity/Power/Time
        UnityEngine.GUILayout.BeginHorizontal();
        UnityEngine.GUILayout.Label("毫安/功率/小时：", keyLabelColor);
        // Columns are the raw electricity reading, electricity times PowerStats.voltage truncated
        // to int, and PowerStats.capacity divided by electricity to two decimals: 500 with a
        // voltage of 3.8 and a capacity of 4000 gives "500 / 1900 / 8.00".
        UnityEngine.GUILayout.Label(string.Format("{0} / {1} / {2:f2}", electricity, (int)(electricity * PowerStats.voltage), PowerStats.capacity / electricity), valueLabelColor);
        UnityEngine.GUILayout.FlexibleSpace();
        UnityEngine.GUILayout.EndHorizontal();
        // Texture Limit
        UnityEngine.GUILayout.BeginHorizontal();
        UnityEngine.GUILayout.Label("Master Texture Limit: ", keyLabelColor);
        UnityEngine.GUILayout.Label(GetMasterTextureLimit() ?? "", valueLabelColor);
        UnityEngine.GUILayout.FlexibleSpace();
        UnityEngine.GUILayout.EndHorizontal();
        // Filter
        UnityEngine.GUILayout.BeginHorizontal();
        UnityEngine.GUILayout.Label("Anisotropic Filtering: ", keyLabelColor);
        UnityEngine.GUILayout.Label(string.Format("{0}", UnityEngine.QualitySettings.anisotropicFiltering), valueLabelColor);
        UnityEngine.GUILayout.FlexibleSpace();
        UnityEngine.GUILayout.EndHorizontal();
        // Realtime Reflection
        UnityEngine.GUILayout.BeginHorizontal();
        UnityEngine.GUILayout.Label("Realtime ReflectionProbes: ", keyLabelColor);
        UnityEngine.GUILayout.Label(string.Format("{0}", UnityEngine.QualitySettings.realtimeReflectionProbes), valueLabelColor);
        UnityEngine.GUILayout.FlexibleSpace();
        UnityEngine.GUILayout.EndHorizontal();
        // VSyncCount
        UnityEngine.GUILayout.BeginHorizontal();
        UnityEngine.GUILayout.Label("VSyncCount: ", keyLabelColor);
        UnityEngine.GUILayout.Label(GetVSyncCount() ?? "", valueLabelColor);
        UnityEngine.GUILayout.FlexibleSpace();
        UnityEngine.GUILayout.EndHorizontal();
        // SkinWeights
        UnityEngine.GUILayout.BeginHorizontal();
        UnityEngine.GUILayout.Label("SkinWeights: ", keyLabelColor);
        UnityEngine.GUILayout.Label(string.Format("{0}", UnityEngine.QualitySettings.skinWeights), valueLabelColor);
        UnityEngine.GUILayout.FlexibleSpace();
        UnityEngine.GUILayout.EndHorizontal();

        // With debugAreaURP set and a URP asset active, the asset's serialized fields are listed;
        // otherwise the built-in pipeline quality settings in the else branch are shown.
        if (debugAreaURP && UnityEngine.QualitySettings.renderPipeline is UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset)
        {
            // JsonUtility writes the asset's serializable fields as JSON and LitJson parses that
            // text back into a key/value tree, so each field gets a row without being named in
            // code.
            LitJson.JsonData data = LitJson.JsonMapper.ToObject(UnityEngine.JsonUtility.ToJson(UnityEngine.QualitySettings.renderPipeline as UnityEngine.Rendering.Universal.UniversalRenderPipelineAsset));

            foreach (string item in data.Keys)
            {
                // These keys are passed over with no row drawn; every other key gets exactly one
                // row.
                if (item == "k_AssetVersion" || item == "k_AssetPreviousVersion" || item == "m_RendererType" || item == "m_RendererData" || item == "m_RendererDataList" || item== "m_DefaultRendererIndex")
                {

                }
                else if (item == "m_Cascade3Split")
                {
                    // Cascade splits serialize as nested objects, so their x and y members, and z
                    // for four cascades, are read out instead of printing the object whole.
                    var value = data[item];
                    UnityEngine.GUILayout.BeginHorizontal();
                    UnityEngine.GUILayout.Label(item + ": ", keyLabelColor);
                    // Split values are cut to at most their first five characters; shorter text,
                    // e.g. "0.25", is shown whole.
                    UnityEngine.GUILayout.Label(CutFive(value["x"].ToString()) + "," + CutFive(value["y"].ToString()), valueLabelColor);
                    UnityEngine.GUILayout.FlexibleSpace();
                    UnityEngine.GUILayout.EndHorizontal();
                }
                else if (item == "m_Cascade4Split")
                {
                    var value = data[item];
                    UnityEngine.GUILayout.BeginHorizontal();
                    UnityEngine.GUILayout.Label(item + ": ", keyLabelColor);
                    UnityEngine.GUILayout.Label(CutFive(value["x"].ToString()) + "," + CutFive(value["y"].ToString()) + "," + CutFive(value["z"].ToString()), valueLabelColor);
                    UnityEngine.GUILayout.FlexibleSpace();
                    UnityEngine.GUILayout.EndHorizontal();
                }
                else
                {
                    UnityEngine.GUILayout.BeginHorizontal();
                    UnityEngine.GUILayout.Label(item + ": ", keyLabelColor);
                    // Remaining values are shown through JsonData's own string conversion, nested
                    // objects included.
                    UnityEngine.GUILayout.Label(string.Format("{0}", data[item]), valueLabelColor);
                    UnityEngine.GUILayout.FlexibleSpace();
                    UnityEngine.GUILayout.EndHorizontal();
                }

            }

        }
        else
        {
            // AntiAliasing
            UnityEngine.GUILayout.BeginHorizontal();
            UnityEngine.GUILayout.Label("Anti Aliasing: ", keyLabelColor);
            UnityEngine.GUILayout.Label(GetAntiAliasing() ?? "", valueLabelColor);
            UnityEngine.GUILayout.FlexibleSpace();
            UnityEngine.GUILayout.EndHorizontal();
            // PixelLight
            UnityEngine.GUILayout.BeginHorizontal();
            UnityEngine.GUILayout.Label("Pixel Light Count: ", keyLabelColor);
            UnityEngine.GUILayout.Label(string.Format("{0}", UnityEngine.QualitySettings.pixelLightCount), valueLabelColor);
            UnityEngine.GUILayout.FlexibleSpace();
            UnityEngine.GUILayout.EndHorizontal();
            // Shadows
            UnityEngine.GUILayout.BeginHorizontal();
            UnityEngine.GUILayout.Label("Shadows: ", keyLabelColor);
            UnityEngine.GUILayout.Label(string.Format("{0}", UnityEngine.QualitySettings.shadows), valueLabelColor);
            UnityEngine.GUILayout.FlexibleSpace();
            UnityEngine.GUILayout.EndHorizontal();
            // Resolution
            UnityEngine.GUILayout.BeginHorizontal();
            UnityEngine.GUILayout.Label("Shadow Resolution: ", keyLabelColor);
            UnityEngine.GUILayout.Label(string.Format("{0}", UnityEngine.QualitySettings.shadowResolution), valueLabelColor);
            UnityEngine.GUILayout.FlexibleSpace();
            UnityEngine.GUILayout.EndHorizontal();
            // Distance
            UnityEngine.GUILayout.BeginHorizontal();
            UnityEngine.GUILayout.Label("Shadow Distance: ", keyLabelColor);
            UnityEngine.GUILayout.Label(string.Format("{0}", UnityEngine.QualitySettings.shadowDistance), valueLabelColor);
            UnityEngine.GUILayout.FlexibleSpace();
            UnityEngine.GUILayout.EndHorizontal();
        }
        // Closes the scroll view opened above; it follows both branches, so the Begin and End
        // calls stay paired whichever branch ran.
        UnityEngine.GUILayout.EndScrollView();

        #endregion

        // 更新显示窗位置
        UnityEngine.GUI.DragWindow();


    }
 
    /// <summary>
    /// 转换为易读格式
    /// </summary>
    /// <param name="byteLength"></param>
    /// <returns></returns>
    public static string ToHunmanReadBytes(long byteLength)
    {
        // Each step compares against the next power of 1024 and divides in float: 1536 gives "1.50
        // KB" and 5,242,880 gives "5.00 MB". Values below 1024, negatives included, print as whole
        // bytes.
        if (byteLength < 1024)
            return string.Format("{0} Bytes", byteLength);
        if (byteLength < 1024 * 1024)
            // 1024.0F防止整型除法结果会被转换为整型。C++/C#/Java等语言只有在进行浮点数运算时才会输出浮点数结果
            // 所以只有其中一个为浮点数时，另外一个才会自动类型转换为浮点数进行运算.
            return string.Format("{0:F2} KB", byteLength / 1024F);
        if (byteLength < 1024 * 1024 * 1024)
            return string.Format("{0:F2} MB", byteLength / (1024F * 1024F));
        // From here the limits exceed int range, so the leading 1024L makes the product long; as
        // int the multiplication would overflow.
        if (byteLength < 1024L * 1024 * 1024 * 1024)
            return string.Format("{0:F2} GB", byteLength / (1024F * 1024F * 1024F));
        if (byteLength < 1024L * 1024 * 1024 * 1024 * 1024)
            return string.Format("{0:F2} TB", byteLength / (1024F * 1024F * 1024F * 1024F));
        if (byteLength < 1024L * 1024 * 1024 * 1024 * 1024 * 1024)
            return string.Format("{0:F2} PB", byteLength / (1024F * 1024F * 1024F * 1024F * 1024F));
        // long tops out just below 8 EB, so every value past the PB check lands here.
        return string.Format("{0:F2} EB", byteLength / (1024F * 1024F * 1024F * 1024F * 1024F * 1024F));
    }
 
    /// <summary>
    /// 获取贴图显示方式
    /// </summary>
    /// <returns></returns>
    public static string GetMasterTextureLimit()
    {
        // 0 is full resolution and each step halves it, up to 3; any other value returns "Unknow".
        switch (UnityEngine.QualitySettings.masterTextureLimit)
        {
            case 0: return "Full Res";
            case 1: return "Half Res";
            case 2: return "Quarter Res";
            case 3: return "Eighth Res";
            default: return "Unknow";
        }
    }
 
    /// <summary>
    /// 抗锯齿
    /// </summary>
    /// <returns></returns>
    public static string GetAntiAliasing()
    {
        // Only the sample counts 0, 2, 4 and 8 have labels; any other count returns "Unknow".
        switch (UnityEngine.QualitySettings.antiAliasing)
        {
            case 0: return "Disabled";
            case 2: return "x2 Multi Sampling";
            case 4: return "x4 Multi Sampling";
            case 8: return "x8 Multi Sampling";
            default: return "Unknow";
        }
    }
 
    /// <summary>
    /// 垂直同步
    /// </summary>
    /// <returns></returns>
    public static string GetVSyncCount()
    {
        // Only 0, 1 and 2 have labels; any other count returns "Unknow".
        switch (UnityEngine.QualitySettings.vSyncCount)
        {
            case 0: return "Don't Sync";
            case 1: return "Every V Blank";
            case 2: return "Every Second V Blank";
            default: return "Unknow";
        }
    }

    private static string CutFive(string text)
    {
        // Keeps the first five characters without rounding, e.g. "0.0666667" becomes "0.066".
        return text.Length > 5 ? text.Substring(0, 5) : text;
    }
}
