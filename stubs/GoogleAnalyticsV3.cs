// Stand-in for the Google Analytics plugin: no analytics service is reached here, so the screen is printed instead of sent.
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour {
	public void LogScreen (string title) {
		System.Console.WriteLine("LogScreen: " + title);
	}
}
