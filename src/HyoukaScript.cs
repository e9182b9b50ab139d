/*
 * Review-prompt buttons chain downward: the store button also sets the never-show flag, and every
 * button ends by switching back to the title panel.
 */
using UnityEngine;

public class HyoukaScript {
	public static void OnclickGooglePlay () {
		Application.OpenURL ("http://store.example/details?id=sampledev.app00000");
		OnclickNeverView ();
	}

	public static void OnclickNeverView () {
		PlayerPrefs.SetInt ("hyouka_never_view", 1);
		OnclickAfter ();
	}

	public static void OnclickAfter () {
		Utils.changeScene (main.Hyouka_Panel, main.Title_Panel, Consts.SCENEMODE_TITLE);
	}
}
