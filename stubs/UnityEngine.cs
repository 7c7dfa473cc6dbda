// Stand-in of the engine: WrapMode, and the Android bridge with only the members that
// SDKInterfaceAndroid calls. There is no Java VM here: the bridge stands for the device and its
// channel SDK (sign-in, billing, ads), which are not rebuilt. It prints each call with its
// arguments and answers from android.properties, next to the assembly, as an APK's SDK config
// would; a method the file does not name answers the type's default, so billing stays unpaid.
using System;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public enum WrapMode
	{
		Default = 0,
		Once = 1,
		Clamp = 1,
		Loop = 2,
		PingPong = 4,
		ClampForever = 8
	}

	public class AndroidJavaObject
	{
		public void Call(string methodName, params object[] args)
		{
			Console.WriteLine("[android] {0}({1})", methodName, string.Join(", ", args));
		}

		public T Call<T>(string methodName, params object[] args)
		{
			Call(methodName, args);
			foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "android.properties")))
			{
				int eq = line.IndexOf('=');
				if (eq > 0 && line.Substring(0, eq).Trim() == methodName)
					return (T)Convert.ChangeType(line.Substring(eq + 1).Trim(), typeof(T), CultureInfo.InvariantCulture);
			}
			return default(T);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className)
		{
		}

		/// <summary>The one static field asked for is the current activity, itself a bridge object.</summary>
		public T GetStatic<T>(string fieldName) where T : AndroidJavaObject, new()
		{
			return new T();
		}
	}
}
