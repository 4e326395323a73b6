/// <summary>
/// Base for a class that lives outside the scene: Instance makes it the first time it is asked for.
/// </summary>
public class SingeltonBase<T> where T : class, new ()
{
	static T instance;

	public static T Instance {
		get { return instance ?? (instance = new T ()); }
	}
}
