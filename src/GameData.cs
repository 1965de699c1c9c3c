/*
 * Keeps a key-value store of game settings as JSON, combining a default file shipped in Resources
 * with a writable copy on local storage. Init must run before Save, Delete or GetLocalValue. It
 * loads the defaults, then either reads the existing local file or adopts the defaults and writes
 * them out, and finally invokes the callback. Save and Delete change the in-memory map and rewrite
 * the whole local file each time. All state lives in static fields behind a lazily created
 * singleton.
 */
using System;
using System.IO;
using System.Collections.Generic;
using MiniJSON;
using UnityEngine;
using UnityEngine.Events;
using SLua;
using UnityEngine.Android;

[CustomLuaClass]
public class GameData
{
	/// <summary>
	/// Static, so every reference from getInstance shares one pair of maps; m_gameData stays null
	/// until Init.
	/// </summary>
	private static GameData m_instance;
	private static Dictionary<string,object> m_gameData = null;
	private static Dictionary<string,object> m_sourceData = null;

	// 默认参数
	public static string key_bigVersion = "bigVersion";
	public static string key_miniVersion = "miniVersion";
	public static string key_auditVersion = "auditVersion";

	//bundle版本号
	public static string key_bundleVersionCode = "bundleVersionCode";

	public static string key_hotfix_flag = "hotfix_flag";

	// android包类型
	public static string key_packgeType = "packgeType";
	
	// android platform指令
	public static string key_platformMacro = "platformMacro";

	// 分包次序
	public static string key_subpackageIndex = "subpackageIndex";
	
	// 分包总数
	public static string key_subpackageTotal = "subpackageTotal";
	
	// debug日志地址

	public static string key_debug_log_local = "debug_log_local";

	public static string key_debug_log_https = "debug_log_https";

	public static string key_external_test = "external_test";

	public static string key_external_channel_id = "external_channel_id";

	public static string key_internal_channel_id = "internal_channel_id";

	public static GameData getInstance()
	{
		if(m_instance == null)
		{
			m_instance = new GameData();
		}

		return m_instance;
	}

	/// <summary>
	/// Init this instance.
	/// </summary>
	public void Init(EVENT_VOID func)
	{
		//加载资源文件
		m_sourceData = ReadFileBySource();
		//判断是否有本地文件
		if (GlobalPath.CheckDataGamePath())
		{
			//加载本地文件
			m_gameData = ReadFileByLocal();
		}
		else
		{
			//替换本地文件
			m_gameData = m_sourceData;
			//写入本地文件
			WriteFile();
		}

		// The callback runs synchronously after loading and any first write; a null callback is
		// skipped.
		if(func != null)
		{
			func();
		}
	}

	/// <summary>
	/// 读取Resources文件
	/// </summary>
	/// <returns>The file.</returns>
	Dictionary<string,object> ReadFileBySource()
	{
		//读取声明
		string p_path = GlobalPath.PATH_GAME_DATA_RESOURCE;
		TextAsset p_file = Resources.Load<TextAsset>(p_path);
		// A missing resource logs an error and leaves the default map null, which GetSourceValue
		// handles by returning null.
		if(p_file == null)
		{
			Debug.LogError("Load Path: " + p_path + "fail.");
			return null;
		}

		return (Json.Deserialize(p_file.text) as Dictionary<string,object>);
	}
	
	/// <summary>
	/// 读取本地文件
	/// </summary>
	/// <returns>The file.</returns>
	Dictionary<string,object> ReadFileByLocal()
	{
		// A file whose JSON is not an object yields null from the cast.
		string _Data = System.IO.File.ReadAllText(GlobalPath.PATH_GAME_DATA_ROOT);
		return (Json.Deserialize(_Data) as Dictionary<string,object>);
	}
	
	/// <summary>
	/// 写入本地文件
	/// </summary>
	/// <returns>The file.</returns>
	void WriteFile()
	{
		string p_path = "";
		// 只允许在读写地址存储
		p_path = GlobalPath.PATH_GAME_DATA_ROOT;
		Debug.Log("WriteFile: " + p_path);

		string p_data = Json.Serialize(m_gameData);

		// FileMode.Create truncates an existing file, so each write replaces it with the whole
		// current map.
		FileStream p_file = new FileStream(p_path, FileMode.Create, FileAccess.Write);
		StreamWriter p_stream = new StreamWriter(p_file);
		p_stream.Write(p_data);
		p_stream.Flush();
		p_stream.Close();
		p_file.Close();

		Debug.Log("GameData.WriteFile Succeed");
	}
	
	/// <summary>
	/// 储存数据
	/// </summary>
	public void Save(string key, System.Object obj)
	{
		if(m_gameData.ContainsKey(key))
		{
			m_gameData[key] = obj;
		}
		else
		{
			m_gameData.Add(key,obj);
		}

		// Every Save rewrites the full file, so storing several keys costs one write each.
		WriteFile();
	}

	/// <summary>
	/// 删除数据
	/// </summary>
	public void Delete(string key)
	{
		if(m_gameData.ContainsKey(key))
		{
			m_gameData.Remove(key);
		}

		// The file is rewritten even when the key was absent.
		WriteFile();
	}
	
	public string GetLocalValue(string key)
	{
		if(m_gameData.ContainsKey(key))
		{
			// Values come back through ToString, so a stored number is returned as text.
			return m_gameData[key].ToString();
		}
		else
		{
			return null;
		}
	}
	
	public string GetSourceValue(string key)
	{
		if (m_sourceData != null)
		{
			if (m_sourceData.ContainsKey(key))
			{
				return m_sourceData[key].ToString();
			}
		}

		return null;
	}

	[DoNotToLua]
	public void ReplaceSourceToLocal()
	{
		// This makes the local map the very dictionary that holds the defaults, as Init's
		// first-run branch also does. Later Save and Delete calls then change what GetSourceValue
		// returns.
		m_gameData = m_sourceData;
		WriteFile();
	}
	[DoNotToLua]
	public static string GetIOSStreamingAssetKey(bool isEditor)
	{
		string path = "";
		// In the editor the lookup is skipped and path stays empty, so the empty string is
		// returned.
		if(!isEditor)
		{
			path = getInstance().GetSourceValue(key_auditVersion);
		}
		// Takes the last four characters of the audit version; a missing or shorter value is
		// returned as it is.
		if(path == null || path.Length < 4)
		{
			return path ?? "";
		}
		// An audit version of "1.0.0123" gives "0123".
		string path1 = path.Substring(path.Length - 4,4);
		return path1;
	}
}
