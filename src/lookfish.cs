using UnityEngine;

public class lookfish : MonoBehaviour {
public Transform fish;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Re-aims every frame so this object keeps facing fish as it moves.
		transform.LookAt (fish.position); 
	}
}
