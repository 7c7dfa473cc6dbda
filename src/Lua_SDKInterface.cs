/*
 * Exposes an SDKInterface object to Lua scripts through SLua. Each static wrapper takes the Lua
 * state, fetches the receiver with checkSelf, reads any further arguments from consecutive stack
 * slots, calls the SDKInterface method of the same name and pushes the results back. Every wrapper
 * first pushes true and then, only when the wrapped method returns a value, that value, and it
 * returns how many values it pushed. Exceptions in any wrapper go to LuaObject.error instead of
 * escaping into native Lua code. The wrappers become reachable from Lua only after reg has run
 * against the state, building the SDKInterface type table, the static Instance property and the
 * metatable.
 */
using System;

/// <summary>
/// Holds no state of its own; every wrapper works only on the Lua stack it is given and on the
/// SDKInterface instance found on that stack, so wrappers can be called in any order.
/// </summary>
public class Lua_SDKInterface : SLua.LuaObject
{
	/// <summary>
	/// The attribute marks each wrapper as a callback that native Lua code can invoke, which
	/// ahead-of-time compiled platforms require for static methods passed as LuaCSFunction
	/// delegates.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int GetChannelID(IntPtr l)
	{
		try
		{
			// The receiver sits in stack slot 1 for a method call; if that slot holds some other
			// object, the cast throws and control drops into the catch below.
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			var ret = self.GetChannelID();
			// The true is pushed before the result, so the result always lands in the second
			// returned position.
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			// The count 2 covers both pushed values; returning 1 here would make Lua drop the
			// channel id.
			return 2;
		}
		catch (Exception e)
		{
			// Whatever LuaObject.error returns becomes this callback's result count, so a failing
			// call never reaches the pushValue lines above.
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int MonitorPhoneStatus(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			self.MonitorPhoneStatus();
			SLua.LuaObject.pushValue(l, true);
			// Only the success flag is pushed because MonitorPhoneStatus returns nothing, so the
			// count is 1 instead of 2.
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int QuitApplication(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			self.QuitApplication();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Init(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			// Init is forwarded like any other member; nothing here checks that it ran before
			// Login or the other calls.
			self.Init();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Login(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			self.Login();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int LoginCustom(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			System.String a1;
			// Arguments start at slot 2 because slot 1 holds the receiver, so sdk:LoginCustom(s)
			// reads s from index 2.
			SLua.LuaObject.checkType(l, 2, out a1);
			self.LoginCustom(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int SwitchLogin(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			self.SwitchLogin();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Logout(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			System.String a1;
			// The four strings come from slots 2 to 5 in call order, so for sdk:Logout(a, b, c,
			// d), a goes to index 2 and d to index 5. If any checkType throws, Logout is not
			// called at all.
			SLua.LuaObject.checkType(l, 2, out a1);
			System.String a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			System.String a3;
			SLua.LuaObject.checkType(l, 4, out a3);
			System.String a4;
			SLua.LuaObject.checkType(l, 5, out a4);
			// Logout both takes arguments and returns a value, so it pushes two values and returns
			// 2, unlike the void wrappers that return 1.
			var ret = self.Logout(a1, a2, a3, a4);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int ShowAccountCenter(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			// ShowAccountCenter is called even when IsSupportAccountCenter would report no
			// support; the wrapper only passes on whatever it returns.
			var ret = self.ShowAccountCenter();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int SubmitGameData(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			SDKExtraGameData a1;
			// The generic checkType reads slot 2 as an SDKExtraGameData object, so the Lua caller
			// must pass that object and not a plain table of fields.
			SLua.LuaObject.checkType<SDKExtraGameData>(l, 2, out a1);
			self.SubmitGameData(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int SDKExit(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			var ret = self.SDKExit();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Pay(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			SDKPayParams a1;
			// The payment parameters arrive the same way as an SDKPayParams object in slot 2; the
			// wrapper pushes no result, so any outcome of Pay has to come back through some other
			// path.
			SLua.LuaObject.checkType<SDKPayParams>(l, 2, out a1);
			self.Pay(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int IsSupportExit(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			// The IsSupport wrappers only forward the query, so Lua code that must check support
			// before calling Exit, AccountCenter, Logout or ChatTranslate has to call them itself.
			var ret = self.IsSupportExit();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int IsSupportAccountCenter(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			var ret = self.IsSupportAccountCenter();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int IsSupportLogout(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			var ret = self.IsSupportLogout();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int BundleVersion(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			// BundleVersion, ShortBundleVersion, GameID, BundleIdentifier and LoginPicPath all
			// follow the read-only pattern: no arguments, with the value returned in the second
			// pushed position.
			var ret = self.BundleVersion();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int ShortBundleVersion(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			var ret = self.ShortBundleVersion();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int GameID(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			var ret = self.GameID();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int BundleIdentifier(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			var ret = self.BundleIdentifier();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int LoginPicPath(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			var ret = self.LoginPicPath();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int FBShare(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			self.FBShare();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int playAD(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			self.playAD();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int goToShop(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			self.goToShop();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int giveALike(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			self.giveALike();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int Invite(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.String a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			System.String a3;
			SLua.LuaObject.checkType(l, 4, out a3);
			System.String a4;
			SLua.LuaObject.checkType(l, 5, out a4);
			System.String a5;
			// Invite reads five strings from slots 2 through 6, so swapping two arguments on the
			// Lua side passes them in swapped order without any error.
			SLua.LuaObject.checkType(l, 6, out a5);
			self.Invite(a1, a2, a3, a4, a5);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int ChatTranslate(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.Int32 a2;
			// The second argument is read as Int32 from slot 3, so ChatTranslate(text, n) needs n
			// to be convertible to an integer; if checkType throws, control goes to the catch
			// before the call.
			SLua.LuaObject.checkType(l, 3, out a2);
			self.ChatTranslate(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int IsSupportChatTranslate(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			var ret = self.IsSupportChatTranslate();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int IsVipLevelFive(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			var ret = self.IsVipLevelFive();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int goToVipService(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			self.goToVipService();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int sdkDiZi(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			System.String a1;
			// sdkDiZi takes a single string from slot 2 and returns nothing, so it has the same
			// shape as LoginCustom.
			SLua.LuaObject.checkType(l, 2, out a1);
			self.sdkDiZi(a1);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int collectInfo(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			System.String a1;
			SLua.LuaObject.checkType(l, 2, out a1);
			System.String a2;
			SLua.LuaObject.checkType(l, 3, out a2);
			// collectInfo reads its two strings from slots 2 and 3 in that order.
			self.collectInfo(a1, a2);
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int fangChenMi(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			self.fangChenMi();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int OpenCustomerService(IntPtr l)
	{
		try
		{
			SDKInterface self = (SDKInterface)SLua.LuaObject.checkSelf(l);
			self.OpenCustomerService();
			SLua.LuaObject.pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	public static int get_Instance(IntPtr l)
	{
		try
		{
			// get_Instance keeps the same leading true convention as the method wrappers, so
			// property reads and method calls return values in matching positions.
			SLua.LuaObject.pushValue(l, true);
			// There is no checkSelf here because Instance is static, so the stack holds no
			// receiver.
			SLua.LuaObject.pushValue(l, SDKInterface.Instance);
			return 2;
		}
		catch (Exception e)
		{
			return SLua.LuaObject.error(l, e);
		}
	}

	static public void reg(IntPtr l)
	{
		// getTypeTable opens the SDKInterface table that the addMember calls fill, so it must come
		// first and createTypeMetatable last.
		SLua.LuaObject.getTypeTable(l, "SDKInterface");
		// Each addMember call with only a function registers it as a method under its C# name, so
		// Lua names keep the original casing, for example playAD and goToShop.
		SLua.LuaObject.addMember(l, GetChannelID);
		SLua.LuaObject.addMember(l, MonitorPhoneStatus);
		SLua.LuaObject.addMember(l, QuitApplication);
		SLua.LuaObject.addMember(l, Init);
		SLua.LuaObject.addMember(l, Login);
		SLua.LuaObject.addMember(l, LoginCustom);
		SLua.LuaObject.addMember(l, SwitchLogin);
		SLua.LuaObject.addMember(l, Logout);
		SLua.LuaObject.addMember(l, ShowAccountCenter);
		SLua.LuaObject.addMember(l, SubmitGameData);
		SLua.LuaObject.addMember(l, SDKExit);
		SLua.LuaObject.addMember(l, Pay);
		SLua.LuaObject.addMember(l, IsSupportExit);
		SLua.LuaObject.addMember(l, IsSupportAccountCenter);
		SLua.LuaObject.addMember(l, IsSupportLogout);
		SLua.LuaObject.addMember(l, BundleVersion);
		SLua.LuaObject.addMember(l, ShortBundleVersion);
		SLua.LuaObject.addMember(l, GameID);
		SLua.LuaObject.addMember(l, BundleIdentifier);
		SLua.LuaObject.addMember(l, LoginPicPath);
		SLua.LuaObject.addMember(l, FBShare);
		SLua.LuaObject.addMember(l, playAD);
		SLua.LuaObject.addMember(l, goToShop);
		SLua.LuaObject.addMember(l, giveALike);
		SLua.LuaObject.addMember(l, Invite);
		SLua.LuaObject.addMember(l, ChatTranslate);
		SLua.LuaObject.addMember(l, IsSupportChatTranslate);
		SLua.LuaObject.addMember(l, IsVipLevelFive);
		SLua.LuaObject.addMember(l, goToVipService);
		SLua.LuaObject.addMember(l, sdkDiZi);
		SLua.LuaObject.addMember(l, collectInfo);
		SLua.LuaObject.addMember(l, fangChenMi);
		SLua.LuaObject.addMember(l, OpenCustomerService);
		// Instance is added as a property with get_Instance as the getter and null as the setter,
		// so Lua can read the shared instance but has no setter to assign it.
		SLua.LuaObject.addMember(l, "Instance", get_Instance, null, false);
		// createTypeMetatable finishes the type table for SDKInterface; the null goes where a
		// constructor would be given, so no constructor function is supplied and Lua reaches the
		// object through Instance.
		SLua.LuaObject.createTypeMetatable(l, null, typeof(SDKInterface));
	}
}
