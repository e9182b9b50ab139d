/*
 * Title screen: shows the top ranking score as BEST and opens a new round or the ranking list.
 */
using UnityEngine;
using UnityEngine.UI;

public class title_script {
	public static void TitleLoop () {
		GameObject.Find ("Best").GetComponent<Text> ().text = "BEST " + ranking_script.get (1);
	}

	public static void OnclickStartButton () {
		game_script.start_game (main.Title_Panel);
	}

	public static void OnclickRankingButton () {
		Utils.changeScene (main.Title_Panel, main.Ranking_Panel, Consts.SCENEMODE_RANKING);
	}
}
