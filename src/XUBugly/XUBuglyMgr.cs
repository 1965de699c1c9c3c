using UnityEngine;

namespace XUBugly
{
    /// <summary>
    /// Starts Bugly crash reporting on the phones.
    /// </summary>
    public static class XUBuglyMgr
    {
        // The app's Bugly IDs, one a platform: placeholders, none is issued to this build.
        private const string APP_ID_ANDROID = "";
        private const string APP_ID_IOS = "";

        /// <summary>
        /// Reports exceptions, and logs from level up, to Bugly; debugMode makes Bugly log what it
        /// does.
        /// </summary>
        public static void InitBugly(bool debugMode, LogSeverity level)
        {
            BuglyAgent.ConfigDebugMode(debugMode);
            BuglyAgent.ConfigAutoReportLogLevel(level);
            BuglyAgent.InitWithAppId(Application.platform == RuntimePlatform.IPhonePlayer ? APP_ID_IOS : APP_ID_ANDROID);
            BuglyAgent.EnableExceptionHandler();
        }
    }
}
