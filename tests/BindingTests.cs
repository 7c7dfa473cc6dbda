/*
 * Drives the bindings the way a Lua script would. Run builds a fresh KeraLua state, applies every
 * registration from LuaBindList, executes a script and returns whatever went to Console meanwhile.
 * The bridged SDK logs each Java call there as "[android] name(args)". RunWithEdit temporarily
 * prepends a line to a data file beside the assembly, then restores it. Scripts assert inside Lua,
 * so a failed assert surfaces as the DoString error and fails the test.
 */
using System;
using System.IO;
using KeraLua;
using Xunit;

/// <summary>
/// One test for each thing a Lua script does through the bindings, each a script run in a state
/// bound by the bind list, then the error paths. The tests share the data files and the SDK instance, so they stay in this one
/// class, which xunit runs in sequence.
/// </summary>
public class BindingTests
{
	/// <summary>Runs the script, fails with its Lua error, and gives what C# printed meanwhile.</summary>
	static string Run(string script)
	{
		// Collects console output from the script so the logged bridge calls can be compared
		// exactly.
		StringWriter printed = new StringWriter();
		// Kept so the real console can be put back afterwards.
		TextWriter stdout = Console.Out;
		Console.SetOut(printed);
		try
		{
			// A new state per run, so Lua globals never carry over between scripts. C# statics
			// such as the SDK instance and the area data still do.
			using (Lua lua = new Lua())
			{
				// Each delegate receives the raw state handle and installs its globals. All of
				// them must run before the script, or names like CAnimationUnit are nil.
				foreach (Action<IntPtr> reg in LuaBindList.GetBindList())
					reg(lua.Handle);
				// KeraLua's DoString returns true on error, leaving the message at the top of the
				// stack, which becomes the test failure text.
				if (lua.DoString(script)) Assert.Fail(lua.ToString(-1, false));
			}
		}
		finally
		{
			// Restored in finally, so a failing script never leaves later tests writing into this
			// buffer.
			Console.SetOut(stdout);
		}
		// Carriage returns are dropped so the expected "\n"-joined strings match on every
		// platform.
		return printed.ToString().Replace("\r", "");
	}

	/// <summary>Runs the script with name=value put first in the file next to the assembly.</summary>
	static string RunWithEdit(string file, string line, string script)
	{
		// The file beside the test assembly, which is where the edited data is expected to be read
		// from.
		string path = Path.Combine(AppContext.BaseDirectory, file);
		string text = File.ReadAllText(path);
		// The new line goes first. For example, "9999\tNew Land" adds area 9999 ahead of the
		// existing rows.
		File.WriteAllText(path, line + "\n" + text);
		try
		{
			return Run(script);
		}
		finally
		{
			// The original text is written back even if the script fails, so later tests see the
			// unchanged data.
			File.WriteAllText(path, text);
		}
	}

