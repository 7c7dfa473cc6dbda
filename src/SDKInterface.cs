/// <summary>The platform SDK: account, payment, app and channel info, and social services.</summary>
public abstract class SDKInterface
{
	/// <summary>
	/// Backing store for Instance. It stays null until Instance is first read, and nothing here
	/// ever resets it.
	/// </summary>
	private static SDKInterface instance;

	/// <summary>The platform implementation, made on first use and kept.</summary>
	public static SDKInterface Instance
	{
		get
		{
			// Always builds the Android implementation, whatever the platform, and later reads
			// return that same object. The tests check that SDKInterface.Instance read twice, and
			// SDKInterfaceAndroid.Instance, are one object.
			if (instance == null) instance = new SDKInterfaceAndroid();
			return instance;
		}
	}

	public abstract string GetChannelID();
	public abstract void MonitorPhoneStatus();
	public abstract void QuitApplication();
	public abstract void Init();
	public abstract void Login();
	public abstract void LoginCustom(string a1);
	public abstract void SwitchLogin();
	/// <summary>
	/// The four strings go to the implementation unchanged and in order, and the bool it answers is
	/// returned. The Android version returns the Java method's result as is.
	/// </summary>
	public abstract bool Logout(string a1, string a2, string a3, string a4);
	public abstract bool ShowAccountCenter();
	/// <summary>
	/// Implementations read the fields of gameData rather than keeping the object itself.
	/// </summary>
	public abstract void SubmitGameData(SDKExtraGameData gameData);
	public abstract bool SDKExit();
	public abstract void Pay(SDKPayParams payParams);
	public abstract bool IsSupportExit();
	public abstract bool IsSupportAccountCenter();
	public abstract bool IsSupportLogout();
	public abstract string BundleVersion();
	public abstract string ShortBundleVersion();
	public abstract string GameID();
	public abstract string BundleIdentifier();
	public abstract string LoginPicPath();
	public abstract void FBShare();
	public abstract void playAD();
	public abstract void goToShop();
	public abstract void giveALike();
	/// <summary>
	/// All five arguments are plain strings passed through positionally. Any meaning they have is
	/// left to the implementation.
	/// </summary>
	public abstract void Invite(string a1, string a2, string a3, string a4, string a5);
	public abstract void ChatTranslate(string a1, int a2);
	public abstract bool IsSupportChatTranslate();
	public abstract bool IsVipLevelFive();
	public abstract void goToVipService();
	public abstract void sdkDiZi(string a1);
	public abstract void collectInfo(string a1, string a2);
	public abstract void fangChenMi();
	public abstract void OpenCustomerService();
}
