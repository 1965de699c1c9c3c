using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SLua;
using UnityEngine;
using Xunit;

public class LuaBindingTests
{
	static object Lua(string code)
	{
		return CLuaManager.getInstance().m_LuaState.doString(code);
	}

	[Fact]
	public void MainChunkInTheHotfixFolderDrivesTheCSharpClasses()
	{
		TestRoot.Fresh();
		Directory.CreateDirectory(GlobalPath.PATH_LUA);
		string main = GlobalPath.PATH_LUA + "main.lua";
		File.WriteAllText(main, @"
dist = CMathX.DistanceOfHorizontal({x = 0, y = 0, z = 0}, {x = 3, y = 5, z = 4})
ext = GlobalPath.Extension_Lua
TimeManager.RunAfterFrame(2, function(a) fired = a end, 'late')
avatars = CAvatarManager.getInstance()
ui = CMonUIManager.getInstance()
ok, err = pcall(CMathX.VectorTranslator, {x = 1, y = 1, z = 1}, 'big', 0, false)
print('[lua] hotfix main', dist)");
		List<string> log;
		try
		{
			log = TestRoot.StartGame();
			TestRoot.Frames(3);
		}
		finally
		{
			File.Delete(main);
		}
		Assert.Contains("[lua] hotfix main\t5.0", log);
		Assert.Equal(".lua", Lua("return ext"));
		Assert.Equal("late", Lua("return fired"));
		Assert.Same(CAvatarManager.getInstance(), Lua("return avatars"));
		Assert.Same(CMonUIManager.getInstance(), Lua("return ui"));
		Assert.Equal(false, Lua("return ok"));
		Assert.StartsWith("CMathX.VectorTranslator: bad argument #2", (string)Lua("return err"));
	}

	[Fact]
	public void EveryBinderEntryRegistersOnceOnOneState()
	{
		Action<IntPtr>[] list = BindCustom.GetBindList();
		Assert.Equal(313, list.Length);
		Assert.Equal(list.Length, list.Select(reg => reg.Method.DeclaringType).Distinct().Count());
		var types = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a => a.GetTypes())
			.GroupBy(t => (t.FullName ?? "").Replace('.', '_').Replace('+', '_')).ToDictionary(g => g.Key, g => g.First());
		int enums = list.Count(reg => types.TryGetValue(reg.Method.DeclaringType.Name.Substring(4), out Type t) && t.IsEnum);
		var svr = new LuaSvr();
		svr.init(null, null);
		// Every other entry, and each of the engine's parent chain, leaves one class table, each under a name of its own.
		object classes = svr.luaState.doString(@"
local seen, n = {}, 0
for _, c in pairs(debug.getregistry()) do
	if type(c) == 'table' and rawget(c, 'mt') and rawget(c, 'st') and c.name ~= 'nil' then
		assert(not seen[c.name], c.name)
		seen[c.name] = true
		n = n + 1
	end
end
return n");
		Assert.Equal((long)(list.Length - enums + BindUnity.GetBindList().Length), classes);
	}

	[Fact]
	public void WrappersConvertDelegatesOverloadsEnumsAndIndexersAndNameTheFailingMember()
	{
		TestRoot.StartGame();
		// Overloads are told apart by the Lua value: a string, or a table of bytes.
		Assert.Equal(Util.GetMD5HashCode("abc"), Lua("return Util.GetMD5HashCode('abc')"));
		Assert.Equal(Util.GetMD5HashCode(new byte[] { 1, 2, 3 }), Lua("return Util.GetMD5HashCode({1, 2, 3})"));
		// Enums travel as numbers, both ways, and their tables hold the values.
		var player = new GameObject("sound").AddComponent<SoundPlayer>();
		Lua("function mode(p) p.playerMode = CHeadAnchor.Top return p.playerMode end");
		Assert.Equal((long)SoundPlayer.PlayerMode.INTER, CLuaManager.getInstance().callFunction("mode", player));
		Assert.Equal(SoundPlayer.PlayerMode.INTER, player.playerMode);
		// A Lua function becomes the delegate a C# member takes; params and indexers reach .NET's types.
		Lua("calls = {} id = TimeManager.RunFrameEvery(1, function(a) calls[#calls + 1] = a end, 'tick')");
		TestRoot.Frames(3);
		Lua("TimeManager.RemoveSchedule(id)");
		TestRoot.Frames(2);
		Assert.Equal(3L, Lua("return #calls"));
		Assert.Equal("a-2", Lua("return System.String.Format('{0}-{1}', 'a', 2)"));
		Assert.Equal(7L, Lua("local l = System.Collections.Generic.List_1_int() l:Add(4) l:Add(5) l[1] = 7 return l[1]"));
		// A wrong argument or a C# exception comes back to Lua as an error naming the member.
		Lua("function bad(p) return select(2, pcall(function() p.playerMode = 'loud' end)) end");
		Assert.EndsWith("SoundPlayer.playerMode: bad argument #2 (PlayerMode expected, got string)", (string)CLuaManager.getInstance().callFunction("bad", player));
		Assert.Contains("List_1_int.getItem: System.ArgumentOutOfRangeException", (string)Lua("return select(2, pcall(function() return System.Collections.Generic.List_1_int()[3] end))"));
	}
}
