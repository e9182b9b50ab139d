/*
 * Keeps the five best scores under keys ranking1 to ranking5, reading 0 when a key is unset, and
 * lists them.
 */
using UnityEngine;
using UnityEngine.UI;

public class ranking_script {
	// rank 1 (best) to 5
	public static int get (int rank) {
		return PlayerPrefs.GetInt ("ranking" + rank, 0);
	}

	// 順位に入れて、下を押し下げる
	public static void record (int score) {
		for (int i = 1; i <= 5; i++) {
			int s = get (i);
			// Each replaced value carries down to be compared with the ranks below, and an equal
			// score lands below its tie: 9,5,3,0,0 plus 7 becomes 9,7,5,3,0.
			if (score > s) {
				PlayerPrefs.SetInt ("ranking" + i, score);
				score = s;
			}
		}
	}

	public static void RankingLoop () {
		string s = "";
		for (int i = 1; i <= 5; i++) {
			s += i + ". " + get (i) + "\n";
		}
		GameObject.Find ("RankingText").GetComponent<Text> ().text = s;
	}

	public static void OnclickOkButton () {
		Utils.changeScene (main.Ranking_Panel, main.Title_Panel, Consts.SCENEMODE_TITLE);
	}
}
