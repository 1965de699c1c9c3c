/*
 * Connects the game to a local hall over a WebSocket and sends it JSON command strings. Init must
 * be called first: it reads the port, openID, openKey and pfkey from the process command line,
 * then init builds the socket, attaches the event handlers and Connect opens it. Every send goes
 * through SendMessageToHall, which drops the message when the socket is not open. Close detaches
 * the handlers and releases the socket, and ReConnect builds a fresh one. The event handlers only
 * log.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Net;
using MiniJSON;
using BestHTTP.WebSocket;
using System.Text;
using UnityEngine;

namespace QQGameMsg
{
    class MsgHandler
    {
        public WebSocket webSocket;
        public int port;
        public string openID;
        public string openKey;
        public string pfkey;
        public const int appID = 0;

        string CommandLine;
        string[] CommandLineArgs;
        
        /// <summary>
        /// 初始化QQGame 连接协议，需要注意调用此函数的方式可参考重新编辑运行调试说明的调试环境参数项
        /// </summary>
        /// <returns></returns>
        public bool Init()
        {
            CommandLine = System.Environment.CommandLine;
            CommandLineArgs = System.Environment.GetCommandLineArgs();
            // Stops before any parsing when the command line is empty.
            if (CommandLine == "")  
            {
                Debug.Log("启动命令行参数为空! 请检查测试环境");
                return false;
            }
            Debug.Log("启动命令行参数数量："+ CommandLineArgs.Length);
            for (int i = 0; i < CommandLineArgs.Length; i++)
            {
                // Matches "port" with no "=" and strips every non-digit, so "port=8080" yields
                // 8080; an argument whose digits are all missing leaves an empty string and
                // Int32.Parse throws FormatException.
                if (CommandLineArgs[i].StartsWith("port"))
                {
                    string port_str = Regex.Replace(CommandLineArgs[i], "[^0-9]+", "");
                    port = Int32.Parse(port_str);
                    Debug.Log("解析到port="+ port_str);
                }
                // Each argument is tested against all four prefixes independently, and
                // Regex.Replace removes every "id=" in the argument, not only the leading one.
                if (CommandLineArgs[i].StartsWith("id="))
                {
                    openID = Regex.Replace(CommandLineArgs[i], "id=", "");
                    Debug.Log("解析到Openid=" + openID);
                }
                if (CommandLineArgs[i].StartsWith("key="))
                {
                    openKey = Regex.Replace(CommandLineArgs[i], "key=", "");
                    Debug.Log("解析到openKey");
                }
                if (CommandLineArgs[i].StartsWith("pfkey="))
                {
                    pfkey = Regex.Replace(CommandLineArgs[i], "pfkey=", "");
                    Debug.Log("解析到pfkey");
                }

            }
            // A port of 0 means no port argument was seen, since the field keeps its default;
            // openKey and pfkey are not required.
            if (port == 0 || string.IsNullOrEmpty(openID)) {
                Debug.Log("未检查到openid和端口号! 请检查游戏是否配置了websocket启动");
                return false;
            }

            init();
            Connect();
            return true;
        }
        void init()
        {
            string url = "ws://localhost:" + port + "/websocket/" + openID;
            Debug.Log("Url="+url);
            this.webSocket = new WebSocket(new Uri(url));
            this.webSocket.OnOpen += OnOpen;
            this.webSocket.OnMessage += OnHallMessageReceived;
            this.webSocket.OnError += OnError;
            this.webSocket.OnClosed += OnClosed;

        }
        /// <summary>
        /// Clearing the delegates stops the old socket from calling back into this object;
        /// webSocket is then null, so Connect throws until init runs again.
        /// </summary>
        void finalize()
        {
            this.webSocket.OnOpen = null;
            this.webSocket.OnMessage = null;
            this.webSocket.OnError = null;
            this.webSocket.OnClosed = null;
            this.webSocket = null;
        }
       
        void OutputConsoleMsg(string msg)
        {
            Debug.Log(msg);
        }
        public void Connect()
        {
            
            this.webSocket.Open();
        }

        public bool IsConnected()
        {
            return (this.webSocket != null && this.webSocket.IsOpen);
        }

        /// <summary>
        /// When the socket is not open, a new socket replaces the current one rather than reopening
        /// it.
        /// </summary>
        public void ReConnect()
        {
            if ((this.webSocket != null && this.webSocket.IsOpen))
                return;
            init();
            Connect();
        }
        /// <summary>
        /// Only an open socket is closed and released; one that never opened stays assigned with
        /// its handlers attached.
        /// </summary>
        public void Close()
        {
            if (this.webSocket != null && this.webSocket.IsOpen)
            {
                this.webSocket.Close();
                finalize();
            }
        }

        /// <summary>
        /// Messages are not queued; a send while disconnected is lost apart from the log line.
        /// </summary>
        public void SendMessageToHall(string cmd)
        {
            if (this.webSocket != null && this.webSocket.IsOpen)
            {
                this.webSocket.Send(cmd);
                OutputConsoleMsg("发送请求："+ cmd);
            }
            else
            {
                OutputConsoleMsg("连接已断开，消息发送失败");
            }
        }
       

        void OnOpen(WebSocket ws)
        {
            OutputConsoleMsg("连接建立成功");
        }
        

        void OnHallMessageReceived(WebSocket ws, string message)
        {
            OutputConsoleMsg("收到大厅消息：" + message);
        }

        void OnClosed(WebSocket ws, UInt16 code, string message)
        {
            OutputConsoleMsg("连接关闭：" + message);
        }

        /// <summary>
        /// The server status and message are added only when an HTTP response exists, otherwise the
        /// log starts with an empty prefix.
        /// </summary>
        void OnError(WebSocket ws, Exception ex)
        {
            string errorMsg = string.Empty;
            if (ws != null && ws.InternalRequest != null && ws.InternalRequest.Response != null)
                errorMsg = string.Format("Status Code from Server: {0} and Message: {1}", ws.InternalRequest.Response.StatusCode, ws.InternalRequest.Response.Message);
            
            
            OutputConsoleMsg(errorMsg + " ex: " + (ex != null ? ex.Message : ""));
        }
        
        /// <summary>
        /// The exit command is sent before Close because sending requires the socket to still be
        /// open.
        /// </summary>
        public void GameExit()
        {
            SendMessageToHall("{'cmd':'game_exit'}");
            Close();
        }
        
        public void buy_vip()
        {
            // The parameter object is serialized to JSON, then URL-encoded so its quotes become
            // escapes and it can sit inside the outer JSON string.
            string url = WebUtility.UrlEncode(Json.Serialize(new Dictionary<string, object>
            {
                {"action", "openVip"},
                {"appid", appID},
                {"openid", openID},
                {"openkey", openKey}
            }));

            SendMessageToHall("{\"cmd\":\"buy_vip\",\"param\":\"" + url + "\"}");
        }
        
        public void pay(string url)
        {
            // Built the same way as in buy_vip, with sandbox fixed at 0 and the caller's goods URL
            // included.
            string param = WebUtility.UrlEncode(Json.Serialize(new Dictionary<string, object>
            {
                {"action", "buy"},
                {"appid", appID },
                //商品存放url 生成方式参考官方文档
                {"goodstokenurl", url },
                //0：正式环境；1：沙箱环境，测试联调期间需设置为{沙箱环境 值为 1}
                {"sandbox", 0},
                {"openid", openID }, 
                {"openkey", openKey }
            }));
            // The encoded parameter becomes the query string of the payment page that the hall is
            // asked to open.
            SendMessageToHall("{\"cmd\":\"open_web\", \"url\":\"https://qqgame.qq.com/midaspay/?param="+param +"\"}");
        }
        
        /// <summary>
        /// Sends a fixed open_web command to check that the hall handles custom messages.
        /// </summary>
        public void custom_msg_test()
        {
            string msg = ("{\"cmd\":\"open_web\", \"url\":\"http://www.qq.com\"}");
            SendMessageToHall(msg);
        }
       
        /// <summary>
        /// Encoding.Default follows the platform's default code page, so the bytes can differ
        /// between machines.
        /// </summary>
        byte[] getBytes(string message)
        {
            return Encoding.Default.GetBytes(message);
        }
    }

}
