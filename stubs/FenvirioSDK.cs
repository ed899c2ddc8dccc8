// Stand-in for the publisher's SDK, which is not rebuilt here: only the members the project calls.
// Core keeps the language it was last given, so the example and the tests can read it back.
namespace FenvirioCommon
{
	public enum GameLanguage
	{
		ko, en, ja, zh, fr, de, es, pt, it, ru, th, vi, id,
	}
}

namespace Fenvirio.FenvirioSDK
{
	public static class Core
	{
		public static string Language;

		public static void setLanguage(string Language_)
		{
			Language = Language_;
		}
	}

	public static class InGameSP
	{
		public static void hideFloatingMenu()
		{
		}

		public static void requestFloatingMenuInfo()
		{
		}
	}
}
