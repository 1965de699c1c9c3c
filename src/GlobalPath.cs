/*------------------------------------------------
 * 功能:路径配置
--------------------------------------------------*/
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System;
using System.Linq;
using Beebyte.Obfuscator;
using SLua;

/// <summary>
/// Central static configuration for a Unity client, published to Lua through SLua except for
/// members marked DoNotToLua. It holds asset tags, device-tier numbers, runtime flags, file-system
/// paths and the builders for every server URL. Package type, platform macro, hotfix flag and
/// external-test flag are read lazily from GameData local values and cached in private statics, so
/// GameData must be loaded before a URL, platform name or package check is first requested. Most
/// URL properties take their scheme from protocol and their host from the same
/// package_type/external_test split, then append channel ID, mark or platType. Paths are computed
/// once during static initialization from Application paths.
/// </summary>
[SLua.CustomLuaClass, Beebyte.Obfuscator.ObfuscateLiterals]
public class GlobalPath {
    public const string TAG_AVA_PART = "part";
    public const string TAG_AVATAR = "ava";
    public const string TAG_EFFECT = "efx";
    public const string TAG_SCENE = "sce";
    public const string TAG_WAV = "wav";
    public const string TAG_FONT = "font";
    public const string TAG_UI = "ui";
    public const string TAG_TT_EFX = "te";
    public const string TAG_TT_SCE = "ts";
    public const string TAG_TT_UI = "tu";
    #region shader asset
    /// <summary>
    /// Hidden from the Lua binding, unlike the tags above, so only C# can read these two
    /// shader-asset tags.
    /// </summary>
    [SLua.DoNotToLua]
    public const string TAG_SHADER_ASSET = "asset";
    [SLua.DoNotToLua]
    public const string TAG_SHADER_UNITY = "unity";
    #endregion
    #region 帧率相关
    /// <summary>
    /// Mutable defaults that Lua can overwrite at runtime; the top and low values bracket device
    /// tiers by memory, CPU frequency and core count.
    /// </summary>
    public static int frameLimit = 30;
    public static int mobileQuality = 1;
    public static int topMem = 8192;
    public static int topCPUFreq = 2500;
    public static int topCPUCount = 4;
    public static int lowMem = 4096;
    public static int lowCPUFreq = 1800;
    public static int lowCPUCount = 2;

    /// <summary>
    /// Each tier keeps a 2:1 aspect ratio: 2160x1080, 1440x720 and 960x480.
    /// </summary>
    public static int designWidthTop = 2160;
    public static int designHeightTop = 1080;
    public static int designWidthMiddle = 1440;
    public static int designHeightMiddle = 720;
    public static int designWidthLow = 960;
    public static int designHeightLow = 480;

    /// <summary>
    /// Score cut-offs for the same tiers, with High (105) above Middle (70).
    /// </summary>
    public static int socreHigh = 105;
    public static int socreMiddle = 70;
    #endregion

    /// <summary>
    /// Compared as plain ints against package_type; starting at 1 keeps 0 free as the
    /// not-yet-loaded sentinel. Only AND, IOS_L, IOS_P and WIN can reach the non-development hosts.
    /// </summary>
    public enum PACKAGE_TYPE
    {
        INT_N = 1, //内网包
        INT_A = 2, //内网渠道包(2018-05-02)
        INT_I = 3, //内网IO正式包 包括  Appstore 的内网版
        AND = 4,            //AND 正式包
        IOS_L = 5,       //IOS 正式包父渠道(dis_appstore)
        IOS_P = 6, //IOS 正式包子渠道(dis_appstore_new)
        WIN = 7,            //WINDOWS 正式包
    };

    /// <summary>
    /// Matched against platform_macro by GetPlantformName; any other number falls back to
    /// "windows".
    /// </summary>
    public enum PLATFORM
    {
        PLAT_WIN = 5,
        PLAT_IOS = 9,
        PLAT_AND = 13,
    };

    #region key define
    public static bool is_lua_encry = true;                      //Lua脚本是否加密
    public static string lua_encry_key = "LUA_ENCRYPTION_KEY_PLACEHOLDER"; //lua脚本密钥key
    public static string guidKey = "guid";
	#endregion

