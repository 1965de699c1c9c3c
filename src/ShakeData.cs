using SLua;

/// <summary>
/// The camera shake settings under the name CCutscenesCamera and Lua use; the members are ShakeOrder's.
/// </summary>
[CustomLuaClass]
public class ShakeData : ShakeOrder
{
}
