// Stand-in for the Etcetera Android plug-in (not the device): each call prints what it was asked to do.
using UnityEngine;

public static class EtceteraAndroid {
	public static void initTTS() => Debug.Log("EtceteraAndroid: init text to speech");

	public static void showAlert(string title, string message, string positiveButton, string negativeButton) =>
		Debug.Log("EtceteraAndroid: alert " + title + ": " + message + " [" + positiveButton + "] [" + negativeButton + "]");
}
