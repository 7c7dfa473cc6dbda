/*
 * Exposes CAreaInfo to Lua through SLua: a parameterless constructor, three static methods and
 * three static fields. Each wrapper pushes true followed by its result, and turns any exception
 * into a Lua error through error(l,e).
 */
using System;

public class Lua_CAreaInfo : SLua.LuaObject
{
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            CAreaInfo o;
			o=new CAreaInfo();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
	/// <summary>
	/// Static wrappers have no instance, so the string argument comes from slot 1, not slot 2. The
	/// boolean result is pushed after true.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int IsExist_s(IntPtr l)
    {
        try
        {
			System.String a1;
			checkType(l,1,out a1);
			System.Boolean o;
			o=CAreaInfo.IsExist(a1);
			pushValue(l,true);
			pushValue(l,o);
			return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
	/// <summary>
	/// Pushes the ArrayList returned for the key in slot 1 after true.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int GetValue_s(IntPtr l)
    {
        try
        {
			System.String a1;
			checkType(l,1,out a1);
			System.Collections.ArrayList o;
			o=CAreaInfo.GetValue(a1);
			pushValue(l,true);
			pushValue(l,o);
			return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int isReload_s(IntPtr l)
    {
        try
        {
			System.Boolean o;
			o=CAreaInfo.isReload();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_reload(IntPtr l)
    {
        try {
			pushValue(l,true);
			pushValue(l,CAreaInfo.reload);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	/// <summary>
	/// Even this static setter reads its value from slot 2. The field is static, so the new value
	/// is seen by all code that reads CAreaInfo.reload.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int set_reload(IntPtr l)
    {
        try {
			System.Boolean v;
			checkType(l,2,out v);
			CAreaInfo.reload=v;
			pushValue(l,true);
			return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_areaInfo(IntPtr l)
    {
        try {
			pushValue(l,true);
			pushValue(l,CAreaInfo.areaInfo);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_areaData(IntPtr l)
    {
        try {
			pushValue(l,true);
			pushValue(l,CAreaInfo.areaData);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Here false marks every member as static. areaInfo and areaData get null setters, so Lua can
    /// only read them.
    /// </summary>
    static public void reg(IntPtr l) {
		getTypeTable(l,"CAreaInfo");
		addMember(l,IsExist_s);
		addMember(l,GetValue_s);
		addMember(l,isReload_s);
		addMember(l,"reload",get_reload,set_reload,false);
		addMember(l,"areaInfo",get_areaInfo,null,false);
		addMember(l,"areaData",get_areaData,null,false);
		createTypeMetatable(l,constructor, typeof(CAreaInfo));
    }
}
