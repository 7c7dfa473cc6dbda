/*
 * Exposes CAnimationUnit to Lua through SLua: each static wrapper takes the Lua state pointer,
 * reads its arguments from the Lua stack, calls the matching constructor, method, field or
 * property on the C# object, and pushes the results back. Every wrapper pushes true first and then
 * at most one value, and returns how many values it pushed. Exceptions are caught and handed to
 * error(l,e), so they are reported to Lua instead of crossing the native callback boundary. reg
 * binds the wrappers to a type table named CAnimationUnit and must run before Lua scripts can use
 * the type.
 */
using System;
using System.Collections.Generic;

public class Lua_CAnimationUnit : SLua.LuaObject
{
	/// <summary>
	/// Reads a string, a float and a string from stack slots 2, 3 and 4, skipping slot 1, and
	/// passes them to the constructor in that order. On success it returns two values: true, then
	/// the new object.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            CAnimationUnit o;
			System.String a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			o=new CAnimationUnit(a1,a2,a3);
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
	/// Slot 1 holds the instance, which checkSelf fetches and the code casts to CAnimationUnit. An
	/// object of another type fails the cast and reaches the catch. The float comes from slot 2,
	/// and only true is returned.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int SetClipLength(IntPtr l)
    {
        try
        {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.SetClipLength(a1);
			pushValue(l,true);
			return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
	/// <summary>
	/// Takes no arguments beyond the instance and returns only true, so Lua gets no value back from
	/// the call.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int SetLoopTime(IntPtr l)
    {
        try
        {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			self.SetLoopTime();
			pushValue(l,true);
			return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
	/// <summary>
	/// Passes the string from slot 2 to the lookup and pushes whatever CClipEvent it returns after
	/// true. What Lua sees for an unknown key depends on GetClipEvent itself.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int GetClipEvent(IntPtr l)
    {
        try
        {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			CClipEvent ret=self.GetClipEvent(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
	/// <summary>
	/// Arguments are positional: string, string, float, string from slots 2 to 5. A Lua caller that
	/// swaps the float with one of the strings hits a type mismatch in checkType.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int AddClipEvent(IntPtr l)
    {
        try
        {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			System.String a4;
			checkType(l,5,out a4);
			self.AddClipEvent(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
	/// <summary>
	/// Reads a single string key from slot 2 and forwards it. Only the status flag goes back to
	/// Lua.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int RemoveClipEvent(IntPtr l)
    {
        try
        {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.RemoveClipEvent(a1);
			pushValue(l,true);
			return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
	/// <summary>
	/// Takes no arguments and returns only true.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int ClearClipEvent(IntPtr l)
    {
        try
        {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			self.ClearClipEvent();
			pushValue(l,true);
			return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
	/// <summary>
	/// Getter pattern used by every property below: push true, push the current value, return 2.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_crossMode(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.crossMode);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	/// <summary>
	/// Setter pattern used by every writable property below: the new value is read from slot 2 with
	/// the type the field declares, then assigned, and only true is returned.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int set_crossMode(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.crossMode=v;
			pushValue(l,true);
			return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_m_fClipLength(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_fClipLength);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int set_m_fClipLength(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_fClipLength=v;
			pushValue(l,true);
			return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_m_fTimePlay(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_fTimePlay);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int set_m_fTimePlay(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_fTimePlay=v;
			pushValue(l,true);
			return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	/// <summary>
	/// The UnityEngine.WrapMode value is cast to int and pushed with pushEnum, so Lua receives a
	/// number, not a name.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_wrapMode(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.wrapMode);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	/// <summary>
	/// checkEnum converts the number in slot 2 back into WrapMode, so Lua must pass the numeric
	/// value that get_wrapMode hands out.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int set_wrapMode(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			UnityEngine.WrapMode v;
			checkEnum(l,2,out v);
			self.wrapMode=v;
			pushValue(l,true);
			return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_isCrossMode(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isCrossMode);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int set_isCrossMode(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isCrossMode=v;
			pushValue(l,true);
			return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_m_FadeFactor(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FadeFactor);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int set_m_FadeFactor(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_FadeFactor=v;
			pushValue(l,true);
			return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_loopTime(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.loopTime);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	/// <summary>
	/// loopTime is an Int32, so the value in slot 2 is read as an integer, not as a float.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int set_loopTime(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.loopTime=v;
			pushValue(l,true);
			return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_m_uid(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_uid);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int set_m_uid(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.m_uid=v;
			pushValue(l,true);
			return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_m_listClipEvent(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_listClipEvent);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	/// <summary>
	/// Assigns the list read from slot 2 to the field, replacing the list reference held before.
	/// Entries are not merged into the existing list.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int set_m_listClipEvent(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			System.Collections.Generic.List<CClipEvent> v;
			checkType(l,2,out v);
			self.m_listClipEvent=v;
			pushValue(l,true);
			return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_name(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.name);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int set_name(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
			pushValue(l,true);
			return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	/// <summary>
	/// No setter exists for this property: reg passes null in its place, so Lua can only read it.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_animationRatio(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.animationRatio);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_IsPlaying(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsPlaying);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_IsOver(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsOver);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	/// <summary>
	/// CrossMode and crossMode are registered as two separate members. Lua member names are
	/// case-sensitive, so each name reaches its own getter and setter.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int get_CrossMode(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CrossMode);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    static public int set_CrossMode(IntPtr l)
    {
        try {
            CAnimationUnit self=(CAnimationUnit)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.CrossMode=v;
			pushValue(l,true);
			return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// The order of calls matters. getTypeTable opens the table, the addMember calls fill it, and
    /// createTypeMetatable finishes it with the constructor and the C# type. Methods are added by
    /// delegate alone. Fields and properties are added by name with a getter and a setter, and true
    /// marks each of them as an instance member.
    /// </summary>
    static public void reg(IntPtr l) {
		getTypeTable(l,"CAnimationUnit");
		addMember(l,SetClipLength);
		addMember(l,SetLoopTime);
		addMember(l,GetClipEvent);
		addMember(l,AddClipEvent);
		addMember(l,RemoveClipEvent);
		addMember(l,ClearClipEvent);
		addMember(l,"crossMode",get_crossMode,set_crossMode,true);
		addMember(l,"m_fClipLength",get_m_fClipLength,set_m_fClipLength,true);
		addMember(l,"m_fTimePlay",get_m_fTimePlay,set_m_fTimePlay,true);
		addMember(l,"wrapMode",get_wrapMode,set_wrapMode,true);
		addMember(l,"isCrossMode",get_isCrossMode,set_isCrossMode,true);
		addMember(l,"m_FadeFactor",get_m_FadeFactor,set_m_FadeFactor,true);
		addMember(l,"loopTime",get_loopTime,set_loopTime,true);
		addMember(l,"m_uid",get_m_uid,set_m_uid,true);
		addMember(l,"m_listClipEvent",get_m_listClipEvent,set_m_listClipEvent,true);
		addMember(l,"name",get_name,set_name,true);
		// animationRatio, IsPlaying and IsOver get null setters, so Lua can read these three but
		// cannot assign them.
		addMember(l,"animationRatio",get_animationRatio,null,true);
		addMember(l,"IsPlaying",get_IsPlaying,null,true);
		addMember(l,"IsOver",get_IsOver,null,true);
		addMember(l,"CrossMode",get_CrossMode,set_CrossMode,true);
		createTypeMetatable(l,constructor, typeof(CAnimationUnit));
    }
}
