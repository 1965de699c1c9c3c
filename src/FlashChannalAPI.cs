/*
 * Connects a desktop game client to a login and payment gateway over HTTP, and exposes it to Lua
 * through SLua. GetInstance creates a single persistent instance. StartUp must run first to fill
 * loginInfo from command-line flags; Login then posts those flags encoded and copies the account
 * fields from the decoded reply. Role creation and update calls parse delimited strings into the
 * same loginInfo and report it, while payment and chat text checks read gkey, uid and server data
 * from it. Payment opens a bundled browser process on a signed order page, and quitting can
 * relaunch the main executable.
 */
using System.IO;
using System.Collections.Generic;
using System;
using UnityEngine;
using System.Diagnostics;
using MiniJSON;
using SLua;
using Debug = UnityEngine.Debug;

[CustomLuaClass]
public class FlashChannalAPI : PCChannalBase
{
    static FlashChannalAPI instance;
    
    /// <summary>
    /// On the first call this creates a GameObject that is kept across scene loads and carries this
    /// component and a WindowsRatio; later calls return that same instance.
    /// </summary>
    public static FlashChannalAPI GetInstance()
    {
        if (instance == null)
        {
            GameObject go = new GameObject("FlashChannalAPI");
            GameObject.DontDestroyOnLoad(go);
            instance = go.AddComponent<FlashChannalAPI>();
            go.AddComponent<WindowsRatio>();
        }
        return instance;
    }

    public void Init()
    {
    }

    public LoginInfo loginInfo;
    /// <summary>
    /// The first four fields come from launch flags in StartUp, the next seven from the Login
    /// reply, and the last four from role strings in CreateRole, UpdatePlayerInfo and UpdateLevel;
    /// server_id is written by both Login and the role methods.
    /// </summary>
    [CustomLuaClass]
    public class LoginInfo
    {
        public string source;
        public string tokenLogin;
        public string token;
        public string fcext;
        public string uid;
        public string platform;
        public string gkey;
        public int server_id;
        public int is_adult;
        public int vip_level;
        public string callback_info;

        public int role_id;
        public string name;
        public int level;
        public int guild_id;
    }

    public void StartUp()
    {
        string[] args = System.Environment.GetCommandLineArgs();
        Debug.Log("FlashChannalAPI Init Length " + args.Length);
        for (int i = 0; i < args.Length; i++)
        {
            // Arguments beginning with --token, which also covers --tokenLogin, are logged with
            // everything after the first equals sign masked.
            Debug.Log("FlashChannalAPI Init " + (args[i].StartsWith("--token") ? args[i].Split('=')[0] + "=***" : args[i]));
        }

        // Any argument after the program's path creates loginInfo; fields whose flag is absent stay null.
        if (args.Length > 1)
        {
            //初始化登录信息
            loginInfo = new LoginInfo();
            for (int i = 0; i < args.Length; i++)
            {
                // Each flag is matched together with its trailing equals sign, so --tokenLogin=x
                // does not match the --token= test below; a repeated flag overwrites the earlier
                // value because later arguments are processed later.
                if (args[i].StartsWith("--source="))
                {
                    loginInfo.source = args[i].Replace("--source=", "");
                }
                if (args[i].StartsWith("--tokenLogin="))
                {
                    loginInfo.tokenLogin = args[i].Replace("--tokenLogin=", "");
                }
                if (args[i].StartsWith("--token="))
                {
                    loginInfo.token = args[i].Replace("--token=", "");
                }
                if (args[i].StartsWith("--fcext="))
                {
                    loginInfo.fcext = args[i].Replace("--fcext=", "");
                }
            }
        }

        // Without launch arguments the player gets a message box and the application is asked to
        // quit.
        if (loginInfo == null)
        {
            Message.MessageBox(IntPtr.Zero, "登陆信息错误", "温馨提示", 1);
            Application.Quit();
            return;
        }

    }

