public class CFrameManager : CSingleton<CFrameManager>
{
	CBaseScene NowScene;

	/// <summary>
	/// The game hands in the scene it shows; null while there is none.
	/// </summary>
	public void SetNowScene(CBaseScene Scene_)
	{
		NowScene = Scene_;
	}

	public CBaseScene GetNowScene()
	{
		return NowScene;
	}
}
