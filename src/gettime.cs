using UnityEngine;

public class gettime : MonoBehaviour {
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// Rewritten every frame, using the device culture's default date format.
		GlovalScripts.now_time = System.DateTime.UtcNow.ToString ();
		}
}
