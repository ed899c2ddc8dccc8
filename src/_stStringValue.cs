/// <summary>
/// Holds one piece of text together with the font size it is shown at.
/// </summary>
public struct _stStringValue
{
	public string String;
	public int FontSize;

	public _stStringValue(string String_, int FontSize_)
	{
		String = String_;
		FontSize = FontSize_;
	}
}
