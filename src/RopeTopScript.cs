using UnityEngine;

/// <summary>
/// Follows RopTopPosGob only while ThrowBoolFlag holds; otherwise it stays put.
/// </summary>
public class RopeTopScript : MonoBehaviour {
	public GameObject RopTopPosGob;
	// Use this for initialization
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {
		// 投げフラグがtrueだったら
		if(GlovalScripts.ThrowBoolFlag){
		// 位置情報を、別のオブジェクトのポジションに合わせる
		transform.position = RopTopPosGob.transform.position;
		}
	}
}
