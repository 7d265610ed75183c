using UnityEngine;

public class camerapos : MonoBehaviour {

	public GameObject ccpos;
	public Vector3 offsetV;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Also skips once the target is destroyed.
		if (ccpos != null) {
						// World-space offset; the target's rotation is ignored.
						gameObject.transform.position = ccpos.transform.position + offsetV;
				}
		
	}
}
