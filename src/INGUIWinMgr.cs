using System.Collections.Generic;

public class INGUIWinMgr : CSingleton<INGUIWinMgr>
{
	List<CBaseScene> OpenWindows = new List<CBaseScene>();

	/// <summary>
	/// The game hands in each window it opens.
	/// </summary>
	public void OpenWindow(CBaseScene Window_)
	{
		OpenWindows.Add(Window_);
	}

	public void LanguageChange()
	{
		for (int i = 0; i < OpenWindows.Count; i++)
			OpenWindows[i].LanguageSetting();
	}
}
