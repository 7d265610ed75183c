/*
 * Glides this object from Start_Obj's position toward End_Obj's, slowing as it nears, and destroys
 * it half a second after starting.
 */
using UnityEngine;

public class LightScript : MonoBehaviour {

	public GameObject Start_Obj;
	public GameObject End_Obj;
	
	private Vector3 light_pos_Value;
	
	void Start () {
	light_pos_Value = Start_Obj.transform.position;
	
		Destroy (this.gameObject,0.5f);
	}
	
	void Update () {
		
	this.transform.Rotate(this.transform.up * Time.deltaTime);
	
	// Each frame closes 0.6*deltaTime of the remaining gap, so it never quite arrives.
	light_pos_Value = Vector3.Lerp(light_pos_Value, End_Obj.transform.position, Time.deltaTime * 0.6f);
    this.transform.position = light_pos_Value;
	}

}
