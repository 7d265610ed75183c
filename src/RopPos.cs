using UnityEngine;

/// <summary>
/// Snaps to Pos every frame; an unassigned Pos throws each Update.
/// </summary>
public class RopPos : MonoBehaviour {
	public GameObject Pos;
	// Use this for initialization
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {
		// 位置情報を、別のオブジェクトのポジションに合わせる
		transform.position = Pos.transform.position;
	}
}
