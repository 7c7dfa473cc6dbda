// Stand-in of the SLua runtime: only the members that the src/Lua_*.cs bindings call, written from
// those callers on top of the KeraLua package, which does the Lua work. Not the real SLua.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using KeraLua;

namespace SLua
{
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate int LuaCSFunction(IntPtr l);

	/// <summary>Marks a method that native Lua code calls back into.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
	}

	/// <summary>
	/// Base of the bindings. getTypeTable pushes a type's Lua name and its member table, addMember
	/// fills that table (a method by name, a property as {getter, setter}), and createTypeMetatable
	/// hands both to the Lua glue below, which makes the global type table and the instances'
	/// metatable. A C# object reaches Lua as a userdata holding a GCHandle.
	/// </summary>
	public class LuaObject
	{
		// The glue runs once per state. Property access raises its Lua error here, in Lua, so that
		// no error jumps over managed frames. Each accessor ends in a tail call to check, so that
		// level 2 of error is the script's line.
		const string Glue = @"
local gc, eq, len, reflect = ...
local metas, classes = {}, {}
local function check(ok, v)
	if not ok then error(v, 2) end
	return v
end
local function define(name, members, ctor, typeName, parentName)
	if parentName then setmetatable(members, {__index = classes[parentName]}) end
	classes[typeName] = members
	local function index(o, k)
		local m = members[k]
		if type(m) ~= 'table' then return m end
		return check(m[1](o))
	end
	local function newindex(o, k, v)
		local m = members[k]
		if type(m) ~= 'table' then error(name .. ' has no property ' .. tostring(k), 2) end
		if not m[2] then error(name .. '.' .. k .. ' is read-only', 2) end
		return check(m[2](o, v))
	end
	metas[typeName] = {__index = index, __newindex = newindex, __gc = gc, __eq = eq, slua = true}
	_G[name] = setmetatable({}, {__index = index, __newindex = newindex, __call = ctor})
end
metas[''] = {__index = function(o, k) return check(reflect(o, k)) end, __len = len, __gc = gc, __eq = eq, slua = true}
return define, metas";
		const string Define = "SLua.define", Metas = "SLua.metas";

		static readonly LuaFunction gcFunction = gc, eqFunction = eq, lenFunction = len, reflectFunction = reflect;
		static readonly List<Delegate> alive = new List<Delegate>();

		static void pushFunction(Lua L, LuaCSFunction f)
		{
			if (f == null)
			{
				L.PushNil();
				return;
			}
			LuaFunction native = new LuaFunction(f);
			lock (alive) alive.Add(native);
			L.PushCFunction(native);
		}

		public static void getTypeTable(IntPtr l, string t)
		{
			Lua L = Lua.FromIntPtr(l);
			if (L.GetField(LuaRegistry.Index, Define) != LuaType.Function)
			{
				L.LoadString(Glue, "SLua");
				L.PushCFunction(gcFunction);
				L.PushCFunction(eqFunction);
				L.PushCFunction(lenFunction);
				L.PushCFunction(reflectFunction);
				L.Call(4, 2);
				L.SetField((int)LuaRegistry.Index, Metas);
				L.SetField((int)LuaRegistry.Index, Define);
			}
			L.Pop(1);
			L.PushString(t);
			L.NewTable();
		}

		/// <summary>A method keeps its wrapper's name; a static one's "_s" suffix is dropped.</summary>
		public static void addMember(IntPtr l, LuaCSFunction f)
		{
			string name = f.Method.Name;
			if (name.EndsWith("_s")) name = name.Substring(0, name.Length - 2);
			Lua L = Lua.FromIntPtr(l);
			pushFunction(L, f);
			L.SetField(-2, name);
		}

		/// <summary>
		/// The receiver is whatever Lua indexes, an instance or the type table, so one lookup serves
		/// instance and static properties alike.
		/// </summary>
		public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
		{
			Lua L = Lua.FromIntPtr(l);
			L.CreateTable(2, 0);
			pushFunction(L, get);
			L.RawSetInteger(-2, 1);
			pushFunction(L, set);
			L.RawSetInteger(-2, 2);
			L.SetField(-2, name);
		}

		public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
		{
			createTypeMetatable(l, con, self, null);
		}

		public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
		{
			Lua L = Lua.FromIntPtr(l);
			L.GetField(LuaRegistry.Index, Define);
			L.Insert(-3);
			pushFunction(L, con);
			L.PushString(self.FullName);
			if (parent == null) L.PushNil();
			else L.PushString(parent.FullName);
			if (L.PCall(5, 0, 0) != LuaStatus.OK) throw new Exception(L.ToString(-1, false));
		}

		/// <summary>The C# object of a userdata made here, or null for any other value.</summary>
		static object toObject(Lua L, int p)
		{
			if (L.Type(p) != LuaType.UserData || L.GetMetaField(p, "slua") == LuaType.Nil) return null;
			L.Pop(1);
			return GCHandle.FromIntPtr(Marshal.ReadIntPtr(L.ToUserData(p))).Target;
		}

		/// <summary>
		/// Reads the value at p as type t. A table read as a class makes a new object whose public
		/// fields are set from the table's keys.
		/// </summary>
		static object toType(Lua L, int p, Type t)
		{
			p = L.AbsIndex(p);
			LuaType lt = L.Type(p);
			if (lt == LuaType.Nil && !t.IsValueType) return null;
			if (t == typeof(string) && L.IsString(p)) return L.ToString(p, false);
			if (t == typeof(bool) && lt == LuaType.Boolean) return L.ToBoolean(p);
			if (t.IsEnum && L.IsNumber(p)) return Enum.ToObject(t, (long)L.ToNumber(p));
			if (t.IsPrimitive && L.IsNumber(p)) return Convert.ChangeType(L.ToNumber(p), t);
			object o = toObject(L, p);
			if (o != null && t.IsInstanceOfType(o)) return o;
			if (lt == LuaType.Table && t.IsClass && t != typeof(string))
			{
				o = Activator.CreateInstance(t);
				L.PushNil();
				while (L.Next(p))
				{
					FieldInfo f = L.Type(-2) == LuaType.String ? t.GetField(L.ToString(-2, false)) : null;
					if (f == null) throw new Exception(t.Name + " has no field " + L.ToString(-2));
					f.SetValue(o, toType(L, -1, f.FieldType));
					L.Pop(1);
				}
				return o;
			}
			throw new Exception(string.Format("{0} expected at argument {1}, got {2}", t.Name, p, L.TypeName(lt)));
		}

		public static object checkSelf(IntPtr l)
		{
			object o = toObject(Lua.FromIntPtr(l), 1);
			if (o == null) throw new Exception("no receiver at argument 1: call the method with ':'");
			return o;
		}

		public static void checkType(IntPtr l, int p, out string v)
		{
			checkType<string>(l, p, out v);
		}

		public static void checkType(IntPtr l, int p, out float v)
		{
			checkType<float>(l, p, out v);
		}

		public static void checkType(IntPtr l, int p, out int v)
		{
			checkType<int>(l, p, out v);
		}

		public static void checkType(IntPtr l, int p, out bool v)
		{
			checkType<bool>(l, p, out v);
		}

		public static void checkType<T>(IntPtr l, int p, out T v)
		{
			v = (T)toType(Lua.FromIntPtr(l), p, typeof(T));
		}

		/// <summary>An enum crosses as its integer.</summary>
		public static void checkEnum<T>(IntPtr l, int p, out T v)
		{
			checkType(l, p, out v);
		}

		/// <summary>
		/// Plain values as Lua values; any other object as a userdata with the members of its type's
		/// binding, or of its nearest registered base type, else with its fields, properties, list
		/// items and (string-keyed) dictionary entries read by reflection.
		/// </summary>
		public static void pushValue(IntPtr l, object o)
		{
			Lua L = Lua.FromIntPtr(l);
			if (o == null) L.PushNil();
			else if (o is bool) L.PushBoolean((bool)o);
			else if (o is string) L.PushString((string)o);
			else if (o is float || o is double) L.PushNumber(Convert.ToDouble(o));
			else if (o is Enum || o.GetType().IsPrimitive) L.PushInteger(Convert.ToInt64(o));
			else
			{
				Marshal.WriteIntPtr(L.NewUserData(IntPtr.Size), GCHandle.ToIntPtr(GCHandle.Alloc(o)));
				L.GetField(LuaRegistry.Index, Metas);
				Type t = o.GetType();
				while (t != null && L.GetField(-1, t.FullName) == LuaType.Nil)
				{
					L.Pop(1);
					t = t.BaseType;
				}
				if (t == null) L.GetField(-1, "");
				L.SetMetaTable(-3);
				L.Pop(1);
			}
		}

		public static void pushEnum(IntPtr l, int e)
		{
			Lua.FromIntPtr(l).PushInteger(e);
		}

		/// <summary>Answers the Lua caller false and the message; raises no Lua error.</summary>
		public static int error(IntPtr l, Exception e)
		{
			Lua L = Lua.FromIntPtr(l);
			L.PushBoolean(false);
			L.PushString(e.Message);
			return 2;
		}

		static int gc(IntPtr l)
		{
			GCHandle.FromIntPtr(Marshal.ReadIntPtr(Lua.FromIntPtr(l).ToUserData(1))).Free();
			return 0;
		}

		static int eq(IntPtr l)
		{
			Lua L = Lua.FromIntPtr(l);
			L.PushBoolean(Equals(toObject(L, 1), toObject(L, 2)));
			return 1;
		}

		static int len(IntPtr l)
		{
			Lua L = Lua.FromIntPtr(l);
			ICollection c = toObject(L, 1) as ICollection;
			L.PushInteger(c == null ? 0 : c.Count);
			return 1;
		}

		/// <summary>Reads a plain object's member: true and the value, or false and the message.</summary>
		static int reflect(IntPtr l)
		{
			try
			{
				Lua L = Lua.FromIntPtr(l);
				object o = toObject(L, 1), v = null;
				if (o is IList && L.IsInteger(2))
				{
					IList list = (IList)o;
					long i = L.ToInteger(2);
					if (i >= 1 && i <= list.Count) v = list[(int)i - 1];
				}
				else if (o is IDictionary) v = ((IDictionary)o)[L.ToString(2, false)];
				else if (L.Type(2) == LuaType.String)
				{
					string k = L.ToString(2, false);
					FieldInfo f = o.GetType().GetField(k);
					PropertyInfo p = f == null ? o.GetType().GetProperty(k) : null;
					v = f != null ? f.GetValue(o) : p != null ? p.GetValue(o, null) : null;
				}
				pushValue(l, true);
				pushValue(l, v);
				return 2;
			}
			catch (Exception e)
			{
				return error(l, e);
			}
		}
	}
}
