using UnityEngine;

/// <summary>
/// Base for a component of which the scene holds one: Instance finds it the first time it is asked for.
/// </summary>
public class SingletonForScripts<T> : MonoBehaviour where T : MonoBehaviour
{
	static T instance;

	public static T Instance {
		get {
			if (instance == null)
				instance = FindObjectOfType<T> ();
			return instance;
		}
	}
}
