/*
 * Runs one 30-second round: start_game resets score and clock and shows the game panel,
 * make_question draws a target from 1 to 4 (the upper bound is exclusive), onclick_panel counts
 * matching presses, and GameLoop counts down, then records the score and moves to results.
 */
using UnityEngine;
using UnityEngine.UI;

public class game_script {
	public static int score;
	static float time;
	static int question;

	// 新しいゲーム: from は今の画面
	public static void start_game (GameObject from) {
		score = 0;
		time = 30;
		Utils.changeScene (from, main.Game_Panel, Consts.SCENEMODE_GAME);
		make_question ();
	}

	public static void make_question () {
		question = Random.Range (1, 5);
		GameObject.Find ("Question").GetComponent<Text> ().text = "" + question;
	}

	public static void onclick_panel (int n) {
		if (n == question) {
			score++;
		}
	}

	public static void GameLoop () {
		time -= Time.deltaTime;
		GameObject.Find ("Score").GetComponent<Text> ().text = "SCORE " + score + "  TIME " + (int)time;
		if (time <= 0) {
			ranking_script.record (score);
			Utils.changeScene (main.Game_Panel, main.Result_Panel, Consts.SCENEMODE_RESULT);
		}
	}
}
