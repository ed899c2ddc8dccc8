// Stand-in for the Unity engine, which is not rebuilt here: only the members the project calls.
// PlayerPrefs are kept in memory; Resources.Load reads Resources/<path>.txt from the program's
// output folder, as a game reads its Resources folder.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, int> Ints = new Dictionary<string, int>();

		public static void SetInt(string Key_, int Value_)
		{
			Ints[Key_] = Value_;
		}

		public static int GetInt(string Key_)
		{
			int Value;
			return Ints.TryGetValue(Key_, out Value) ? Value : 0;
		}
	}

	public class TextAsset
	{
		public string text;
	}

	public static class Resources
	{
		public static T Load<T>(string Path_) where T : TextAsset, new()
		{
			T Asset = new T();
			Asset.text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", Path_ + ".txt"));
			return Asset;
		}
	}
}
