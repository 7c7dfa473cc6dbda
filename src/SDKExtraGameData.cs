/// <summary>The game data that the channel SDK is told of, dataType saying on what occasion.</summary>
public class SDKExtraGameData
{
	public int dataType;
	public string roleID;
	public string roleName;
	public string roleLevel;
	public string serverID;
	public string serverName;
}
