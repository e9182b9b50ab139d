/*
 * Scales the view to the screen width against a 768-unit design width, and switches panels while
 * updating the shared main.scene_mode.
 */
using UnityEngine;

public class Utils {
	
	/// <summary>
	/// -1 marks the scale as not yet computed, so it is worked out once and then reused.
	/// </summary>
	static float screenScale = -1;
	static readonly float BASE_WIDTH = 768;

	public static void test()
	{
	}

	// 幅に合わせてスケール設定
	public static void setStageSizeFitWidth(Transform t) {
		setScreenScaleToFitWidth ();
		t.localScale = new Vector3 (screenScale, screenScale, 1);
	}

	// 幅に合わせてスケール設定
	static float setScreenScaleToFitWidth() {
		if (screenScale == -1) {
			screenScale = Screen.width / BASE_WIDTH;
		}
		return screenScale;
	}

	// iのサイズ調整
	public static int getRatioCalculatedSize(int i) {
		setScreenScaleToFitWidth ();
		// Truncates toward zero, so 106 at scale 0.9 gives 95.4, stored as 95.
		return (int)(i * screenScale);
	}

	public static void setPanelPositionToScreenBottom(Transform t) {
	}

	// パネルを切り替える
	public static void changeScene(GameObject from, GameObject to, int mode) {
		from.SetActive (false);
		to.SetActive (true);
		main.scene_mode = mode;
	}
}
