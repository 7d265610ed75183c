// Stand-in for the NGUI widgets the scripts use; pressWhat is true while the button is held: the host sets it where NGUI's touch input would.
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;
}

public class UIButtonColor : MonoBehaviour {
	public bool pressWhat;
}
