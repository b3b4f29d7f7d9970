// Stand-in for Easy Save 2 (ES2): values kept by tag in one plain text file under
// Application.persistentDataPath, one "tag=value" line each, so that a later run reads them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class ES2
{
	static string FilePath { get { return Path.Combine(Application.persistentDataPath, "save.txt"); } }

	static Dictionary<string, string> Read()
	{
		var values = new Dictionary<string, string>();
		if (!File.Exists(FilePath)) return values;
		foreach (var line in File.ReadAllLines(FilePath))
		{
			int cut = line.IndexOf('=');
			if (cut > 0) values[line.Substring(0, cut)] = line.Substring(cut + 1);
		}
		return values;
	}

	public static bool Exists(string tag) { return Read().ContainsKey(tag); }

	public static T Load<T>(string tag)
	{
		return (T)Convert.ChangeType(Read()[tag], typeof(T), CultureInfo.InvariantCulture);
	}

	public static void Save<T>(T value, string tag)
	{
		var values = Read();
		values[tag] = Convert.ToString(value, CultureInfo.InvariantCulture);
		Directory.CreateDirectory(Application.persistentDataPath);
		var lines = new List<string>();
		foreach (var pair in values) lines.Add(pair.Key + "=" + pair.Value);
		File.WriteAllLines(FilePath, lines);
	}
}
