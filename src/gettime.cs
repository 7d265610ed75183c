using UnityEngine;

public class gettime : MonoBehaviour {
	private string now_time = null;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// Rewritten every frame, using the device culture's default date format.
		now_time = System.DateTime.UtcNow.ToString ();
		GlovalScripts.now_time = now_time;
		}
}
