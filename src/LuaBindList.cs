using System;

/// <summary>The bind list: each binding's reg, for the host to run on a new Lua state, in this order.</summary>
public static class LuaBindList
{
	public static Action<IntPtr>[] GetBindList()
	{
		// SDKInterface's binding comes before SDKInterfaceAndroid's, which names it as its parent.
		return new Action<IntPtr>[] { Lua_CAnimationUnit.reg, Lua_CAreaInfo.reg, Lua_SDKInterface.reg, Lua_SDKInterfaceAndroid.reg };
	}
}
