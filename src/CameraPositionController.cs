using UnityEngine;

public class CameraPositionController : SingletonForScripts<CameraPositionController>
{
	Vector3 startPosition;

	#region MonoBehaviour Functions
	void Awake ()
	{
		startPosition = transform.position;
	}
	#endregion

	#region Public Functions
	/// <summary>
	/// Puts the camera back where it stood when the scene began.
	/// </summary>
	public void ResetCamera ()
	{
		transform.position = startPosition;
	}
	#endregion
}