	#region 编译相关
	public static bool isReLogin = false;                         //重新登录标志(用于非SDK且角色选择的客户端，脱离用户账号映射函数)
    public static bool isReSelect = false;                        //重新选择角色标志
    public static bool isRelease = true;                          //正式服与否
	public static bool isBackground = false;                      //是否在后台
	public static bool isOpenPush = true;                         //是否开启推送
	public static bool isSyncAtlas = false;                        //是否同步加载图集
	public static bool isSyncTU = false;                          //是否tu预加载去掉
	public static bool isShowErrorBtn = false;                    //是否显示异常上报按钮
	/// <summary>
	/// 0 means not read yet; package_type fills it on first access.
	/// </summary>
	private static int m_package_type = 0;
    public static bool enableTimeline = true;

    public static bool autoErrorDialog = true;

    public static bool isLocalization = true;                     //是否多语言
    public static bool isTestSafeArea = false;                     //use to test safe area.
    public static Rect safeArea = Rect.zero;
    public static ScreenOrientation safeAreaOrientation = ScreenOrientation.LandscapeLeft;

    public static bool isInitedGame = false; //游戏是否进过战斗初始化，包括进过引导战斗
    #endregion

    /// <summary>
    /// The longer efx_ prefixes are listed before the bare "efx_", so a first-match scan in list
    /// order picks the more specific tag.
    /// </summary>
    public static List<string> firstAssetTags = new List<string>()
    {
        "ava_",
        "efx_ava_p_",
        "efx_weapon_",
        "efx_halo_",
        "efx_",
        "sce_",
        "part_"
    };

    public static bool isHuanjing = false;                      //是否在环境1.0中
    /// <summary>
    /// 0 means not read yet; platform_macro fills it on first access.
    /// </summary>
    private static int m_platform_macro = 0;


    /// <summary>
    /// Hard-wired to false; enableTimeline is not consulted here.
    /// </summary>
    public static bool isTimeline {
        get { return false; }
    }

    public static string timelineScene {
        get { return ""; }
    }

    /// <summary>
    /// Reads the stored package type through UtilObject.ToInt32 on first use and caches it. If the
    /// stored value converts to 0, the lookup repeats on every access until a non-zero value
    /// appears.
    /// </summary>
    public static int package_type {
        get {
            if (m_package_type == 0) {
                m_package_type = UtilObject.ToInt32(GameData.getInstance().GetLocalValue(GameData.key_packgeType));
            }
            return m_package_type;
        }
    }

    /// <summary>
    /// Same lazy pattern as package_type; a stored 0 keeps triggering fresh reads.
    /// </summary>
    public static int platform_macro {
        get {
            if (m_platform_macro == 0) {
                m_platform_macro = UtilObject.ToInt32(GameData.getInstance().GetLocalValue(GameData.key_platformMacro));
            }
            return m_platform_macro;
        }
    }

    #region hotfix flag
    [SLua.DoNotToLua]
    private static bool m_hotfix_flag = false;
    public static bool hotfix_flag
    {
        get
        {
            // Only a true result latches: while the flag is false, each access re-reads GameData,
            // so a later switch to true is picked up, but once true it stays true for the process.
            if (!m_hotfix_flag) {
                m_hotfix_flag = UtilObject.ToBool(GameData.getInstance().GetLocalValue(GameData.key_hotfix_flag));
            }
            return m_hotfix_flag;
        }
    }
    #endregion

    #region external_test
    private static bool m_external_test = false;
    public static bool external_test {
        get {
            // True only when the stored string is exactly "1"; like hotfix_flag, it latches once
            // true.
            if (!m_external_test) {
                m_external_test = GameData.getInstance().GetLocalValue(GameData.key_external_test) == "1";
            }
            return m_external_test;
        }
    }
    #endregion

    /// <summary>
    /// For an int-backed enum, GetHashCode returns the underlying value, so this holds the
    /// RuntimePlatform number, read once at class initialization.
    /// </summary>
    public static int platform = Application.platform.GetHashCode();//平台代码

