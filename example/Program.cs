using System;
using Common;
using UnityEngine;
using Fenvirio.FenvirioSDK;

// Plays the game's part: each language name selects it, each number prints that index's text and
// font size in the language in use.
class Program
{
	static void Main(string[] Args_)
	{
		foreach (string Arg in Args_)
		{
			int Index;
			eStringType Type;
			if (int.TryParse(Arg, out Index))
				Console.WriteLine(Index + ": " + CStringManager.GetInst.GetString(Index) + " (" + CStringManager.GetInst.GetStringSize(Index) + ")");
			else if (Enum.TryParse(Arg, out Type) && Type >= eStringType.ko && Type < eStringType.Max)
			{
				CStringManager.GetInst.SelectLanguage(Type);
				Console.WriteLine("language: " + Type);
			}
			else
				Console.WriteLine("skipped: " + Arg);
		}
		Console.WriteLine("in use: " + CStringManager.GetInst.GetLanguageSet() + ", saved: " + PlayerPrefs.GetInt("Language") + ", SDK: " + Core.Language);
	}
}