    /// <summary>
    /// Needs loginInfo from StartUp. The request is JSON holding protocol 52100 and the four launch
    /// values, passed through EncodeString and sent as the single form field data; the reply is run
    /// through DecodeString before it is parsed.
    /// </summary>
    public void Login()
    {
        //请求登录数据
        string path = "https://sdk-gateway.example/apil/a52100";
        //明文
        string JSONStringParam = Json.Serialize(new Dictionary<string, object>{
            {"protocol", 52100},//52100 请求登录
            {"source", loginInfo.source},
            {"tokenLogin", loginInfo.tokenLogin},
            {"token", loginInfo.token},
            {"fcext", loginInfo.fcext}
        });

        string JSONStringParamX = EncodeString(JSONStringParam);
        Debug.Log("请求密文:" + JSONStringParamX);
        Dictionary<string, string> PostParam = new Dictionary<string, string>();
        PostParam.Add("data", JSONStringParamX);
        HttpPost((result) =>
        {
            //没登录时返回密文
            Debug.Log("PHP返回密文===" + result);
            string JSONString = DecodeString(result);
            Debug.Log("PHP返回明文===" + JSONString);
            //明文
            Dictionary<string, object> dict = Json.Deserialize(JSONString) as Dictionary<string, object>;
            //1： 进入选区界面
            if (dict.ContainsKey("is_new")) 
            {
                // Only the presence of is_new matters, whatever its value; nothing here sets this
                // flag back to false.
                GlobalPath.isReSelect = true;
            }
            // Each key read below must exist and the numeric ones must parse as integers, or an
            // exception is thrown before OnLoginSuc receives the decoded JSON.
            loginInfo.uid = dict["uid"].ToString();
            loginInfo.platform = dict["platform"].ToString();
            loginInfo.gkey = dict["gkey"].ToString();
            loginInfo.server_id = int.Parse(dict["server_id"].ToString());
            loginInfo.is_adult = int.Parse(dict["is_adult"].ToString());
            loginInfo.vip_level = int.Parse(dict["vip_level"].ToString());
            loginInfo.callback_info = dict["callback_info"].ToString();
            TELVATROCallback.getInstance().OnLoginSuc(JSONString);
        }, path, PostParam);
    }

    public void LoginOut()
    {
        TELVATROCallback.getInstance().OnLogout();
    }

    //内购
    /**
     * 支付接口
     *
     * @param $money 价格[单位元, 正整数]
     * @param $gkey 平台提供的唯一游戏KEY
     * @param $server_id 区服ID, 平台提供的游戏服务器区服ID, 不要使用中文
     * @param $uid 平台的唯一用户ID, 需要CP服务器解密， 游戏根据登录后返回的数据获取
     * @param $product_name 购买商品名称,不要使用中文, 特殊字符或过长产生签名错误
     * @param $ext 透传参数,由SDK进行URL编码代码不需要进行urlencode, 65535个字符内;业务参数可用,,,半角逗号分割如:服务器区服id,角色ID,商品ID,产品id(唯一标识),自定义ID,价格
     * @param $callback_info 唯一且小于15位字符为了避免重复提交签名失败，请将服务端生成的唯一token放置该处用于防止重复签名
     *
     * @return json (result为正整数1时是正确返回，为其他值表示各种错误)
     * result: data:string
     */
    public void Pay(string param)
    {
        UnityEngine.Debug.Log("pay " + param);
        // param is split on single spaces into eight tokens used by index, and the first two must
        // be integers, so a product name containing a space shifts every later token. Example: 6
        // 600 gem s1 1001 3 1001 p9 gives money 6, product gem, server id 3, role ids 1001 and
        // product id p9, which makes ext 1001|p9|gem|3|1001|6.
        string[] strsSplit = param.Split(' ');

        int money = int.Parse(strsSplit[0]);
        int strMoneyCent = int.Parse(strsSplit[1]);
        string productName = strsSplit[2];
        string serverName = strsSplit[3];
        string roleID = strsSplit[4];
        string serverID = strsSplit[5];
        string roleID2 = strsSplit[6];
        string productID2 = strsSplit[7];

        string channelID = TELVATROInterface.Instance.GetChannelID();

        string ext = string.Format("{0}|{1}|{2}|{3}|{4}|{5}", roleID2, productID2, productName, serverID, roleID, money);
        string path = "https://sdk-gateway.example/apip/paySN521S00/getSign";

        // These five values are signed by the gateway; the JSON built next is only logged, while
        // the dictionary itself is what HttpPost sends.
        Dictionary<string, string> PostParam = new Dictionary<string, string>
        {
            { "gkey", loginInfo.gkey},
            { "server_id", serverID },
            { "uid", loginInfo.uid },
            { "money", money.ToString() },
            { "ext", ext },
        };
        string JSONStringParam = Json.Serialize(PostParam);
        Debug.Log("Pay 请求明文:" + JSONStringParam);
        HttpPost((result) =>
        {
            Debug.Log("pay getSign res " + result);
            // Unlike in Login, this reply is parsed as plain JSON; any result other than 1 ends
            // the payment without further action.
            Dictionary<string, object> dict = Json.Deserialize(result) as Dictionary<string, object>;
            if (int.Parse(dict["result"].ToString()) == 1)
            {
            string sign = dict["data"].ToString();
            // Only the product name and ext are percent-escaped with Uri.EscapeDataString; the
            // other values, including the returned sign, are inserted as they are.
            string path2 = string.Format("https://game.flash.cn/order/qrcode?gkey={0}&server_id={1}&uid={2}&money={3}&product_name={4}&ext={5}&callback_info={6}&sign={7}",
                loginInfo.gkey, 
                serverID, 
                loginInfo.uid, 
                money, 
                Uri.EscapeDataString(productName), 
                Uri.EscapeDataString(ext), 
                loginInfo.callback_info, 
                sign);

            Debug.Log("Pay web :" + path2);

            // Closing any running WebBrowser processes first leaves just the new one showing this
            // order.
            KillProcess("WebBrowser");

            Process p = new Process();
            ProcessStartInfo info = new ProcessStartInfo();
            // The bundled browser is started from the StreamingAssets folder under the data path,
            // with the order address as its whole argument string.
            info.FileName = Application.dataPath + "/StreamingAssets/WebBrowser.exe";
            info.Arguments = path2;
            info.WindowStyle = ProcessWindowStyle.Normal;
            p.StartInfo = info;
            p.Start();
            }
        }, path, PostParam);
    }

