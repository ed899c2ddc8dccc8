/// <summary>
/// The one instance of T, made on first use.
/// </summary>
public class CSingleton<T> where T : class, new()
{
	static T Inst;

	public static T GetInst
	{
		get
		{
			if (Inst == null)
				Inst = new T();
			return Inst;
		}
	}
}
