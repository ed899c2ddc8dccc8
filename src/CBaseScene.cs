/// <summary>
/// The game's scenes and windows derive from this; LanguageSetting sets their texts again.
/// </summary>
public abstract class CBaseScene
{
	public abstract void LanguageSetting();
}
