/*
 * Forwards every SDKInterface call to the current Android activity through Unity's Java bridge.
 * The constructor reads UnityPlayer's static currentActivity once, and every override then calls
 * one Java method on that object. The method name is the C# name in lower camel case, and the
 * arguments go in the same order. String and bool answers are converted and handed back. The
 * activity reference is the only state, so nothing else has to happen between calls.
 */
using UnityEngine;

/// <summary>
/// SDKInterface on Android: each member calls the Java method of the same name, in lower camel
/// case, on the current activity, and gives back what it answers.
/// </summary>
public class SDKInterfaceAndroid : SDKInterface
{
	/// <summary>
	/// Set only in the constructor and reused by every call, so an activity that changes later is
	/// not seen by this object.
	/// </summary>
	private AndroidJavaObject currentActivity;

	public SDKInterfaceAndroid()
	{
		// Unity's player class exposes the running activity as a static field, which is why a
		// class handle is needed first.
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		// Every bridged call goes to this object. If it could not be read, each later Call would
		// have nothing to act on.
		currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
	}

	/// <summary>
	/// Call&lt;string&gt; converts the Java string answer. The tests expect "dev" from this in
	/// their setup.
	/// </summary>
	public override string GetChannelID() { return currentActivity.Call<string>("getChannelID"); }
	public override void MonitorPhoneStatus() { currentActivity.Call("monitorPhoneStatus"); }
	public override void QuitApplication() { currentActivity.Call("quitApplication"); }
	public override void Init() { currentActivity.Call("init"); }
	public override void Login() { currentActivity.Call("login"); }
	public override void LoginCustom(string a1) { currentActivity.Call("loginCustom", a1); }
	public override void SwitchLogin() { currentActivity.Call("switchLogin"); }
	/// <summary>
	/// Arguments are boxed in order into the Java call, so the Java logout must take four strings
	/// in that order.
	/// </summary>
	public override bool Logout(string a1, string a2, string a3, string a4) { return currentActivity.Call<bool>("logout", a1, a2, a3, a4); }
	public override bool ShowAccountCenter() { return currentActivity.Call<bool>("showAccountCenter"); }

	public override void SubmitGameData(SDKExtraGameData gameData)
	{
		// The Java side receives six values by position. For example, dataType 3, roleID r1,
		// roleName Ann, roleLevel 9, serverID s1, serverName One logs as submitGameData(3, r1,
		// Ann, 9, s1, One). Reordering these breaks that match.
		currentActivity.Call("submitGameData", gameData.dataType, gameData.roleID, gameData.roleName, gameData.roleLevel, gameData.serverID, gameData.serverName);
	}

	public override bool SDKExit() { return currentActivity.Call<bool>("sdkExit"); }

	public override void Pay(SDKPayParams payParams)
	{
		// Positional as well. productId p1, productName Gems, price 6, buyNum 1, extension e
		// arrives as pay(p1, Gems, 6, 1, e).
		currentActivity.Call("pay", payParams.productId, payParams.productName, payParams.price, payParams.buyNum, payParams.extension);
	}

	public override bool IsSupportExit() { return currentActivity.Call<bool>("isSupportExit"); }
	public override bool IsSupportAccountCenter() { return currentActivity.Call<bool>("isSupportAccountCenter"); }
	public override bool IsSupportLogout() { return currentActivity.Call<bool>("isSupportLogout"); }
	public override string BundleVersion() { return currentActivity.Call<string>("bundleVersion"); }
	public override string ShortBundleVersion() { return currentActivity.Call<string>("shortBundleVersion"); }
	public override string GameID() { return currentActivity.Call<string>("gameID"); }
	public override string BundleIdentifier() { return currentActivity.Call<string>("bundleIdentifier"); }
	public override string LoginPicPath() { return currentActivity.Call<string>("loginPicPath"); }
	public override void FBShare() { currentActivity.Call("fbShare"); }
	public override void playAD() { currentActivity.Call("playAD"); }
	public override void goToShop() { currentActivity.Call("goToShop"); }
	public override void giveALike() { currentActivity.Call("giveALike"); }
	public override void Invite(string a1, string a2, string a3, string a4, string a5) { currentActivity.Call("invite", a1, a2, a3, a4, a5); }
	/// <summary>
	/// a2 crosses as a Java int. From Lua, a non-integer such as 'two' is rejected with an Int32
	/// error before this runs.
	/// </summary>
	public override void ChatTranslate(string a1, int a2) { currentActivity.Call("chatTranslate", a1, a2); }
	public override bool IsSupportChatTranslate() { return currentActivity.Call<bool>("isSupportChatTranslate"); }
	public override bool IsVipLevelFive() { return currentActivity.Call<bool>("isVipLevelFive"); }
	public override void goToVipService() { currentActivity.Call("goToVipService"); }
	public override void sdkDiZi(string a1) { currentActivity.Call("sdkDiZi", a1); }
	public override void collectInfo(string a1, string a2) { currentActivity.Call("collectInfo", a1, a2); }
	public override void fangChenMi() { currentActivity.Call("fangChenMi"); }
	public override void OpenCustomerService() { currentActivity.Call("openCustomerService"); }
}
