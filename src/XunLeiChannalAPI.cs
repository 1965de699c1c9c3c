/*
 * Connects the game to a desktop launcher through native calls, and to a game web service through
 * HTTP. StartUp must run first: it finds the game's own top-level window by process id and exact
 * title, reads login fields from the command-line arguments, authenticates the user with that
 * window handle, and reports login and game entry. If any of these steps fails, it shows a message
 * box and kills the process. The shared loginInfo then feeds the heartbeat in Update, the Login
 * web request, payment, role reports and the chat filter request. Web results go back to the game
 * through callback singletons or a Lua function.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using SLua;
using Debug = UnityEngine.Debug;


/// <summary>
/// Registered with SLua, so Lua scripts can call the public methods such as Login, Pay and
/// CreateRole.
/// </summary>
[CustomLuaClass]
/// <summary>
/// 迅雷SDK API
/// </summary>
public class XunLeiChannalAPI : PCChannalBase
{
    /// <summary>
    /// Created lazily by GetInstance and shared by every caller afterwards.
    /// </summary>
    private static XunLeiChannalAPI instance;

    #region 窗口操作

    [DllImport("user32.dll", SetLastError = true)]
    private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);


    /// <summary>
    /// StartUp treats a return of 0 as a failed check and ends the process; any other value lets
    /// the game go on.
    /// </summary>
    [DllImport("XLGameLauncher.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
    public static extern int XL_UserAuthenticW(IntPtr hwnd, string gameId, string userId);

    [DllImport("XLGameLauncher.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
    public static extern int XL_OpenPayUrlW([MarshalAs(UnmanagedType.LPWStr)] string url, string userId);

    [DllImport("XLGameLauncher.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
    public static extern int XL_PlayGameW(string gameId, string serverId, string userId);

    [DllImport("XLGameLauncher.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
    public static extern int XL_HeartbeatW(string gameId, string userId);

    [DllImport("XLGameLauncher.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
    public static extern int XL_ReportW(string gameId, string userId, int actionType, string param);

    // Definition
    public delegate bool WNDENUMPROC(IntPtr hwnd, uint lParam);

    // DllImport
    [DllImport("user32.dll", SetLastError = true)]
    public static extern bool EnumWindows(WNDENUMPROC lpEnumFunc, uint lParam);

    // DllImport
    [DllImport("user32.dll", SetLastError = true)]
    public static extern IntPtr GetParent(IntPtr hWnd);

    // DllImport
    [DllImport("user32.dll")]  //通过窗口句柄获取进程ID
    public static extern uint GetWindowThreadProcessId(IntPtr hWnd, ref uint lpdwProcessId);

    // DllImport
    [DllImport("user32.dll")]    //获取窗口标题文字的长度
    public static extern int GetWindowTextLength(IntPtr hWnd);

    // DllImport
    [DllImport("User32.dll", CharSet = CharSet.Auto)]  //获取窗口标题文字
    public static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int nMaxCount);

    // DllImport
    [DllImport("kernel32.dll")]  //设置错误代码
    public static extern void SetLastError(uint dwErrCode);

    /// <summary>
    /// Written by OnWindowEnum when a window matches. GetProcessWnd returns it only when
    /// EnumWindows stopped early with no error, so a value left from an earlier scan is not
    /// returned when nothing matches.
    /// </summary>
    private static IntPtr ptrWnd = IntPtr.Zero;

    /// <summary>
    /// Empty marker attribute with no data; it is applied only to OnWindowEnum, the callback handed
    /// to the native EnumWindows.
    /// </summary>
    internal class MonoPInvokeCallbackAttribute : Attribute
    {
    }

    #endregion

    /// <summary>
    /// On the first call, creates a GameObject kept across scene loads by DontDestroyOnLoad,
    /// carrying this component and a WindowsRatio component. Later calls return that same instance.
    /// </summary>
    public static XunLeiChannalAPI GetInstance()
    {
        if (instance == null)
        {
            GameObject go = new GameObject("XunLeiChannalAPI");
            DontDestroyOnLoad(go);
            instance = go.AddComponent<XunLeiChannalAPI>();
            go.AddComponent<WindowsRatio>();
        }
        return instance;
    }

    /// <summary>
    /// EnumWindows calls this once per top-level window, with lParam carrying the process id passed
    /// in by GetProcessWnd. Returning true continues the scan and returning false stops it.
    /// </summary>
    [MonoPInvokeCallback]
    private static bool OnWindowEnum(IntPtr hwnd, uint lParam)
    {
        uint processId = 0;
        // Windows that have a parent are skipped; only windows with no parent are checked against
        // the process id and title.
        if (GetParent(hwnd) == IntPtr.Zero)
        {
            GetWindowThreadProcessId(hwnd, ref processId);

            if (processId == lParam)
            {
                // The capacity is the title length plus one for the terminating null, so
                // GetWindowText can copy the whole title; for example, a 10-character title gets a
                // capacity of 11.
                StringBuilder stringBuilder = new StringBuilder(GetWindowTextLength(hwnd) + 1);

                GetWindowText(hwnd, stringBuilder, stringBuilder.Capacity);

                if (stringBuilder.ToString().CompareTo(Application.productName) == 0) //绝对匹配标题
                {
                    ptrWnd = hwnd;
                    // Stopping the scan by returning false makes EnumWindows return false, which
                    // is the same result as a failure. Clearing the error code here lets
                    // GetProcessWnd tell the two cases apart by checking that the code is 0.
                    SetLastError(0);   //必须手动清（置0）错误码
                    Debug.Log("获取窗口句柄成功:" + ptrWnd);
                    return false;  //找到之后返回false，结束遍历窗口
                }
            }
        }

        return true;
    }

    public static IntPtr GetProcessWnd()
    {
        uint lpdwProcessId = (uint)Process.GetCurrentProcess().Id;
        bool ret = EnumWindows(new WNDENUMPROC(OnWindowEnum), lpdwProcessId);
        // Example: the callback matches a window, EnumWindows returns false and the last error is
        // 0, so ptrWnd is returned. If no window matches, the scan runs to the end, ret is true,
        // and IntPtr.Zero is returned.
        IntPtr result = !ret && Marshal.GetLastWin32Error() == 0 ? ptrWnd : IntPtr.Zero;
        Debug.Log(string.Format("获取窗口句柄结果:pid={0}, bResult={1}, Marshal.GetLastWin32Error()={2}, rResult={3}", lpdwProcessId, ret, Marshal.GetLastWin32Error(), result));
        return result;
    }

    public const string gameId = "YOUR_XUNLEI_GAME_ID";

    public LoginInfo loginInfo;

    /// <summary>
    /// Holds the session data. Launch arguments fill userId, authKey, ext, extinfo and xlData;
    /// Login fills xlData_json and xlData_vip; CreateRole, UpdatePlayerInfo and UpdateLevel fill
    /// the role fields that role reports, payment and chat requests read.
    /// </summary>
    [CustomLuaClass]
    public class LoginInfo
    {
        public string userId;
        public string authKey;
        public string ext;
        public string extinfo;
        public string xlData;
        public string xlData_json;
        public int xlData_vip = 0;
        public int role_id = 0;
        public string name;
        public int server_id = 0;
        public string server_name;
        public int vip_level = 0;
        public int level = 0;
        public int guild_id = 0;
    }

    public void Init()
    {
    }

    public void StartUp()
    {
        // XL_UserAuthenticW below needs this window handle, so without it the game cannot go on
        // and the process is ended.
        IntPtr intPtr = GetProcessWnd();
        if (intPtr == IntPtr.Zero)
        {
            Message.MessageBox(IntPtr.Zero, "无法获取窗口句柄", "温馨提示", 1);
            Process.GetCurrentProcess().Kill();
            return;
        }
        string[] args = System.Environment.GetCommandLineArgs();
        Debug.Log("XunLeiChannalAPI Init Length " + args.Length);
        for (int i = 0; i < args.Length; i++)
        {
            Debug.Log("XunLeiChannalAPI Init " + args[i]);
        }
        // Each argument is matched by its key prefix; for example, userId=abc sets userId to abc.
        // Arguments with no known prefix are ignored, a later duplicate key overwrites an earlier
        // one, and loginInfo is created whenever there is at least one argument, even if no prefix
        // matches.
        if (args.Length > 0)
        {
            loginInfo = new LoginInfo();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].StartsWith("userId="))
                {
                    loginInfo.userId = args[i].Replace("userId=", "");
                }
                if (args[i].StartsWith("authKey="))
                {
                    loginInfo.authKey = args[i].Replace("authKey=", "");
                }
                if (args[i].StartsWith("ext="))
                {
                    loginInfo.ext = args[i].Replace("ext=", "");
                }
                if (args[i].StartsWith("extinfo="))
                {
                    loginInfo.extinfo = args[i].Replace("extinfo=", "");
                }
                if (args[i].StartsWith("xlData="))
                {
                    loginInfo.xlData = args[i].Replace("xlData=", "");
                }
            }
        }
        // Reached only when the argument array is empty.
        if (loginInfo == null)
        {
            Message.MessageBox(IntPtr.Zero, "登陆信息错误", "温馨提示", 1);
            Process.GetCurrentProcess().Kill();

            return;
        }
        if (XunLeiChannalAPI.XL_UserAuthenticW(intPtr, gameId, loginInfo.userId) == 0)
        {
            Message.MessageBox(IntPtr.Zero, "实名认证不通过，用户不能进行游戏", "温馨提示", 1);
            Process.GetCurrentProcess().Kill();
            return;
        }
        // The server id is passed as an empty string. The login and enter-game reports are neither
        // create nor select actions, so ReportingRoleInfo sends them with an empty param.
        XunLeiChannalAPI.XL_PlayGameW(XunLeiChannalAPI.gameId, "", loginInfo.userId);
        ReportingRoleInfo((int)PCActionType.ROLE_ACTION_LOGIN);
        ReportingRoleInfo((int)PCActionType.ROLE_ACTION_ENTER_GAME);
    }

    /// <summary>
    /// Once loginInfo exists, sends a heartbeat on every 500th frame, so the interval depends on
    /// the frame rate; at 60 frames per second that is about every 8.3 seconds.
    /// </summary>
    private void Update()
    {
        if (loginInfo != null)
        {
            if (Time.frameCount % 500 == 0)
            {
                XunLeiChannalAPI.XL_HeartbeatW(gameId, loginInfo.userId);
            }
        }
    }

    public void Login()
    {
        string urlYQHandLogin = "http://game-api.example/apil/a130";
        // Needs loginInfo from StartUp. The request JSON goes through EncodeString and is posted
        // as the single form field data, and the reply is passed through DecodeString before it is
        // parsed.
        string jsonPHPRequest = MiniJSON.Json.Serialize(new Dictionary<string, object>() {
            { "protocol", 51300001},
            { "uid", loginInfo.userId},
            { "auth_key", loginInfo.authKey},
            { "xlData", loginInfo.xlData}
        });
        string textPHPRequest = EncodeString(jsonPHPRequest);

        Debug.Log("请求密文:" + textPHPRequest);
        Dictionary<string, string> dic = new Dictionary<string, string>();
        dic.Add("data", textPHPRequest);
        HttpPost((result) =>
        {
            Debug.Log("PHP返回密文===" + result);
            string jsonOriginResult = DecodeString(result);
            Debug.Log("PHP返回明文===" + jsonOriginResult);
            Dictionary<string, object> data = MiniJSON.Json.Deserialize(jsonOriginResult) as Dictionary<string, object>;
            // Only the presence of is_new matters, not its value.
            if (data.ContainsKey("is_new"))
            {
                GlobalPath.isReSelect = true;
            }
            if (data.ContainsKey("xlData"))
            {
                Dictionary<string, object> xlData = data["xlData"] as Dictionary<string, object>;
                // A missing or non-object xlData becomes an empty dictionary, so xlData_json is
                // then stored as {}.
                if (xlData == null)
                {
                    xlData = new Dictionary<string, object>();
                }
                loginInfo.xlData_json = MiniJSON.Json.Serialize(xlData);
                if (xlData.ContainsKey("vip_info"))
                {
                    Dictionary<string, object> vip_info = xlData["vip_info"] as Dictionary<string, object>;
                    if (vip_info.ContainsKey("level"))
                    {
                        // The level is read through ToString, so both the number 3 and the string
                        // "3" parse to 3.
                        loginInfo.xlData_vip = int.Parse(vip_info["level"].ToString());
                    }
                }
            }
            // Receives the decoded plain JSON after loginInfo has been updated from it.
            TELVATROCallback.getInstance().OnLoginSuc(jsonOriginResult);
        }, urlYQHandLogin, dic);
    }

    public void LoginOut()
    {
        TELVATROCallback.getInstance().OnLogout();
    }

    public void Pay(string param)
    {
        Debug.Log("pay " + param);
        // param holds eight space-separated fields: price, goods id, description, goods name,
        // server id, server name, extension param and role id, so no field may contain a space.
        // For example, "600 3 gem Gems 12 S1 x 1001" gives ext "x|1001|gem|S1|12|600".
        string[] pms = param.Split(' ');
        int totalPrice = int.Parse(pms[0]);
        int goodsId = int.Parse(pms[1]);
        string goodsdesc = pms[2];
        string goodsName = pms[3];
        string serverId = pms[4];
        string serverName = pms[5];
        string yqextendsParam = pms[6];
        string roleId = pms[7];
        var packageID = TELVATROInterface.Instance.GetChannelID();
        string ext = string.Format("{0}|{1}|{2}|{3}|{4}|{5}", yqextendsParam, roleId, goodsdesc, serverName, serverId, totalPrice);
        string urlGetCpOrderId = string.Format("http://game-api.example/apip/pay130/yq_create_order?role_id={0}&money={1}&ordertype={2}&ext={3}", Uri.EscapeDataString(roleId), totalPrice, Uri.EscapeDataString(yqextendsParam), Uri.EscapeDataString(ext));
        Debug.Log("Pay 请求明文:" + urlGetCpOrderId);
        HttpGet((isError, cpOrderId) =>
        {
            // The raw response text is used as the order id. When isError is set, no pay page is
            // opened.
            Debug.Log("pay 返回订单号 " + cpOrderId);
            if (!isError)
            {
                var payInfo = MiniJSON.Json.Serialize(new Dictionary<string, string>()
                {
                    {"cpOrderId", cpOrderId},
                    {"userId", loginInfo.userId},
                    {"gameId", gameId},
                    {"gameName","封灵诀"},
                    {"role_id", roleId},
                    {"role_name", loginInfo.name},
                    {"serverId", loginInfo.server_id.ToString()},
                    {"productName", goodsName},
                    { "ext", ext}
                });
                // The pay info JSON is Base64-encoded, then the Base64 symbols /, + and = are
                // swapped for _a, _b and _c so the value can sit in a URL query; for example, Pz8=
                // becomes Pz8_c.
                payInfo = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(payInfo));
                payInfo = payInfo.Replace("/","_a");
                payInfo = payInfo.Replace("+","_b");
                payInfo = payInfo.Replace("=","_c");
                Debug.Log("Pay payInfo:" + payInfo);
                string web = "https://youxi.xunlei.com/gamepayexe?paramExt=" + payInfo;
                Debug.Log("Pay web :" + web);
                XL_OpenPayUrlW(web, loginInfo.userId);
            }
        }, urlGetCpOrderId);
    }

    public void CreateRole(string info)
    {
        // info holds role id, name, level, server id and server name joined with |, for example
        // 1001|Hero|5|12|S1. The fields are stored before the create report because that report
        // sends them.
        string[] parame = info.Split('|');
        loginInfo.role_id = int.Parse(parame[0]);
        loginInfo.name = parame[1];
        loginInfo.level = int.Parse(parame[2]);
        loginInfo.server_id = int.Parse(parame[3]);
        loginInfo.server_name = parame[4];
        ReportingRoleInfo((int)PCActionType.ROLE_ACTION_CREATE);
    }

    public void UpdatePlayerInfo(string info)
    {
        // Uses the same five |-separated fields as CreateRole, but sends a select report instead.
        string[] parame = info.Split('|');
        loginInfo.role_id = int.Parse(parame[0]);
        loginInfo.name = parame[1];
        loginInfo.level = int.Parse(parame[2]);
        loginInfo.server_id = int.Parse(parame[3]);
        loginInfo.server_name = parame[4];
        ReportingRoleInfo((int)PCActionType.ROLE_ACTION_SELECT);
        //winform返回前台时鼠标位置改变 ngui的触发导致的
        CCamera.getInstance().uiCamera.GetComponent<UICamera>().autoHideCursor = false;
    }

    public void UpdateLevel(string info)
    {
        // Takes the same five fields as CreateRole but separated by commas, and sends no report.
        string[] parame = info.Split(',');
        loginInfo.role_id = int.Parse(parame[0]);
        loginInfo.name = parame[1];
        loginInfo.level = int.Parse(parame[2]);
        loginInfo.server_id = int.Parse(parame[3]);
        loginInfo.server_name = parame[4];
    }

    /// <summary>
    /// 上报角色信息
    /// </summary>
    public void ReportingRoleInfo(int actionType)
    {
        // Only role creation and selection send a JSON with role id, name, server id and server
        // name; every other action type sends an empty param.
        if (actionType == (int)PCActionType.ROLE_ACTION_CREATE || actionType == (int)PCActionType.ROLE_ACTION_SELECT)
        {
            var reportInfo = MiniJSON.Json.Serialize(new Dictionary<string, string>()
            {
                {"roleId", loginInfo.role_id+""},
                {"roleName", loginInfo.name},
                {"serverId", loginInfo.server_id + ""},
                {"serverName", loginInfo.server_name}
            });
            Debug.Log("ReportingRoleInfo 请求明文:" + reportInfo);
            XL_ReportW(gameId, loginInfo.userId, actionType, reportInfo);
        }
        else
        {
            XL_ReportW(gameId, loginInfo.userId, actionType, "");
        }
    }
    /// <summary>
    /// Request ids start at 100 and rise by one per call, so the first call returns 100 and the
    /// second returns 101. The same id is returned to the caller and sent with the callback, so the
    /// two can be paired.
    /// </summary>
    int idBadWord = 100;
    public int ReplaceBadWordXunLei(string msg, int scene,string toroleid)
    {
        int resultID = idBadWord++;
        // A null user id, role name or message is sent as an empty string, while the numeric
        // fields go in unescaped.
        string urlBadWord = string.Format("http://game-api.example/apip/pay130/realchat?game_id={0}&account={1}&server_id={2}&role_id={3}&role_name={4}&msg_type={5}&msg={6}", Uri.EscapeDataString(gameId), Uri.EscapeDataString(loginInfo.userId ?? ""), (loginInfo.server_id), loginInfo.role_id, Uri.EscapeDataString(loginInfo.name ?? ""), scene, Uri.EscapeDataString(msg ?? ""));
        Debug.Log("ReplaceBadWordXunLei req " + urlBadWord);
        HttpGet((isError, result) =>
        {
            Debug.Log("ReplaceBadWordXunLei res " + result);
            // Both branches call the same Lua function with the id and the original msg as
            // content; only success differs, passed as the string true or false.
            if (!isError)
            {
                var o = MiniJSON.Json.Deserialize(result);
                LuaTable lua = new LuaTable(CLuaManager.getInstance().m_LuaState);
                lua["resultID"] = resultID;
                lua["success"] = "true";
                lua["content"] = msg;
                CLuaManager.getInstance().callFunction("sdk_action.ReplaceBadWordBackXunLei",lua);
            }
            else
            {
                LuaTable lua = new LuaTable(CLuaManager.getInstance().m_LuaState);
                lua["resultID"] = resultID;
                lua["success"] = "false";
                lua["content"] = msg;
                CLuaManager.getInstance().callFunction("sdk_action.ReplaceBadWordBackXunLei", lua);
            }
        }, urlBadWord);
        // Returns at once, before the request finishes; the outcome arrives later through the Lua
        // callback.
        return resultID;
    }
}
