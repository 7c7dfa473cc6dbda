/// <summary>An event of an animation clip: at time seconds into the clip it calls function with param.</summary>
public class CClipEvent
{
	public string name;
	public string function;
	public float time;
	public string param;

	public CClipEvent(string name, string function, float time, string param)
	{
		this.name = name;
		this.function = function;
		this.time = time;
		this.param = param;
	}
}
