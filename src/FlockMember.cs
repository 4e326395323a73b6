using UnityEngine;

public class FlockMember : MonoBehaviour {
	/// <summary>
	/// Being public, Unity serializes this and shows it in the Inspector.
	/// </summary>
	public float speed;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
