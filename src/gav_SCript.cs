using UnityEngine;

public class gav_SCript : MonoBehaviour {
	public GoogleAnalyticsV3 googleAnalytics;
	public int level_num;

	// Use this for initialization
	void Start () {
		// The screen name ends with level_num, so each level is reported separately.
		googleAnalytics.LogScreen ("Wild Fishing Pro 3D: Ace Catch_"+level_num);

}
	// Update is called once per frame
	void Update () {
	
	}

}
