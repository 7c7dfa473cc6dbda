using System;
using System.Collections;
using System.IO;

/// <summary>
/// The areas of AreaInfo.txt, next to the assembly: one a line, its key and then its values,
/// separated by tabs. The file is read on the first lookup, and again after reload is set.
/// </summary>
public class CAreaInfo
{
	public static bool reload;
	public static Hashtable areaInfo;
	public static string areaData;

	public static bool isReload()
	{
		return areaInfo == null || reload;
	}

	static void Load()
	{
		if (!isReload()) return;
		areaData = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "AreaInfo.txt"));
		areaInfo = new Hashtable();
		foreach (string line in areaData.Split('\n'))
		{
			ArrayList values = new ArrayList(line.TrimEnd('\r').Split('\t'));
			string key = (string)values[0];
			values.RemoveAt(0);
			if (key != "") areaInfo[key] = values;
		}
		reload = false;
	}

	public static bool IsExist(string key)
	{
		Load();
		return areaInfo.ContainsKey(key);
	}

	public static ArrayList GetValue(string key)
	{
		Load();
		return (ArrayList)areaInfo[key];
	}
}
