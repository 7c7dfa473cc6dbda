/*
 * Exposes an SDKInterfaceAndroid object to Lua scripts through SLua, with one static wrapper for
 * each instance method and a constructor. Every wrapper takes the object from Lua stack slot 1
 * with checkSelf and reads any further arguments from slots 2 onward. It calls the C# method,
 * pushes true as a success flag, then pushes the method's result if it has one. It returns the
 * count of values pushed, so Lua receives either (true) or (true, result). Any exception is caught
 * and passed to SLua.LuaObject.error, and what that returns is handed back to Lua instead. reg
 * must run before Lua code uses the type: it fills the type table with the wrappers, then creates
 * the metatable with the constructor and SDKInterface as base type.
 */
using System;
public class Lua_SDKInterfaceAndroid : SLua.LuaObject
{
    /// <summary>
    /// The attribute marks this static method as a LuaCSFunction callback, so ahead-of-time builds
    /// can hand it to native Lua code as a function pointer; every wrapper below carries it for the
    /// same reason.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            // No constructor arguments are read from the Lua stack, so anything Lua passes when
            // creating the object is ignored.
            SDKInterfaceAndroid o = new SDKInterfaceAndroid();
            // The success flag goes first and the new object second, which is why the count
            // returned is 2.
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, o);
            return 2;
        }
        catch (System.Exception e)
        {
            // Catching here keeps a managed exception from unwinding through native Lua frames;
            // the error helper's return value becomes the count of values Lua receives.
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int GetChannelID(System.IntPtr l)
    {
        try
        {
            // Slot 1 holds the receiver of a colon call such as sdk:GetChannelID(). If the value
            // there is not an SDKInterfaceAndroid, the cast throws and the catch below reports it.
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            System.String ret = self.GetChannelID();
            // Value wrappers push the flag and then the result and return 2, so Lua sees (true,
            // channelId).
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int MonitorPhoneStatus(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Void methods have no result to push, so the wrapper pushes only the flag and returns
            // 1.
            self.MonitorPhoneStatus();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int QuitApplication(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Any exception thrown by the SDK call itself also lands in the catch, so Lua gets an
            // error rather than a half-finished call.
            self.QuitApplication();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Init(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Init takes no arguments. Any ordering it needs relative to Login or Pay is left to
            // the Lua caller, since nothing here checks it.
            self.Init();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Login(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Same void pattern as Init: call, push true, return 1.
            self.Login();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int LoginCustom(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            System.String a1;
            // Arguments start at slot 2 because slot 1 is self; for sdk:LoginCustom("abc"), "abc"
            // is read from slot 2.
            checkType(l, 2, out a1);
            self.LoginCustom(a1);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int SwitchLogin(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // No arguments and no result, so Lua receives only the success flag.
            self.SwitchLogin();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Logout(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            System.String a1;
            // The four strings are read in order from slots 2, 3, 4 and 5. For sdk:Logout(a, b, c,
            // d), a maps to a1 and d to a4.
            checkType(l, 2, out a1);
            System.String a2;
            checkType(l, 3, out a2);
            System.String a3;
            checkType(l, 4, out a3);
            System.String a4;
            checkType(l, 5, out a4);
            // The Boolean result is pushed after the flag, so Lua gets (true, ret) and has to look
            // at the second value to learn the outcome.
            System.Boolean ret = self.Logout(a1, a2, a3, a4);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int ShowAccountCenter(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Returns a Boolean, so Lua receives two values, like Logout.
            System.Boolean ret = self.ShowAccountCenter();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int SubmitGameData(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            SDKExtraGameData a1;
            // Slot 2 must hold a value that checkType can turn into SDKExtraGameData; any
            // exception from the conversion is reported by the catch before SubmitGameData is
            // called.
            checkType(l, 2, out a1);
            self.SubmitGameData(a1);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int SDKExit(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // The Boolean from SDKExit is returned to Lua as the second value after the flag.
            System.Boolean ret = self.SDKExit();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Pay(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            SDKPayParams a1;
            // The payment parameters are read from slot 2 as an SDKPayParams. The call returns
            // nothing, so Lua gets only the flag and no payment outcome from this wrapper.
            checkType(l, 2, out a1);
            self.Pay(a1);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int IsSupportExit(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Capability queries like this one return a Boolean that Lua can test before calling
            // the matching action, such as SDKExit.
            System.Boolean ret = self.IsSupportExit();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int IsSupportAccountCenter(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Same two-value pattern: flag, then the support Boolean.
            System.Boolean ret = self.IsSupportAccountCenter();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int IsSupportLogout(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Lua can check this result before calling Logout.
            System.Boolean ret = self.IsSupportLogout();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int BundleVersion(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // String results are pushed unchanged after the flag; this wrapper adds no formatting.
            System.String ret = self.BundleVersion();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int ShortBundleVersion(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Same string pattern as BundleVersion, with a separate native method.
            System.String ret = self.ShortBundleVersion();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int GameID(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Returns (true, id string) to Lua.
            System.String ret = self.GameID();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int BundleIdentifier(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Same two-value string pattern.
            System.String ret = self.BundleIdentifier();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int LoginPicPath(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // The path string comes back as the second value. This wrapper does not check whether
            // the file exists.
            System.String ret = self.LoginPicPath();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int FBShare(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // No arguments are read; Lua receives only the success flag.
            self.FBShare();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int playAD(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // The name is kept in lower camel case because reg registers it under this exact name.
            self.playAD();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int goToShop(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Another void call with no arguments.
            self.goToShop();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int giveALike(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Another void call with no arguments; Lua receives only the flag.
            self.giveALike();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int Invite(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            System.String a1;
            // Five strings are read in order from slots 2 to 6; a Lua call with fewer arguments
            // leaves later slots empty for checkType to handle.
            checkType(l, 2, out a1);
            System.String a2;
            checkType(l, 3, out a2);
            System.String a3;
            checkType(l, 4, out a3);
            System.String a4;
            checkType(l, 5, out a4);
            System.String a5;
            checkType(l, 6, out a5);
            // Invite returns nothing, so any result from the native side must come back by some
            // other route than this return.
            self.Invite(a1, a2, a3, a4, a5);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int ChatTranslate(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            System.String a1;
            checkType(l, 2, out a1);
            System.Int32 a2;
            // The second argument is read from slot 3 as an Int32, so the Lua number passed there
            // must be usable as an integer.
            checkType(l, 3, out a2);
            self.ChatTranslate(a1, a2);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int IsSupportChatTranslate(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Lets Lua check support before calling ChatTranslate.
            System.Boolean ret = self.IsSupportChatTranslate();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int IsVipLevelFive(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Returns the Boolean as the second value; the check itself happens inside
            // SDKInterfaceAndroid.
            System.Boolean ret = self.IsVipLevelFive();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int goToVipService(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // A void call with no arguments, pushing only the flag.
            self.goToVipService();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int sdkDiZi(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            System.String a1;
            // One string is read from slot 2 and passed on as it is.
            checkType(l, 2, out a1);
            self.sdkDiZi(a1);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int collectInfo(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            System.String a1;
            // Two strings are read from slots 2 and 3, in the same order as the parameters of
            // collectInfo.
            checkType(l, 2, out a1);
            System.String a2;
            checkType(l, 3, out a2);
            self.collectInfo(a1, a2);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int fangChenMi(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // A void call with no arguments, registered in Lua under this exact name.
            self.fangChenMi();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    public static int OpenCustomerService(System.IntPtr l)
    {
        try
        {
            SDKInterfaceAndroid self = (SDKInterfaceAndroid)SLua.LuaObject.checkSelf(l);
            // Last wrapper; it follows the same void pattern and is registered last in reg.
            self.OpenCustomerService();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Registers the binding with the Lua state. Lua scripts can only reach these wrappers after
    /// this has run.
    /// </summary>
    public static void reg(System.IntPtr l)
    {
        // Opens or creates the table that Lua scripts use under the name "SDKInterfaceAndroid";
        // each addMember call below adds to it.
        getTypeTable(l, "SDKInterfaceAndroid");
        // addMember takes the Lua-visible name from the wrapper method's name, so renaming a
        // wrapper renames the member in Lua and breaks scripts that use the old name.
        addMember(l, GetChannelID);
        addMember(l, MonitorPhoneStatus);
        addMember(l, QuitApplication);
        addMember(l, Init);
        addMember(l, Login);
        addMember(l, LoginCustom);
        addMember(l, SwitchLogin);
        addMember(l, Logout);
        addMember(l, ShowAccountCenter);
        addMember(l, SubmitGameData);
        addMember(l, SDKExit);
        addMember(l, Pay);
        addMember(l, IsSupportExit);
        addMember(l, IsSupportAccountCenter);
        addMember(l, IsSupportLogout);
        addMember(l, BundleVersion);
        addMember(l, ShortBundleVersion);
        addMember(l, GameID);
        addMember(l, BundleIdentifier);
        addMember(l, LoginPicPath);
        addMember(l, FBShare);
        // Wrappers with lower camel case names keep those exact names in Lua.
        addMember(l, playAD);
        addMember(l, goToShop);
        addMember(l, giveALike);
        addMember(l, Invite);
        addMember(l, ChatTranslate);
        addMember(l, IsSupportChatTranslate);
        addMember(l, IsVipLevelFive);
        addMember(l, goToVipService);
        addMember(l, sdkDiZi);
        addMember(l, collectInfo);
        addMember(l, fangChenMi);
        // Every wrapper defined above has a matching addMember line; a wrapper left out of this
        // list cannot be called from Lua.
        addMember(l, OpenCustomerService);
        // Runs last to finish the type: constructor lets Lua create instances, and SDKInterface as
        // parent lets members not listed here be found through the base type's registration.
        createTypeMetatable(l, constructor, typeof(SDKInterfaceAndroid), typeof(SDKInterface));
    }
}
