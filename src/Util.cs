/*
 * Static helpers exposed to Lua through SLua. They cover time and date arithmetic, zip packing and
 * unpacking, transform, layer and renderer tweaks, bit operations, MD5 hashing, a layered
 * Base64-to-JSON decoder and scene-wide render settings. Most methods stand alone. UnpackFiles
 * calls GetZipFilenum first to learn the total file count for its progress callback, and it calls
 * IsInsideDir to filter entries. The skybox and scene-object toggles keep static fields between
 * calls, so restoring or re-enabling depends on an earlier call having cached the previous skybox
 * or object. Methods marked DoNotToLua stay on the C# side.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;
using SLua;
using MiniJSON;

[CustomLuaClass]
public class Util
{
    /// <summary>
    /// The Unix epoch. Subtracting it from UtcNow gives the time elapsed since the epoch in UTC.
    /// </summary>
    static DateTime baseTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
    // 每天的总秒数
    static int secondsPerDay = 24 * 60 * 60 * 1;
    public static Int64 getMs()
    {
        // TotalMilliseconds is a double, and Convert.ToInt64 rounds it to the nearest whole
        // millisecond rather than truncating.
        return Convert.ToInt64((DateTime.UtcNow - baseTime).TotalMilliseconds);
    }
    
    public static Int64 getS()
    {
        // Convert.ToInt32 rounds the fractional seconds to the nearest integer (half to even), and
        // the result is then widened to Int64 for the return type.
        return Convert.ToInt32((DateTime.UtcNow - baseTime).TotalSeconds);
    }
    
    //留下后面的时间
    public static string GetRemianTimeStr()
    {
        // Seconds left until local midnight. For example, at 22:30:15 the elapsed time is 81015,
        // which leaves 5385. At exactly midnight the result is the full 86400, shown as 24 hours.
        int ssss = secondsPerDay - (DateTime.Now.Hour * 60 * 60 + DateTime.Now.Minute * 60 + DateTime.Now.Second);
        // The division is integer division done before the cast, so Floor has nothing to remove.
        // 5385 / 3600 gives 1 hour.
        double tem2 = Math.Floor((double)(ssss / (60 * 60)));
        // Total minutes minus whole hours: 5385 / 60 = 89, and 89 - 60 = 29 minutes. With 45
        // seconds from the next line, the string is 1时29分45秒.
        double tem3 = Math.Floor((double)(ssss / 60)) - tem2 * 60;
        int tem4 = ssss % 60;
        return tem2.ToString() + "时" + tem3.ToString() + "分" + tem4.ToString() + "秒";
    }
    
    /// <summary>
    /// 获取两个时间戳相差的天数
    /// </summary>
    public static int GetDaysSpan(int now,int tar)
    {
        // Both timestamps are whole seconds and are offset from the same local epoch, so the
        // offset cancels. The span is exactly tar - now seconds.
        DateTime dateTimenow = ConvertStringToDateTime(now.ToString());
        DateTime tardateTime = ConvertStringToDateTime(tar.ToString());
        
        TimeSpan ts = tardateTime.Subtract(dateTimenow); //获得两个时间的时间差
        // Days truncates toward zero and is negative when tar is earlier. For example, now = 0 and
        // tar = 129600 (1.5 days) returns 1.
        return ts.Days;
    }
    
    
    private static DateTime ConvertStringToDateTime(string timeStamp)
    {
        DateTime dateTimeStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        // Appending seven zeros multiplies the seconds by 10^7, which is the TimeSpan tick count.
        // For example, "60" becomes 600000000 ticks, which is 60 seconds.
        long lTime = long.Parse(timeStamp + "0000000");
        TimeSpan toNow = new TimeSpan(lTime);
        return dateTimeStart.Add(toNow);
    }
    //删除指定目录的所有文件和目录
    public static void DeleteDirectory(string target_dir,bool bDelSelf = true)
    {
        // Everything is listed first, because Directory.Delete with recursive set to false below
        // only succeeds on an empty directory.
        string[] files = Directory.GetFiles(target_dir);
        string[] dirs = Directory.GetDirectories(target_dir);
        
        foreach (string file in files)
        {
            if (File.Exists(file))
            {
                //设置此文件的权限为访问 需写使用
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }
        }
        foreach (string dir in dirs)
        {
            // The recursive call uses the default bDelSelf = true, so subdirectories are always
            // removed. Only the top-level directory can be kept.
            DeleteDirectory(dir); //递归删除是否存在文件夹
        }
        if (bDelSelf)
        {
            Directory.Delete(target_dir, false);
        }
    }

    /// <summary>
    /// Counts only file entries in the archive; directory entries are skipped. A missing archive
    /// yields 0. Read errors are logged and rethrown to the caller.
    /// </summary>
    public static int GetZipFilenum(string file)
    {
        int fileNum = 0;
        if (!File.Exists (file)) {
            return 0;
        }
        try {
            ZipInputStream s = new ZipInputStream(File.OpenRead(file));
            ZipEntry theEntry;
            while ((theEntry = s.GetNextEntry()) != null) {
                if (theEntry.IsFile) {
                    ++fileNum;
                }
            }
            s.Close ();
            s.Dispose ();
        } catch (Exception e) {
            Debug.LogError("GetZipFilenum exception:" + e);
            throw;
        }
        return fileNum;
    }

    
    /// <summary>
    /// Extracts every entry of the archive into dir and reports progress through Callback. When the
    /// archive is missing, Callback receives 1 and the method returns false. Entry paths are built
    /// by plain concatenation, so dir is expected to end with a path separator.
    /// </summary>
    public static bool UnpackFiles(string file, string dir , int nowNum = 0 , EVENT_ELEMENT Callback = null )
    {
        int num = nowNum;
        if (!File.Exists (file)) {
            if (Callback != null) {
                Callback.Invoke(1);
            }
            return false;
        }
        
        // This reads the whole archive once more just to learn the total used to suppress the last
        // per-file callback.
        int maxNum = GetZipFilenum(file);

        try {
            if (!Directory.Exists(dir)) {
                Directory.CreateDirectory(dir);
            }
        
            ZipInputStream s = new ZipInputStream(File.OpenRead(file));
            ZipEntry theEntry;
            while ((theEntry = s.GetNextEntry()) != null) {
                // Entries whose resolved path escapes dir, such as names containing "../", are
                // skipped with a warning instead of being written.
                if (!IsInsideDir(dir, dir + theEntry.Name)) {
                    Debug.LogWarning("UnpackFiles skip entry outside target dir:" + theEntry.Name);
                    continue;
                }
                string directoryName = Path.GetDirectoryName(theEntry.Name);
                string fileName = Path.GetFileName(theEntry.Name);
                if(directoryName != String.Empty) {
                    Directory.CreateDirectory(dir+directoryName);
                }
                if(fileName != String.Empty) {
                    FileStream streamWriter = File.Create(dir+theEntry.Name);
                    int size = 2048;
                    byte[] data = new byte[2048];
                    // Copies the current entry in 2048-byte chunks. Read returns 0 at the end of
                    // this entry, not at the end of the archive.
                    while (true) {
                        size = s.Read(data, 0, data.Length);
                        if (size > 0) {
                            streamWriter.Write(data, 0, size);
                        } else {
                            break;
                        }
                    }
                    streamWriter.Close();

                    if (Callback != null) {
                        // The counter only advances when a callback exists. For example, with
                        // nowNum = 0 and three files, the per-file calls report 1 and 2, and the
                        // call for 3 is left to the final invoke after the loop.
                        ++num;
                        if (maxNum != num) {
                            Callback.Invoke(num);
                        }
                    }
                }
            }
            s.Close ();
            s.Dispose();
            //解压不管有没有文件改变都进入回调 自动进行checkVersion
            if (Callback != null) {
                // This call always happens after a successful extraction, even for an archive with
                // no files, in which case it reports nowNum.
                Callback.Invoke(num);
            }
            return true;
        } catch (Exception e) {
            Debug.LogError("UnpackFiles exception:" + e);
            throw;
        }
    }

    private static bool IsInsideDir(string baseDir, string path)
    {
        // Both paths are made absolute so that relative segments are resolved before the ordinal
        // prefix check. An empty base means the current directory.
        string fullBase = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
        string fullPath = Path.GetFullPath(path);
        return fullPath.StartsWith(fullBase, StringComparison.Ordinal);
    }

    public static void PackFiles(string filename, string directory)
    {
        try {
            FastZip fastZip = new FastZip();
            fastZip.CreateEmptyDirectories = true;
            // Zips directory recursively, with an empty file filter, into filename. Empty folders
            // are kept because of the flag set above.
            fastZip.CreateZip(filename, directory, true, "");
        } catch (Exception) {
            
            throw;
        }
    }

    /// <summary>
    /// 确保目录存在
    /// </summary>
    /// <param name="filepath">c:/aaa/bbb.txt</param>
    public static void ensureDir(string filepath)
    {
        // Only a path containing a dot somewhere is accepted. Otherwise the error is logged and
        // nothing is created.
        if (filepath.IndexOf (".") == -1) {
            Debug.LogError ("failed, filepath should be c:/aaa/bbb.txt, but no extension found.");
            return;
        }
        // Everything before the last forward slash is taken as the directory, so only "/" is
        // recognised as a separator.
        string dir = filepath.Substring(0, filepath.LastIndexOf("/"));
        if(!Directory.Exists(dir)) {
            Directory.CreateDirectory(dir);
        }
    }

    /// <summary>
    /// Returns the direct children of the object found by name, as a 1-based Lua table. If no such
    /// object exists, num stays 0 and an empty table is returned.
    /// </summary>
    public static LuaTable getTransChildren(string name)
    {
        int num = 0;
        GameObject go = GameObject.Find(name);
        if(go != null) {
            num = go.transform.childCount;
        }
        
        LuaTable t = new LuaTable(CLuaManager.getInstance().m_LuaState);
        for (int i = 0; i < num; i++) {
            t[i + 1] = go.transform.GetChild(i);
        }
        return t;
    }

    /// <summary>
    /// Unlike the overload above, this returns null for a null object. Children that are inactive
    /// themselves are left out unless includeInactive is true.
    /// </summary>
    public static LuaTable getTransChildren(GameObject go, bool includeInactive = true)
    {
        if (go == null)
            return null;
        
        LuaTable t = new LuaTable(CLuaManager.getInstance().m_LuaState);
        int childCount = go.transform.childCount;
        for (int i = 0, t_indx = 1; i < childCount; i++) {
            Transform childTf = go.transform.GetChild(i);
            if (includeInactive || childTf.gameObject.activeSelf)
            {
                t[t_indx] = childTf;
                // A separate index keeps the Lua table contiguous from 1 when inactive children
                // are filtered out.
                t_indx += 1;
            }
        }
        return t;
    }

    public static void DontDestroyChildOnLoad(GameObject child)
    {
        Transform parent = child.transform;
        // The method climbs to the root, because DontDestroyOnLoad is applied to a whole hierarchy
        // through its root object.
        while (parent.parent != null) {
            parent = parent.parent;
        }
        GameObject.DontDestroyOnLoad (parent.gameObject);
    }

    /// <summary> 改变 子 layer </summary>
    public static void ChangeLayer(GameObject pGo, string pLayer)
    {
        int tem = LayerMask.NameToLayer(pLayer);
        // GetComponentsInChildren includes pGo itself and, because of true here, inactive
        // descendants, so the whole subtree is relayered.
        Transform[] tem2 = pGo.GetComponentsInChildren<Transform>(true);
        foreach (Transform var in tem2)
        {
            var.gameObject.layer = tem;
        }
    }

    /// <summary>
    /// pBool true swaps MonsterShader for MonsterShaderOcc, and false swaps it back. Materials
    /// using any other shader are left unchanged.
    /// </summary>
    public static void ChangeMonsterShader(GameObject pGo, bool pBool)
    {
        Renderer[] tfs = pGo.GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < tfs.Length; ++i)
        {
            for (int j = 0; j < tfs[i].materials.Length; ++j)
            {
                Material mat = tfs[i].materials[j];
                string str_shaderName = mat.shader.name;
                string str_fromShader = "SQ/MonsterShader";
                string str_toShader = "SQ/MonsterShaderOcc";
                if (pBool == false)
                {
                    str_fromShader = "SQ/MonsterShaderOcc";
                    str_toShader = "SQ/MonsterShader";
                }
                if (str_shaderName == str_fromShader)
                {
                    Shader shader = Shader.Find(str_toShader);
                    mat.shader = shader;
                }
            }
        }
    }
    /// <summary> 场景里怪物用的 shadow </summary>
    public static void ChangeShadowShader(Transform trans, float x, float y, float z, float w)
    {
        Renderer[] tfs = trans.GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < tfs.Length; ++i)
        {
            for (int j = 0; j < tfs[i].materials.Length; ++j)
            {
                Material mat = tfs[i].materials[j];
                string str_shaderName = mat.shader.name;
                // Only these four shaders have a shadow variant. Each is replaced by the shader
                // with "_Shadow" appended, and it receives the direction in _LightDir.
                if (str_shaderName == "SQ/MonsterShader" || 
                    str_shaderName == "SQ/MonsterShader_UVMask" || 
                    str_shaderName == "SQ/MonsterShaderTransBOSS" ||
                    str_shaderName == "SQ/PlayerShader")
                {
                    Shader shader = Shader.Find(str_shaderName + "_Shadow");
                    mat.shader = shader;
                    Vector4 pos = new Vector4(x, y, z, w);
                    mat.SetVector("_LightDir", pos);
                }
            }
        }
    }
    public static bool IsHasTheAnim(GameObject go, string pName)
    {
        Animation tem = go.GetComponent<Animation>();
        if (tem == null) {
            return false;
        }
        
        // Enumerating an Animation yields one AnimationState per clip, so this is a name lookup
        // over its clips.
        foreach (AnimationState var in tem) {
            if (var.name == pName) {
                return true;
            }
        }
        return false;
    }

    public static int AndOperation(int pNum, string pValue)
    {
        // pValue is parsed as a 16-bit integer, so it must lie within -32768..32767. For example,
        // 13 & "6" gives 1101 & 0110 = 4.
        return pNum & Convert.ToInt16(pValue);
    }
    
    /// <summary> 找名字为 pName 的组件 </summary>
    public static Transform GetTarnsformByName(Transform pTransform, string pName)
    {
        // Transform.Find first treats pName as a path below pTransform. Only if that fails is the
        // whole subtree searched, including inactive objects and pTransform itself. The first
        // match is returned, or null if there is none.
        Transform tem = pTransform.Find(pName);
        if (tem == null) {
            Transform[] tem2 = pTransform.GetComponentsInChildren<Transform>(true);
            for (int i = 0; i < tem2.Length; i++) {
                if (tem2[i].name == pName) {
                    return tem2[i];
                }
            }
        }
        return tem;
    }
    
    
    //两个数进行相与 
    public static long Band(long num1,long num2)
    {
        return (num1 & num2);
    }
    
    /// <summary>
    /// 右移
    /// </summary>
    public static int RShift(int num1, short bitNum)
    {
        // On int, >> is arithmetic, so negative numbers stay negative. The shift count is taken
        // modulo 32.
        return num1 >> bitNum;
    }
    /// <summary>
    /// 逻辑左移，左移空位补0
    /// </summary>
    public static int LShift(int num1, short bitNum)
    {
        // The shift count is taken modulo 32, and bits shifted past the top are lost.
        return num1 << bitNum;
    }

    /// <summary>
    /// 右移
    /// </summary>
    public static long High64(long num1, short bitNum)
    {
        // The long shift is arithmetic too, with the count taken modulo 64.
        return num1 >> bitNum;
    }

    /// <param name="input">带获取位的值</param>
    /// <param name="index">0开始</param>
    public static int GetbitValue(string input, int index)
    {
        try
        {
            // The value is copied byte by byte in the platform's memory order. The byte index and
            // the bit inside it are then counted from the most significant end.
            long data = long.Parse(input);
            int count = System.Runtime.InteropServices.Marshal.SizeOf(data);
            IntPtr p = System.Runtime.InteropServices.Marshal.AllocHGlobal(count);
            System.Runtime.InteropServices.Marshal.StructureToPtr(data, p, true);
            byte[] btarray = new byte[count];
            System.Runtime.InteropServices.Marshal.Copy(p, btarray, 0, count);
            int bitIndex = 0;
            index = Math.DivRem(index, 8, out bitIndex);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(p);

            // On a little-endian platform, index 0 is the top (sign) bit and index 63 is the
            // lowest bit. For example, "1" with index 63 reads btarray[0] >> 0 = 1. Any failure,
            // including unparsable input or index 64, which reaches btarray[-1], falls into the
            // catch and yields 0.
            return (btarray[count - index - 1] >> (8 - bitIndex -1)) & 0x01;
        }
        catch
        {
            return 0;
        }
    }

    public static bool IsSimulator()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            // Only Android is queried; every other platform reports false.
            return AndroidUtil.GetIsSimulator();
        }
        return false;
    }

    public static void SetBrightness(float Brightness)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidUtil.SetBrightness(Brightness);
        }
    }

    public static bool IsHasEnoughAvailMemory(int value)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            // The raw figure is divided by 1024 twice and compared with value in that unit, logged
            // as MB. Platforms other than Android always pass.
            int fMem = (int)(AndroidUtil.GetAvailableMemory() / 1024 / 1024);
            Debug.Log("GetAvailMemory: " + fMem + "MB");
            if (fMem < value)
                return false;
        }
        return true;
    }

    public static string Ckeditor(string msg) 
    {
        // Removes every tag-like span from "<" to the nearest ">". For example, "<b>hi</b>"
        // becomes "hi". "." does not match newlines, so a tag split across lines is kept.
        string ret = Regex.Replace(msg, "<.*?>", "");
        return ret;
    }
    
    public static string GetMD5HashCode(string str) 
    {
        MD5 md5 = new MD5CryptoServiceProvider();
        byte[] result = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(str));
        System.Text.StringBuilder restr = new System.Text.StringBuilder();
        for (int i = 0; i < result.Length; i++)
        {
            // "x2" gives two lowercase hex digits per byte, so the result is a 32-character
            // string.
            restr.Append(result[i].ToString("x2"));
        }
        return restr.ToString();
    }
    public static string GetMD5HashCode(byte[] bytes) 
    {
        MD5 md5 = new MD5CryptoServiceProvider();
        byte[] result = md5.ComputeHash(bytes);
        System.Text.StringBuilder restr = new System.Text.StringBuilder();
        for (int i = 0; i < result.Length; i++)
        {
            restr.Append(result[i].ToString("x2"));
        }
        return restr.ToString();
    }

    public static string ComputeMD5(string fileName)
    {
        string file_md5 = string.Empty;
        // A missing file yields an empty string rather than an exception.
        if (File.Exists(fileName))
        {
            using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                MD5 md5 = MD5.Create();
                byte[] fileMD5Bytes = md5.ComputeHash(fileStream);
                md5.Clear();
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < fileMD5Bytes.Length; i++)
                {
                    sb.Append(fileMD5Bytes[i].ToString("x2"));
                }
                file_md5 = sb.ToString();
            }
        }
        return file_md5;
    }

    [SLua.DoNotToLuaAttribute]
    public static string ZZBase64_Encode(string text)
    {
        return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(text));
    }

    [SLua.DoNotToLuaAttribute]
    public static string ZZBase64_Decode(string text)
    {
        byte[] bytes = System.Convert.FromBase64String(text);
        return System.Text.Encoding.UTF8.GetString(bytes);
    }

    [SLua.DoNotToLuaAttribute]
    public static Dictionary<string, object> Decode(string text)
    {
        // Undoes two layers of wrapping. First, the leading digit tells how many trailing
        // characters to drop. The middle is Base64-decoded after turning '|' back into the '='
        // padding. Second, the last character of that result tells how many leading characters to
        // skip. What remains, minus that last character, is decoded again into JSON text.
        if (text == "" || text == null)
        {
            Debug.LogError("text is null !");
            return null;
        }

        string p;
        string position;
        position = text.Substring(0, 1);
        // For a leading "2", Substring(1, Length - 3) drops the digit and two trailing characters.
        p = ZZBase64_Decode(text.Substring(1, text.Length - UtilObject.ToInt32(position) - 1).Replace("|", "="));
        position = p.Substring(p.Length - 1);
        text = ZZBase64_Decode(p.Substring(UtilObject.ToInt32(position), p.Length - 1 - UtilObject.ToInt32(position)).Replace("|", "="));
        if (text == "" || text == "[]")
        {
            // This only logs. A JSON array such as "[]" is not a dictionary, so the cast below
            // yields null.
            Debug.LogError("Decode text is null : " + text);
        }
        return Json.Deserialize(text) as Dictionary<string, object>;
    }
    public static string GetStrJsonValue(string jsonStr, string key)
    {
        try
        {
            Dictionary<string, object> dic = Json.Deserialize(jsonStr) as Dictionary<string, object>;
            // If parsing does not yield a dictionary, or the key maps to null, the exception is
            // caught and the input is returned unchanged, just as for a missing key.
            if (dic.ContainsKey(key))
            {
                return dic[key].ToString();
            }
            else
            {
                return jsonStr;
            }
        }
        catch (Exception)
        {
            return jsonStr;
        }
    }

    public static void PlayVideo(Transform pTrans, string pUrl)
    {
    }

    public static void DownPlayVideo(Transform pTrans, string pName , string pUrl)
    {
    }
    
    //Unity的Color转为16进制的值
    public static string ColorToHex(Color color)
    {
        int red = Mathf.RoundToInt(color.r * 255f);
        int green = Mathf.RoundToInt(color.g * 255f);
        int blue = Mathf.RoundToInt(color.b * 255f);
        int alpha = Mathf.RoundToInt(color.a * 255f);

        // 16进制格式化字符串
        string hex = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", red, green, blue, alpha);

        return hex;
    }

    //16进制的值转Unity的Color
    public static Color HexToColor(string hex)
    {
        // Expects at least eight hex characters in RRGGBBAA order with no '#'. Each byte is
        // divided by 255, so "FF8000FF" gives about (1, 0.502, 0, 1).
        byte br = byte.Parse(hex.Substring(0, 2), NumberStyles.HexNumber);
        byte bg = byte.Parse(hex.Substring(2, 2), NumberStyles.HexNumber);
        byte bb = byte.Parse(hex.Substring(4, 2), NumberStyles.HexNumber);
        byte alpha = byte.Parse(hex.Substring(6, 2), NumberStyles.HexNumber);
        float r = br / 255f;
        float g = bg / 255f;
        float b = bb / 255f;
        float a = alpha / 255f;

        return new Color(r, g, b, a);
    }
    
    /// <summary>
    /// 设置 transform 的世界坐标
    /// </summary>
    /// <param name="x">x</param>
    /// <param name="y">y</param>
    /// <param name="z">z</param>
    public static void SetPosition(Transform tf, float x, float y, float z)
    {
        // This setter and the ones below silently do nothing for a null transform.
        if (tf == null)
        {
            return;
        }
    
        tf.position = new Vector3(x, y, z);
    }
    
    /// <summary>
    /// 设置 transform 的本地坐标
    /// </summary>
    /// <param name="x">x</param>
    /// <param name="y">y</param>
    /// <param name="z">z</param>
    public static void SetLocalPosition(Transform tf, float x, float y, float z)
    {
        if (tf == null)
        {
            return;
        }
    
        tf.localPosition = new Vector3(x, y, z);
    }
    
    /// <summary>
    /// 设置 transform 的世界欧拉角
    /// </summary>
    /// <param name="x">x</param>
    /// <param name="y">y</param>
    /// <param name="z">z</param>
    public static void SetEulerAngles(Transform tf, float x, float y, float z)
    {
        if (tf == null)
        {
            return;
        }
    
        tf.eulerAngles = new Vector3(x, y, z);
    }
    
    /// <summary>
    /// 设置 transform 的本地欧拉角
    /// </summary>
    /// <param name="x">x</param>
    /// <param name="y">y</param>
    /// <param name="z">z</param>
    public static void SetLocalEulerAngles(Transform tf, float x, float y, float z)
    {
        if (tf == null)
        {
            return;
        }
    
        tf.localEulerAngles = new Vector3(x, y, z);
    }
    
    /// <summary>
    /// 设置 transform 的本地缩放
    /// </summary>
    /// <param name="x">x</param>
    /// <param name="y">y</param>
    /// <param name="z">z</param>
    public static void SetLocalScale(Transform tf, float x, float y, float z)
    {
        if (tf == null)
        {
            return;
        }
    
        tf.localScale = new Vector3(x, y, z);
    }
    
    /// <summary>
    /// 设置 transform 的父对象
    /// </summary>
    /// <param name="parent">父对象</param>
    public static void SetParent(Transform tf, Transform parent)
    {
        if (tf == null)
        {
            return;
        }
    
        // Assigning parent keeps the object's world position, rotation and scale, adjusting its
        // local values.
        tf.parent = parent;
    }

    public static string GetViewNameFromUIPath(string path)
    {
        if (path == null)
        {
            return string.Empty;
        }
        // Returns the second path segment. For example, "UI/Bag/BagView" gives "Bag". A path
        // without '/' gives an empty string.
        string[] tokens = path.Split('/');
        if (tokens.Length > 1)
        {
            return tokens[1];
        }
        return string.Empty;
    }
    
    public static float GetTransformLocalValue(Transform tf, int type, int index)
    {
        if (tf == null)
            return 0;

        // type selects 1 = position, 2 = rotation and 3 = scale, and index selects x, y or z as 1
        // to 3. Any other combination falls through to 0.
        switch (type)
        {
            case 1: //position
                switch (index)
                {
                    case 1:
                        return tf.localPosition.x;
                    case 2:
                        return tf.localPosition.y;
                    case 3:
                        return tf.localPosition.z;
                }
            break;
            case 2: //rotation
                switch (index)
                {
                    case 1:
                        return tf.localEulerAngles.x;
                    case 2:
                        return tf.localEulerAngles.y;
                    case 3:
                        return tf.localEulerAngles.z;
                }
           break;
           case 3: //scale
                switch (index)
                {
                    case 1:
                        return tf.localScale.x;
                    case 2:
                        return tf.localScale.y;
                    case 3:
                        return tf.localScale.z;
                }
           break;
        }

        return 0;
    }    
    
    public static float GetTransformValue(Transform tf, int type, int index)
    {
        if (tf == null)
            return 0;

        switch (type)
        {
            case 1: //position
                switch (index)
                {
                    case 1:
                        return tf.position.x;
                    case 2:
                        return tf.position.y;
                    case 3:
                        return tf.position.z;
                }
            break;
            case 2: //rotation
                switch (index)
                {
                    case 1:
                        return tf.eulerAngles.x;
                    case 2:
                        return tf.eulerAngles.y;
                    case 3:
                        return tf.eulerAngles.z;
                }
           break;
           // Scale comes from localScale here, even though position and rotation above are world
           // values.
           case 3: //scale
                switch (index)
                {
                    case 1:
                        return tf.localScale.x;
                    case 2:
                        return tf.localScale.y;
                    case 3:
                        return tf.localScale.z;
                }
           break;
        }

        return 0;
    }

    public static void ClearParticleAndTrail(GameObject go)
    {
        if (go == null)
            return;
        
        // true includes inactive descendants, so hidden effects are also reset.
        var particles = go.GetComponentsInChildren<ParticleSystem>(true);
        foreach (ParticleSystem particle in particles)
        {
            particle.Clear();
        }
        
        var trails = go.GetComponentsInChildren<TrailRenderer>(true);
        foreach (TrailRenderer trail in trails)
        {
            trail.Clear();
        }
    }

    #region 全局尾屏效果
    /// <summary>
    /// A constant flag, true on every platform.
    /// </summary>
    public static bool hasPartBloom
    {
        get
        {
            return true;
        }
    }

    public static void FogEnable(bool isEnable)
    {
        RenderSettings.fog = isEnable;
    }
    
    public static bool IsFogEnable()
    {
        return RenderSettings.fog;
    }
    
    public static void SetSkyBox(Material mat = null)
    {
        if (RenderSettings.skybox != null)
        {
            // The current skybox is saved only when it is not null. For example, starting with A,
            // SetSkyBox(B) and then SetSkyBox(C) leave B saved, so RevertSkyBox restores B, not A.
            lastSkyBoxMat = RenderSettings.skybox;
        }
        RenderSettings.skybox = mat;
    }

    public static void RevertSkyBox()
    {
        if (lastSkyBoxMat != null)
        {
            RenderSettings.skybox = lastSkyBoxMat;
            // Clearing the field makes a second revert do nothing until another SetSkyBox.
            lastSkyBoxMat = null;
        }
    }

    public static Material GetLastSkyBox()
    {
        return lastSkyBoxMat;
    }

    static Material lastSkyBoxMat = null;

    public static void SceObjEnable(bool isEnable)
    {
        // GameObject.Find only finds active objects, so once the container is hidden the cached
        // reference is the only way to turn it back on.
        var tgo = GameObject.Find("objsce_container");
        if (tgo == null)
        {
            tgo = objSce;
        }
        
        if (tgo == null)
            return;

        objSce = tgo;
        tgo.SetActive(isEnable);
        // The cache is only kept while the object is hidden.
        if (isEnable)
            objSce = null;
    }

    public static void SceTexiaoEnable(bool isEnable)
    {
        // This works like SceObjEnable but for the "texiao" object and its own cache.
        var tgo = GameObject.Find("texiao");
        if (tgo == null)
        {
            tgo = objTexiao;
        }
        
        if (tgo == null)
            return;

        objTexiao = tgo;
        tgo.SetActive(isEnable);
        if (isEnable)
            objTexiao = null;
    }
    
    static GameObject objSce;
    static GameObject objTexiao;
    #endregion
    
    /// <summary>
    /// 字符转换
    /// </summary>
    public static string EscapeCharacter(string url)
    {
        if(url.Contains("%")){
            // "%" is escaped first so that the "%" characters inserted by later replacements are
            // not escaped again. For example, "a b%" becomes "a%20b%25".
            url = url.Replace("%", "%25");
        }
        if(url.Contains("+")){
            url = url.Replace("+", "%2B");
        }
        if(url.Contains("#")){
            url = url.Replace("#", "%23");
        }
        if(url.Contains(" ")){
            url = url.Replace(" ", "%20");    
        }
        return url;
    }
    public static string GetPhoneInfo(int pKey)
    {
        // Keys 1 to 6 select lowercased processor, device and GPU strings (key 2 gives the core
        // count as text). Any other key returns an empty string.
        switch (pKey)
        {
           
                case 1:
                    return SystemInfo.processorType.ToLower();
                case 2:
                    return SystemInfo.processorCount.ToString();
                case 3:
                    return SystemInfo.deviceModel.ToLower();
                case 4:
                    return SystemInfo.graphicsDeviceName.ToLower();
                case 5:
                    return SystemInfo.graphicsDeviceVendor.ToLower();
                case 6:
                    return SystemInfo.graphicsDeviceVersion.ToLower();
                default:
                    break;                    
        }
        return "";
    }

    public static bool canSetModelRender
    {
        get { return true; }
    }
    
    public static void SetModelRenderQueue(GameObject avatargo, int pRenderQueue)
    {
        // Without true, inactive renderers are skipped. The object's own renderer is included.
        Renderer[] rendArray = avatargo.GetComponentsInChildren<Renderer>();
        if (rendArray != null)
        {
            foreach (Renderer rend in rendArray)
            {
                Material[] mats = rend.materials;
                for (int i = 0; i < mats.Length; ++i)
                {
                    if (mats[i] != null)
                    {
                        mats[i].renderQueue = pRenderQueue;
                    }
                }
            }
        }
    }

    public static void SetAvatarMaterial(GameObject avatargo, string matName)
    {
        if (avatargo == null)
        {
            return;
        }
        // Only the SkinnedMeshRenderer on avatargo itself is used, not those on children. Each
        // material whose name contains matName becomes fully transparent white.
        var smr = avatargo.GetComponent<SkinnedMeshRenderer>();
        if (smr == null)
        {
            return;
        }
        foreach (var m in smr.materials)
        {
            if (m.name.Contains(matName))
            {
                m.color = new Color(1, 1, 1, 0);
            }
        }
    }

    public static string GetObjectType(object obj)
    {
        // Returns the full type name, or null for a null object.
        return obj?.GetType().ToString();
    }
}