	#region GetPlantformName
	[SLua.DoNotToLua]
    public static string GetPlantformName {
        get {
            // Reading platform_macro triggers its lazy load. For example, 13 gives "android", and
            // an unread or unknown macro gives "windows".
            switch (platform_macro) {
                case (int)PLATFORM.PLAT_WIN:
                    return "windows";
                case (int)PLATFORM.PLAT_IOS:
                    return "ios";
                case (int)PLATFORM.PLAT_AND:
                    return "android";
                default:
                    return "windows";
            }
        }
    }
    #endregion

    #region String Path Deifne
    /// <summary>
    /// Backing store for ServerListCache; starts empty.
    /// </summary>
    private static string m_serverList = "";



    #region 文件后缀名
    public static string Extension_Asset = ".ab";
    public static string Extension_Lua = ".lua";
    public static string Extension_Zip = ".zip";
    public static string Extension_PACK = ".pack";
    #endregion

    #region 通用路径
    [SLua.DoNotToLua]
    public static string PATH_PERSISIONTENTDATA = Application.persistentDataPath;
    [SLua.DoNotToLua]
    public static string PATH_STREAMINGASSETS = Application.streamingAssetsPath;
    [SLua.DoNotToLua]
    public static string PATH_DATA = Application.dataPath;

    /// <summary>
    /// Strips the last segment of dataPath. For example, "/x/Game/Game_Data" finds "/Game_Data" and
    /// removes it, leaving "/x/Game". Static initializers run in textual order, so this must stay
    /// above PATH_LUA and PATH_ASSETBUNDLE, or they would be built from a null Root.
    /// </summary>
    private static string Root = PATH_DATA.Replace(PATH_DATA.Substring(PATH_DATA.LastIndexOf("/")), "");
    /// <summary>
    /// Trailing slashes let callers append relative names directly. PATH_CONFIGURE below depends on
    /// PATH_LUA already being set.
    /// </summary>
    public static string PATH_LUA = Root + "/luaScript/";
    public static string PATH_ASSETBUNDLE = Root + "/assets/";
    [SLua.DoNotToLua]
    public static string PATH_LUA_STREAMING = PATH_STREAMINGASSETS + "/luaScript/";
    [SLua.DoNotToLua]
    public static string PATH_ASSETBUNDLE_STREAMING = PATH_STREAMINGASSETS + "/assets/";
    [SLua.DoNotToLua]
    public static string PATH_CONFIGURE = PATH_LUA + "public/";

    #region 游戏标志数据本地文件
    [SLua.DoNotToLua]
    public static string PATH_GAME_DATA_RESOURCE = "txt/data_game";
    [SLua.DoNotToLua]
    public static string PATH_GAME_DATA_ROOT = PATH_PERSISIONTENTDATA + "/data_game.txt";
    [SLua.DoNotToLua]
    public static string PATH_GAME_DATA_STREAMING = PATH_STREAMINGASSETS + "/data_game.txt";
    #endregion
    #endregion

    #region 平台路径
    [SLua.DoNotToLua]
    public static string GetPathAssetBundle(string strArg) {
        string assetUrl = PATH_ASSETBUNDLE + strArg;
        if (File.Exists(assetUrl)) {
            return assetUrl;
        }
        return PATH_ASSETBUNDLE_STREAMING + strArg;
    }
    #endregion

    #region 平台相关
    [SLua.DoNotToLua]
    public static int GetNowBuildTarget() {
        return platform_macro;
    }

    [SLua.DoNotToLua]
    public static string AssetRoot {
        get {
            return Root;
        }
    }

    /// <summary>
    /// These start as the values of PATH_LUA and PATH_ASSETBUNDLE, but they are separate public
    /// fields. Reassigning them redirects the Check* methods without changing the PATH_ fields.
    /// </summary>
    [SLua.DoNotToLua]
    public static string targetLuaPath = PATH_LUA;
    [SLua.DoNotToLua]
    public static string targetAssetPath = PATH_ASSETBUNDLE;

    [SLua.DoNotToLua]
    public static string ParsePathWWW(string path) {
        string url ="file:///" + path;
        return url;
    }

	[SLua.DoNotToLua]
	public static bool checkAssetLuaPath() {
        if (!Directory.Exists(targetLuaPath) || !Directory.Exists(targetAssetPath)) {
        	return false;
        }
        return true;
    }

    [SLua.DoNotToLua]
    public static bool CheckLuaPath() {
        if (!Directory.Exists(targetLuaPath)) {
            return false;
        }
        return true;
    }

