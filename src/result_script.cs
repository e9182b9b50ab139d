/*
 * Result screen: shows the last round's score and routes its buttons to the title, a new round,
 * the gallery, the ranking, or an external store page.
 */
using UnityEngine;
using UnityEngine.UI;

public class result_script {
	public static void ResultLoop () {
		// The static score keeps the last round's value until start_game resets it to 0.
		GameObject.Find ("ResultScore").GetComponent<Text> ().text = "SCORE " + game_script.score;
	}

	public static void onclick_title () {
		Utils.changeScene (main.Result_Panel, main.Title_Panel, Consts.SCENEMODE_TITLE);
	}

	public static void onclick_retry () {
		// The result panel is passed as the screen that start_game leaves.
		game_script.start_game (main.Result_Panel);
	}

	public static void onclick_gallery () {
		Utils.changeScene (main.Result_Panel, main.Gallery_Panel, Consts.SCENEMODE_GALLERY);
	}

	public static void onclick_ranking () {
		Utils.changeScene (main.Result_Panel, main.Ranking_Panel, Consts.SCENEMODE_RANKING);
	}

	public static void onclick_other_games () {
		Application.OpenURL ("http://store.example/developer?id=sampledev");
	}
}
