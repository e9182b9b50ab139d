/*
 * Gallery screen: galleryLoop unlocks pictures from the best score, and its buttons go back to
 * results or start a new round.
 */
using UnityEngine;
using UnityEngine.UI;

public class gallery_script {
	// PictureN は最高点が 10 × N 以上で見える
	public static void galleryLoop () {
		int best = ranking_script.get (1);
		for (int i = 1; i <= 5; i++) {
			// With a best of 25, only Picture1 and Picture2 show.
			GameObject.Find ("Picture" + i).GetComponent<Image> ().enabled = best >= 10 * i;
		}
	}

	public static void onclick_back () {
		Utils.changeScene (main.Gallery_Panel, main.Result_Panel, Consts.SCENEMODE_RESULT);
	}

	public static void onclick_retry () {
		game_script.start_game (main.Gallery_Panel);
	}
}