    [SLua.DoNotToLua]
    public static bool CheckAssetPath() {
        if (!Directory.Exists(targetAssetPath)) {
            return false;
        }
        return true;
    }

    [SLua.DoNotToLua]
    public static bool CheckDataGamePath() {
        // Checks only the persistent-data copy of data_game.txt, not the streaming-assets one.
        return File.Exists(PATH_GAME_DATA_ROOT);
    }

    /// <summary>
    /// Acts only in the editor when CLoaderManager is not in editor mode; otherwise it returns
    /// false. It lists the file's directory for the given name and compares the listed path with
    /// Path.GetFullPath(path) using ordinal equality, so a difference in letter case counts. It
    /// returns true on a mismatch, and shows an alert only while playing.
    /// </summary>
    public static bool Normcase(string path) {
        if (Application.isEditor && !CLoaderManager.GetInstance().useEditorMode) {
            string actualFile = Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileName(path), SearchOption.TopDirectoryOnly).First();
            string originPath = Path.GetFullPath(path);
            if (!actualFile.Equals(originPath)) {
                if (Application.isPlaying) {
                    CLoginManager.ShowAlertUIError("加载文件失败，注意大小写问题\n" + path, "确定", null);
                }
                return true;
            }
        }
        return false;
    }
    #endregion
    #endregion

    #region 配置相关数据
    #region 首包&补丁更新的url链接
    /// <summary>
    /// Uses the shared scheme and host plus mark and the channel ID, so it changes whenever package
    /// type, external_test, channel or big version changes.
    /// </summary>
    [SLua.DoNotToLua]
    public static string ApplyHotfixUrl {
        get {
            return protocol + domain + "/cq/serverNew2/mark?mark=" + mark + "&chid=" + TELVATROInterface.Instance.GetChannelID();
        }
    }

    /// <summary>
    /// Release package types outside external test go to the release host; everything else goes to
    /// the development host. For example, AND with external_test false gives https, the release
    /// host and "/cq/version?plat=a".
    /// </summary>
    public static string HotfixUrl {
        get {
            string _domain = "";
            //分区别请求不同的资源文件
            if (package_type == (int)PACKAGE_TYPE.AND || package_type == (int)PACKAGE_TYPE.IOS_L || package_type == (int)PACKAGE_TYPE.IOS_P || package_type == (int)PACKAGE_TYPE.WIN) {
                if (!external_test) {
                    _domain = "pkg.publisher.example";
                } else {
                    _domain = "dev.studio.example";
                }
            } else {
                _domain = "dev.studio.example";
            }
            return protocol + _domain + "/cq/version?plat=" + platType;
        }
    }

    /// <summary>
    /// Same branch as HotfixUrl, but release types use the CDN host. The trailing slash lets file
    /// names be appended; for example, IOS_P ends in "/data/cqvernew/y/".
    /// </summary>
    public static string HotfixUrlDownload {
        get {
            string _domain = "";
            //分区别请求不同的资源文件
            if (package_type == (int)PACKAGE_TYPE.AND || package_type == (int)PACKAGE_TYPE.IOS_L || package_type == (int)PACKAGE_TYPE.IOS_P || package_type == (int)PACKAGE_TYPE.WIN) {
                if (!external_test) {
                    _domain = "cdn.publisher.example";
                } else {
                    _domain = "dev.studio.example";
                }
            } else {
                _domain = "dev.studio.example";
            }
            return protocol + _domain + "/data/cqvernew/" + platType + "/";
        }
    }

    /// <summary>
    /// Fixed http development address, independent of package type and protocol; QueryMiniverUrl
    /// below works the same way.
    /// </summary>
    public static string HotfixUrlUpload1 {
        get {
            return "http://dev.studio.example/cq/http_get_file";
        }
    }

    public static string QueryMiniverUrl {  //查询wzry
        get {
            return "http://dev.studio.example/cq/version/lastsvn";
        }
    }

    #region wzry
    //这里是补丁包
    public static string SubPackageUrl {
        // Same CDN/development split as HotfixUrlDownload, rooted at "/data/subpver/<platType>/".
        get {
            string _domain = "";
            //分区别请求不同的资源文件
            if (package_type == (int)PACKAGE_TYPE.AND || package_type == (int)PACKAGE_TYPE.IOS_L || package_type == (int)PACKAGE_TYPE.IOS_P || package_type == (int)PACKAGE_TYPE.WIN) {
                if (!external_test) {
                    _domain = "cdn.publisher.example";
                } else {
                    _domain = "dev.studio.example";
                }
            } else {
                _domain = "dev.studio.example";
            }
            return protocol + _domain + "/data/subpver/" + platType + "/";
        }
    }

    public static string AssetsUrl {
        // Same CDN/development split, rooted at "/data/assets/<platType>/".
        get {
            string _domain = "";
            //分区别请求不同的资源文件
            if (package_type == (int)PACKAGE_TYPE.AND || package_type == (int)PACKAGE_TYPE.IOS_L || package_type == (int)PACKAGE_TYPE.IOS_P || package_type == (int)PACKAGE_TYPE.WIN) {
                if (!external_test) {
                    _domain = "cdn.publisher.example";
                } else {
                    _domain = "dev.studio.example";
                }
            } else {
                _domain = "dev.studio.example";
            }
            return protocol + _domain + "/data/assets/" + platType + "/";
        }
    }
    #endregion
    #endregion

    #region 游戏包类型请求的url链接

    public static string PackageTypeLink {
        get {
            // Uses the shared scheme and host, but under "/szry/" rather than the "/cq/" paths
            // used elsewhere.
            return protocol + domain + "/szry/server/checksvns?svncode=" + mark + "&chid=" + TELVATROInterface.Instance.GetChannelID();
        }
    }
    #endregion

    #region 服务器列表的url链接
    public static string ServerListLink_Examine {
        get {
            // Maps package types to a plat code: IOS_L gives 1, IOS_P gives 2, and INT_N, INT_A,
            // INT_I and AND give 0. WIN and unknown types also leave it at 0.
            uint now = 0;
            switch (package_type) {
                case (int)PACKAGE_TYPE.INT_N:
                case (int)PACKAGE_TYPE.INT_A:
                case (int)PACKAGE_TYPE.INT_I:
                case (int)PACKAGE_TYPE.AND:
                    now = 0; break;
                case (int)PACKAGE_TYPE.IOS_L:
                    now = 1; break;
                case (int)PACKAGE_TYPE.IOS_P:
                    now = 2; break;
            }
            return protocol + domain + "/szry/server/serversck?plat=" + now + "&chid=" + TELVATROInterface.Instance.GetChannelID();
        }
    }

    public static string ServerListLink_Default {
        get {
            // The three serverNew2 links differ only in endpoint name; all take mark and chid.
            // ServerConnectSuc passes the channel ID alone, as channelid.
            return protocol + domain + "/cq/serverNew2/serversrecom?mark=" + mark + "&chid=" + TELVATROInterface.Instance.GetChannelID();
        }
    }

    public static string ServerGroupLink {
        get {
            return protocol + domain + "/cq/serverNew2/serverstype?mark=" + mark + "&chid=" + TELVATROInterface.Instance.GetChannelID();
        }
    }

    public static string ServerDetailLink {
        get {
            return protocol + domain + "/cq/serverNew2/server?mark=" + mark + "&chid=" + TELVATROInterface.Instance.GetChannelID();
        }
    }

    public static string ServerConnectSuc {
        get {
            return protocol + domain + "/cq/serverLast?channelid=" + TELVATROInterface.Instance.GetChannelID();
        }
    }
    #endregion

    #region 公告的url
    public static string NoticeListLink(string channel, string server) {
        // t is 1 for the two iOS package types and 2 otherwise. Parameters are appended only when
        // non-empty. For example, AND with channel "c" and a null server gives
        // ".../login_notice?t=2&p=c".
        int nowType = 2;
        string link = protocol + domain + "/cq/notice/login_notice";

        if (package_type == (int)PACKAGE_TYPE.IOS_L || package_type == (int)PACKAGE_TYPE.IOS_P) {
            nowType = 1;//苹果
        }
        link += "?t=" + nowType;
        if (!string.IsNullOrEmpty(channel)) {
            link += "&p=" + channel;
        }
        if (!string.IsNullOrEmpty(server)) {
            link += "&s=" + server;
        }
        return link;
    }
    #endregion

    #region 数据统计url
    private static string protocol {
        get {
            string ret = "";
            // Plain http for INT_N or any external-test build, https otherwise. For example, INT_A
            // outside external test gets https with the development host.
            if (package_type == (int)PACKAGE_TYPE.INT_N || external_test) {
                ret = "http://";
            } else {
                ret = "https://";
            }
            return ret;
        }
    }

    public static string domain {
        get {
            string ret = "";
            //分区别请求不同的资源文件
            if (package_type == (int)PACKAGE_TYPE.AND || package_type == (int)PACKAGE_TYPE.IOS_L || package_type == (int)PACKAGE_TYPE.IOS_P || package_type == (int)PACKAGE_TYPE.WIN) {
                if (!external_test) {
                    ret = "pkg.publisher.example";
                } else {
                    ret = "dev.studio.example";
                }
            } else {
                ret = "dev.studio.example";
            }
            return ret;
        }
    }

    public static string GetStatisticsLink(int pType) {
        // Types 1, 3 and 4 share the same endpoint and 2 is the registration endpoint. Each result
        // ends in "?" for the caller's query, and any other value returns an empty string.
        switch (pType) {
            case 1:
                return protocol + domain + "/api/tj.php?";      //包下载
            case 2:
                return protocol + domain + "/api/register.php?";//注册
            case 3:
                return protocol + domain + "/api/tj.php?";      //选区
            case 4:
                return protocol + domain + "/api/tj.php?";      //进入
            default:
                return "";
        }
    }
    #endregion

    #region 加载埋点url
    public static string GetPointLink(int pStep) {
        // The device ID, channel ID and Util.getMs() are read afresh on every call, so each link
        // carries current values.
        string mDeviceID = PhoneInfo.Instance.GetDeviceID();
        return protocol + domain + "/cq/logClient/step?device_id=" + mDeviceID + "&chid=" + TELVATROInterface.Instance.GetChannelID() + "&step=" + pStep + "&tid=" + Util.getMs();
    }
    #endregion

    #region 报错等url
    public static string platType {
        get {
            // INT_N, INT_A and AND give "a"; INT_I and IOS_L give "i"; IOS_P gives "y"; WIN gives
            // "w". An unread or unknown type gives "", which leaves hotfix paths with an empty
            // segment such as "/cqvernew//".
            switch (package_type) {
                case (int)PACKAGE_TYPE.INT_N:
                case (int)PACKAGE_TYPE.INT_A:
                case (int)PACKAGE_TYPE.AND:
                    return "a";
                case (int)PACKAGE_TYPE.INT_I:
                case (int)PACKAGE_TYPE.IOS_L:
                    return "i";
                case (int)PACKAGE_TYPE.IOS_P:
                    return "y";
                case (int)PACKAGE_TYPE.WIN:
                    return "w";
                default:
                    return "";
            }
        }
    }

    public static string mark {
        get {
            // Channel ID and big version are joined with no separator. For example, channel "1001"
            // with version "3" gives "10013".
            System.Text.StringBuilder url = new System.Text.StringBuilder();
            url.Append((TELVATROInterface.Instance.GetChannelID()));
            url.Append(GameData.getInstance().GetLocalValue(GameData.key_bigVersion));
            return url.ToString();
        }
    }
    public static string LogUrl {
        get {
            // Base path ending in "/" so callers append the log endpoint.
            return protocol + domain + "/cq/logClient/";
        }
    }

    public static string BadWordUrl {
        get {
            return protocol + domain + "/cq/s_word?chid=" + TELVATROInterface.Instance.GetChannelID();
        }
    }
    #endregion

    #region 充值相关
    #region 检查渠充值是否为非SDK管理模式
    [SLua.DoNotToLua]
    public static bool IsInternalNotSDK {
        // True only for the INT_N package type.
        get {
            if (package_type == (int)PACKAGE_TYPE.INT_N) {
                return true;
            }
            return false;
        }
    }
    #endregion
    #endregion

    /// <summary>
    /// Plain get and set on m_serverList, with no validation or persistence.
    /// </summary>
    public static string ServerListCache {
        get {return m_serverList;}
        set{m_serverList = value;}
    }

    #endregion
}
