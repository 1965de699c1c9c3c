// Stand-in for NGUI's Localization: the languages named in the header row (KEY,lang...) of the Resources text "Localization" and the chosen language; the fork's Clear/AddWord/Translate hand on to the game's XULocalization.Localization.
using System;
using System.Linq;
using UnityEngine;

public static class Localization
{
	static string[] mLanguages;
	public static string language = "English";

	public static string[] knownLanguages
	{
		get
		{
			var csv = mLanguages == null ? Resources.Load<TextAsset>("Localization") : null;
			if (csv != null) mLanguages = csv.text.Split('\n')[0].Trim().Split(',').Skip(1).ToArray();
			return mLanguages;
		}
	}

	// XULocalization lives in the game's assembly, which references this one: reached by name.
	static object Xu(string method, params object[] args)
	{
		return Type.GetType("XULocalization.Localization, Game").GetMethod(method).Invoke(null, args);
	}

	public static void Clear() { Xu("Clear"); }
	public static void AddWord(string source, string dest) { Xu("AddWord", source, dest); }
	public static string Translate(string text) { return (string)Xu("Translate", text); }
}