    public void OpenVip()
    {
    }

    //创角 
    public void CreateRole(string info)
    {
        // info is split on | and indices 0 to 3 and 7 are read, so at least eight fields are
        // needed; fields 4 to 6 are ignored. Example: 12|Ann|5|3|a|b|c|40 sets role 12, name Ann,
        // level 5, server 3 and guild 40.
        string[] args = info.Split('|');

        loginInfo.role_id = int.Parse(args[0]);
        loginInfo.name = args[1];
        loginInfo.level = int.Parse(args[2]);
        loginInfo.server_id = int.Parse(args[3]);
        loginInfo.guild_id = int.Parse(args[7]);

        ReportingRoleInfo();
    }

    public void UpdatePlayerInfo(string info)
    {
        // Same field layout as CreateRole; after reporting, the cursor is kept visible by turning
        // off automatic hiding on the UI camera's UICamera.
        string[] args = info.Split('|');

        loginInfo.role_id = int.Parse(args[0]);
        loginInfo.name = args[1];
        loginInfo.level = int.Parse(args[2]);
        loginInfo.server_id = int.Parse(args[3]);
        loginInfo.guild_id = int.Parse(args[7]);

        ReportingRoleInfo();

        UICamera uiCamera = CCamera.getInstance().uiCamera.GetComponent<UICamera>();
        uiCamera.autoHideCursor = false;
    }

    public void UpdateLevel(string info)
    {
        // Same indices as CreateRole, but the fields are separated by commas instead of |.
        string[] args = info.Split(',');

        loginInfo.role_id = int.Parse(args[0]);
        loginInfo.name = args[1];
        loginInfo.level = int.Parse(args[2]);
        loginInfo.server_id = int.Parse(args[3]);
        loginInfo.guild_id = int.Parse(args[7]);

        ReportingRoleInfo();
    }

    public void ReportingRoleInfo()
    {
        //flash上报
        string path = "https://sdk-gateway.example/apip/paySN521S00/sendRole";
        // The server id is sent with an s prefix, so 3 becomes s3, and the account uid goes out as
        // qid; the reply is only logged.
        Dictionary<string, string> PostParam = new Dictionary<string, string>
        {
            { "gkey", loginInfo.gkey},
            { "server_id", "s"+loginInfo.server_id },
            { "qid", loginInfo.uid },
            { "name",  loginInfo.name},
            { "level",  loginInfo.level+"" },

            { "role_id", loginInfo.role_id+""},
            { "guild_id", loginInfo.guild_id+ ""},
        };
        string JSONStringParam = Json.Serialize(PostParam);
        Debug.Log("ReportingRoleInfo 请求明文:" + JSONStringParam);
        HttpPost((result) =>
        {
            Debug.Log("ReportingRoleInfo res " + result);
        }, path, PostParam);
    }

