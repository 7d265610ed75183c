/*
 * Turns a fishing rod each frame from shared global flags, and does nothing while paused. When the
 * catch flag is set, z is pinned to 80. Otherwise z eases toward 70 while the button is pressed
 * and toward 35 when it is released. Pitch follows the fish's x position unless the
 * stick_feum_flag is set.
 */
using UnityEngine;

public class fishingStickMove : MonoBehaviour {

	float fishing_Stick_rotion_x;
	/// <summary>
	/// Starts at 45, between the released target (35) and the pressed target (70).
	/// </summary>
	float airZ=45;
	public UIButtonColor btcolor;
	// Use this for initialization
	void Start () {
		
		//クリア失敗フラグをfalseに
		GlovalScripts.mission_failed_flag=false;
		
		//transform.eulerAnglesに直接代入
		transform.eulerAngles = new Vector3(-12.20001f, 90, 47.58f);

	}
	
	// Update is called once per frame
	void Update () {


		if(!GlovalScripts.pause_flag){
			if(GlovalScripts.fishing_chaching_flag){
				transform.localRotation = Quaternion.Euler(transform.localEulerAngles.x, transform.localEulerAngles.y, 80);
		}
			else if(!GlovalScripts.stick_feum_flag){
				// The pitch target mirrors and doubles the fish's x, so a fish at x = 3 gives -6;
				// the +2 is added to the start value every frame.
				fishing_Stick_rotion_x = 
				Mathf.Lerp(fishing_Stick_rotion_x+2, -GlovalScripts.fish_Positon.x*2, Time.deltaTime*10);
				
				if(btcolor.pressWhat){
				// Pressing eases at rate 1 but releasing at rate 10, so the rod rises slowly and
				// drops back fast.
				airZ = Mathf.Lerp(airZ, 70, Time.deltaTime);
				transform.localRotation = Quaternion.Euler(fishing_Stick_rotion_x,transform.localEulerAngles.y, airZ);
			}
			else{
				airZ = Mathf.Lerp(airZ, 35, Time.deltaTime*10);
				transform.localRotation = Quaternion.Euler(fishing_Stick_rotion_x,transform.localEulerAngles.y, airZ);
			};
			}
			else{
				// Keeps the current pitch and changes only z.
				if(btcolor.pressWhat){
					airZ = Mathf.Lerp(airZ, 70, Time.deltaTime);
					transform.localRotation = Quaternion.Euler(transform.localEulerAngles.x,transform.localEulerAngles.y, airZ);
				}
				else{
					airZ = Mathf.Lerp(airZ, 35, Time.deltaTime*10);
					transform.localRotation = Quaternion.Euler(transform.localEulerAngles.x,transform.localEulerAngles.y, airZ);
				};
	
			}
		}
	}
}
