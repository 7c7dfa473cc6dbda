using System;
using KeraLua;

/// <summary>The host's part: a Lua state with the standard libraries, the bindings, and the script named.</summary>
class Program
{
	static int Main(string[] args)
	{
		using (Lua lua = new Lua())
		{
			foreach (Action<IntPtr> reg in LuaBindList.GetBindList())
				reg(lua.Handle);
			if (lua.DoFile(args[0]))
			{
				Console.Error.WriteLine(lua.ToString(-1, false));
				return 1;
			}
		}
		return 0;
	}
}