	[Fact]
	public void StartRegistersAllFourTypes()
	{
		Run(@"for _, t in ipairs({CAnimationUnit, CAreaInfo, SDKInterface, SDKInterfaceAndroid}) do
			assert(type(t) == 'table') end");
	}

	[Fact]
	public void AnimationUnitFieldsAndCrossMode()
	{
		// The constructor returns ok and the unit. CrossMode mirrors crossMode, and setting it to
		// '' makes isCrossMode false. The derived properties reject writes, and their message
		// pattern escapes the hyphen with %- because Lua patterns treat - specially.
		Run(@"local ok, u = CAnimationUnit('run', 2, 'fade')
			assert(ok and u.name == 'run' and u.m_fClipLength == 2 and u.crossMode == 'fade')
			assert(u.CrossMode == 'fade' and u.isCrossMode == true and u.wrapMode == 0 and u.loopTime == 1)
			u.CrossMode = ''
			assert(u.crossMode == '' and u.isCrossMode == false)
			u.m_uid = 'u7'; u.m_FadeFactor = 0.25; u.name = 'walk'
			assert(u.m_uid == 'u7' and u.m_FadeFactor == 0.25 and u.name == 'walk')
			for _, p in ipairs({'animationRatio', 'IsPlaying', 'IsOver'}) do
				local set, err = pcall(function() u[p] = 1 end)
				assert(not set and err:find(p .. ' is read%-only'), err)
			end");
	}

	[Fact]
	public void PlaybackStateFollowsTimeLengthAndWrapMode()
	{
		// With length 2, time 1 gives ratio 0.5 and playing, and time 2 gives ratio 1 and over.
		// wrapMode 2 sets loopTime to -1, so time 5 wraps to 1 and the ratio is 0.5 again. Back to
		// wrapMode 1, one loop makes the unit over. A zero clip length yields ratio 0.
		Run(@"local _, u = CAnimationUnit('run', 2, 'fade')
			assert(u.animationRatio == 0 and not u.IsPlaying and not u.IsOver)
			u.m_fTimePlay = 1
			assert(u.animationRatio == 0.5 and u.IsPlaying and not u.IsOver)
			u.m_fTimePlay = 2
			assert(u.animationRatio == 1 and not u.IsPlaying and u.IsOver)
			u.wrapMode = 2
			assert(u:SetLoopTime() and u.loopTime == -1)
			u.m_fTimePlay = 5
			assert(u.animationRatio == 0.5 and u.IsPlaying and not u.IsOver)
			u.wrapMode = 1; u:SetLoopTime()
			assert(u.loopTime == 1 and u.IsOver)
			assert(u:SetClipLength(0) and u.animationRatio == 0)");
	}

	[Fact]
	public void ClipEvents()
	{
		// Events keep insertion order and allow duplicate names. GetClipEvent returns the first
		// match, OnHit. RemoveClipEvent drops every 'hit', taking the count from 3 to 1. Assigning
		// the list to another unit shares it, so ClearClipEvent empties both.
		Run(@"local _, u = CAnimationUnit('run', 2, 'fade')
			assert(#u.m_listClipEvent == 0)
			assert(u:AddClipEvent('hit', 'OnHit', 0.5, 'x'))
			u:AddClipEvent('step', 'OnStep', 1, 'y')
			u:AddClipEvent('hit', 'OnHitAgain', 1.5, 'z')
			local ok, e = u:GetClipEvent('hit')
			assert(ok and e.name == 'hit' and e['function'] == 'OnHit' and e.time == 0.5 and e.param == 'x')
			assert(#u.m_listClipEvent == 3 and u.m_listClipEvent[2].name == 'step' and u.m_listClipEvent[4] == nil)
			u:RemoveClipEvent('hit')
			assert(select(2, u:GetClipEvent('hit')) == nil and #u.m_listClipEvent == 1)
			local _, other = CAnimationUnit('walk', 1, '')
			other.m_listClipEvent = u.m_listClipEvent
			assert(u:ClearClipEvent() and #u.m_listClipEvent == 0 and #other.m_listClipEvent == 0)");
	}

	[Fact]
	public void AreaInfoReadsAndReloadsTheDataFile()
	{
		// Rows are an id, a tab, then columns. For example, 1002 yields three values, the first
		// 'Stone Pass' and the third '40'. Unknown ids give false or nil, and the reload flag
		// starts false.
		Run(@"assert(select(2, CAreaInfo.IsExist('1001')) == true)
			assert(select(2, CAreaInfo.IsExist('9999')) == false)
			local ok, v = CAreaInfo.GetValue('1002')
			assert(ok and v[1] == 'Stone Pass' and v[3] == '40' and #v == 3)
			assert(select(2, CAreaInfo.GetValue('9999')) == nil)
			assert(CAreaInfo.areaData:find('1003\tRed Desert', 1, true) and CAreaInfo.areaInfo['1003'][1] == 'Red Desert')
			assert(select(2, CAreaInfo.isReload()) == false and CAreaInfo.reload == false)");
		// The file now has 9999, but the cached table hides it until reload is set. The next
		// IsExist then rereads the file and clears the flag.
		RunWithEdit("AreaInfo.txt", "9999\tNew Land", @"
			assert(select(2, CAreaInfo.IsExist('9999')) == false)
			CAreaInfo.reload = true
			assert(select(2, CAreaInfo.isReload()) == true)
			assert(select(2, CAreaInfo.IsExist('9999')) == true and CAreaInfo.reload == false)
			assert(CAreaInfo.areaData:find('New Land', 1, true))");
		// The file has been restored, so forcing another reload drops 9999 again.
		Run("CAreaInfo.reload = true; assert(select(2, CAreaInfo.IsExist('9999')) == false)");
	}

	[Fact]
	public void SdkAccount()
	{
		// In Lua, void methods answer true and bool methods answer ok followed by the value, which
		// is why select(2, ...) reads results.
		string printed = Run(@"local sdk = SDKInterface.Instance
			assert(sdk == SDKInterface.Instance)
			assert(sdk:Init() and sdk:Login() and sdk:LoginCustom('tok') and sdk:SwitchLogin())
			local ok, out = sdk:Logout('a', 'b', 'c', 'd')
			assert(ok and out == true)
			assert(select(2, sdk:ShowAccountCenter()) == true and select(2, sdk:SDKExit()) == true)
			assert(select(2, sdk:IsSupportExit()) and select(2, sdk:IsSupportAccountCenter()) and select(2, sdk:IsSupportLogout()))
			assert(sdk:QuitApplication() and sdk:MonitorPhoneStatus())");
		// The exact order of log lines also pins the Java method names each C# member maps to.
		Assert.Equal("[android] init()\n[android] login()\n[android] loginCustom(tok)\n[android] switchLogin()\n"
			+ "[android] logout(a, b, c, d)\n[android] showAccountCenter()\n[android] sdkExit()\n"
			+ "[android] isSupportExit()\n[android] isSupportAccountCenter()\n[android] isSupportLogout()\n"
			+ "[android] quitApplication()\n[android] monitorPhoneStatus()\n", printed);
	}

	[Fact]
	public void SdkPayAndGameDataReadLuaTables()
	{
		// Plain Lua tables are converted to SDKPayParams and SDKExtraGameData by field name.
		string printed = Run(@"local sdk = SDKInterface.Instance
			assert(sdk:Pay({productId = 'p1', productName = 'Gems', price = 6, buyNum = 1, extension = 'e'}))
			assert(sdk:SubmitGameData({dataType = 3, roleID = 'r1', roleName = 'Ann', roleLevel = '9', serverID = 's1', serverName = 'One'}))");
		// Numbers print without decimals here, matching the positional order the Java calls use.
		Assert.Equal("[android] pay(p1, Gems, 6, 1, e)\n[android] submitGameData(3, r1, Ann, 9, s1, One)\n", printed);
	}

	[Fact]
	public void SdkAppAndChannelInfoComeFromTheSdkConfig()
	{
		// answer calls a method by name through sdk[m](sdk) and fails with its error if ok is
		// false. The expected values are the ones the SDK config supplies.
		Run(@"local sdk = SDKInterface.Instance
			local function answer(m) local ok, v = sdk[m](sdk) assert(ok, v) return v end
			assert(answer('GetChannelID') == 'dev' and answer('GameID') == '1001' and answer('BundleVersion') == '1.0.3')
			assert(answer('ShortBundleVersion') == '1.0' and answer('BundleIdentifier') == 'com.example.game')
			assert(answer('LoginPicPath') == 'login/bg.png')");
		// With gameID=2002 put ahead of the existing entry, the prepended value is the one read.
		RunWithEdit("android.properties", "gameID=2002", "assert(select(2, SDKInterface.Instance:GameID()) == '2002')");
	}

	[Fact]
	public void SdkSocialAndServices()
	{
		// Every call must answer true. IsVipLevelFive yields false, and IsSupportChatTranslate
		// yields true.
		string printed = Run(@"local sdk = SDKInterface.Instance
			assert(sdk:Invite('1', '2', '3', '4', '5') and sdk:ChatTranslate('hi', 2))
			local ok, vip = sdk:IsVipLevelFive()
			assert(ok and vip == false and select(2, sdk:IsSupportChatTranslate()) == true)
			assert(sdk:FBShare() and sdk:playAD() and sdk:goToShop() and sdk:giveALike() and sdk:goToVipService())
			assert(sdk:sdkDiZi('d') and sdk:collectInfo('k', 'v') and sdk:fangChenMi() and sdk:OpenCustomerService())");
		// Only the first and last groups are pinned. The calls in between are checked by their Lua
		// return values alone.
		Assert.StartsWith("[android] invite(1, 2, 3, 4, 5)\n[android] chatTranslate(hi, 2)\n[android] isVipLevelFive()\n", printed);
		Assert.Contains("[android] sdkDiZi(d)\n[android] collectInfo(k, v)\n[android] fangChenMi()\n[android] openCustomerService()\n", printed);
	}

	[Fact]
	public void SdkInterfaceAndroidFromLua()
	{
		// Constructing from Lua gives a separate object from the singleton. Instance is still
		// reachable through the subclass and through an instance.
		string printed = Run(@"local ok, a = SDKInterfaceAndroid()
			assert(ok and a ~= SDKInterface.Instance)
			assert(select(2, a:GetChannelID()) == 'dev')
			assert(SDKInterfaceAndroid.Instance == SDKInterface.Instance and a.Instance == SDKInterface.Instance)");
		// Only getChannelID is logged, so constructing a new object makes no logged Java call.
		Assert.Equal("[android] getChannelID()\n", printed);
	}

	[Fact]
	public void ErrorsReachTheLuaCallerAndTheHostGoesOn()
	{
		// Method calls report errors as false plus a message. Property reads and writes raise
		// instead, hence the pcall wrappers. Calling with a dot instead of a colon gives a
		// receiver error, a table with an unknown field like prize is rejected, and calling the
		// abstract SDKInterface fails.
		Run(@"local _, u = CAnimationUnit('run', 2, 'fade')
			local ok, err = u:SetClipLength('x')
			assert(ok == false and err:find('Single expected'), err)
			ok, err = CAnimationUnit('run', 'long', 'fade')
			assert(ok == false and err:find('Single expected'), err)
			ok, err = u.SetClipLength(3)
			assert(ok == false and err:find('receiver'), err)
			ok, err = SDKInterface.Instance.Login(io.stdout)
			assert(ok == false and err:find('receiver'), err)
			ok, err = SDKInterface.Instance:Pay('x')
			assert(ok == false and err:find('SDKPayParams expected'), err)
			ok, err = SDKInterface.Instance:Pay({prize = 6})
			assert(ok == false and err:find('no field prize'), err)
			ok, err = SDKInterface.Instance:ChatTranslate('hi', 'two')
			assert(ok == false and err:find('Int32 expected'), err)
			ok, err = pcall(function() u.m_fTimePlay = 'x' end)
			assert(not ok and err:find('Single expected'), err)
			ok, err = pcall(function() return CAnimationUnit.name end)
			assert(not ok and err:find('receiver'), err)
			ok, err = pcall(function() u.nothing = 1 end)
			assert(not ok and err:find('no property nothing'), err)
			assert(not pcall(SDKInterface))");
	}
}