    /// <summary>
    /// Source of request ids for chat checks, starting at 100.
    /// </summary>
    private int idBadWord=100;
    public int ReplaceBadWordFlash(string msg, int scene, string toroleid)
    {
        // Post-increment returns the current value, so the first call yields 100 and the next 101;
        // the same id is returned at once and repeated in the Lua callback so the caller can pair
        // them.
        int resultID = idBadWord++;
        //客户端发出请求后，我们会接收到一个HTTP请求
        //，然后我们返回一个敏感词被替换的字符串，可能是直接返回，或者返回一个json串：
        //{"success":true,"content":"合法的句子"} 
        //success表示聊天是否合法，当不合法时content为替换后字符串；
        //当合法时content为空或返回原字符串
        string url = string.Format("https://sdk-gateway.example/apip/paySN521S00/realchat?" +
                     "gkey={0}&server_id={1}&qid={2}&name={3}&role_id={4}&type={5}&" +
                     "to_role_id={6}&content={7}&guild_id={8}",
            loginInfo.gkey,loginInfo.server_id,loginInfo.uid,Uri.EscapeDataString(loginInfo.name ?? ""),loginInfo.role_id,scene, 
            toroleid,Uri.EscapeDataString(msg ?? ""), loginInfo.guild_id);

        // The name and message are escaped, with null read as empty text, and server_id is sent as
        // a bare number here, unlike the s prefix in ReportingRoleInfo.
        Debug.Log("ReplaceBadWordFlash req "+url);
        HttpGet((isError, result) =>
        {
            Debug.Log("ReplaceBadWordFlash res " + result);

            if (!isError)
            {
                //合法
                Dictionary<string, object> dict = Json.Deserialize(result) as Dictionary<string, object>;
                // Both branches hand one table with resultID, success and content to the same Lua
                // function, and success is always text.
                LuaTable ret = new LuaTable(CLuaManager.getInstance().m_LuaState);
                ret["resultID"] = resultID;
                // Lower-cased text, so Lua sees "true" or "false" rather than a boolean. A plain-text
                // answer is the text itself, legal when it comes back unchanged.
                ret["success"] = dict != null ? dict["success"].ToString().ToLower() : (result == msg).ToString().ToLower();
                // Convert.ToString turns a null content into an empty string.
                ret["content"] = dict != null ? Convert.ToString(dict["content"]) : result;
                CLuaManager.getInstance().callFunction("sdk_action.ReplaceBadWordBackFlash", new object[]
                {
                    ret
                });
            }
            else
            {
                // On a request error the check reports failure and passes the original message
                // back unchanged.
                LuaTable ret = new LuaTable(CLuaManager.getInstance().m_LuaState);
                ret["resultID"] = resultID;
                ret["success"] = "false";
                ret["content"] = msg;//原文返回
                CLuaManager.getInstance().callFunction("sdk_action.ReplaceBadWordBackFlash", new object[]
                {
                    ret
                });
            }
        }, url);
        return resultID;
    }

    public void QuitApplication()
    {
    }

    void KillProcess(string strName)
    {
        // Every process with this exact name is killed, and each kill is awaited so the process is
        // gone before the caller continues.
        Process[] ps = Process.GetProcessesByName(strName);
        if (ps.Length > 0)
        {
            foreach (Process p in ps)
            {
                p.Kill();
                p.WaitForExit();
            }
        }
    }

    void OnApplicationQuit()
    {
        // Closing the browser and starting the main executable happen only when
        // WindowsInput.isQuiting is set.
        if (WindowsInput.isQuiting)
        {
            KillProcess("WebBrowser");

            string json = "{\"type\":1}";
            // The main executable is found by replacing flj_Data in the data path, so
            // .../Game/flj_Data becomes .../Game/flj_main.exe, and it receives the JSON {"type":1}
            // wrapped in quotes as its argument. UseShellExecute must be false for standard output
            // to be redirected, and that output is decoded as UTF-16.
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = Application.dataPath.Replace("flj_Data", "flj_main.exe"),
                Arguments = "\"" + json + "\"",
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = System.Text.Encoding.Unicode
            };

            UnityEngine.Debug.Log("OnApplicationQuit startInfo.FileName " + startInfo.FileName);
            UnityEngine.Debug.Log("OnApplicationQuit startInfo.Arguments " + startInfo.Arguments);
            // A missing executable only shows a message box; the start below is still attempted.
            if (!File.Exists(startInfo.FileName))
            {
                Message.MessageBox(IntPtr.Zero, "主程序不存在\n" + startInfo.FileName, "温馨提示", 1);
            }
            using (Process process = new Process() { StartInfo = startInfo })
            {
                process.Start();
                // Output is read to the end before WaitForExit, so the child cannot block on a
                // full pipe while this waits, and quitting pauses until the child exits.
                string output = process.StandardOutput.ReadToEnd();
                UnityEngine.Debug.Log("OnApplicationQuit output " + output);
                process.WaitForExit();
            }
        }
    }
}
