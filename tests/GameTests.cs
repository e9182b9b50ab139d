/*
 * xUnit tests drive the game through Player: each launch rebuilds the scene and sends main Start,
 * buttons are pressed by main's method names, and checks read which objects Find still returns and
 * their texts and images.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// one class: main's state is static
public class GameTests {
	public GameTests () {
		// File.Delete does nothing if the file is absent, so every test starts with no stored
		// scores or prompt flag.
		File.Delete ("PlayerPrefs.txt");
	}

	static void Launch (int times) {
		for (int i = 0; i < times; i++)
			Player.Build ();
	}

	static bool Shown (string name) {
		// Find returns only active objects, so this tells whether a panel is shown.
		return GameObject.Find (name) != null;
	}

	static string Text (string name) {
		return GameObject.Find (name).GetComponent<Text> ().text;
	}

	// the clock runs out in one frame
	static void EndGame () {
		// 31 is more than the 30 that start_game sets, so time drops below zero.
		Time.deltaTime = 31;
		Player.Send ("Update");
	}

	[Fact]
	public void LaunchShowsTitleScaledToWidth () {
		Launch (1);
		Assert.True (Shown ("Title"));
		Assert.False (Shown ("Game") || Shown ("Result") || Shown ("Gallery") || Shown ("Ranking") || Shown ("hyouka"));
		Assert.Equal (1.40625f, GameObject.Find ("Camera").transform.localScale.x);
		Assert.Equal (149, Utils.getRatioCalculatedSize (106));
	}

	[Fact]
	public void ReviewPromptEveryThirdLaunchUntilNever () {
		Launch (2);
		Assert.False (Shown ("hyouka"));
		Launch (1);
		// The third launch brings up the prompt; OnclickAfter leaves without setting the never
		// flag, so three more launches prompt again.
		Assert.Equal (Consts.SCENEMODE_HYOUKA, main.scene_mode);
		Player.Frame ("Hyouka_OnclickAfter");
		Assert.False (Shown ("hyouka"));
		Assert.Equal (Consts.SCENEMODE_TITLE, main.scene_mode);
		Launch (3);
		Assert.True (Shown ("hyouka"));
		Player.Frame ("Hyouka_OnclickNeverView");
		Launch (3);
		Assert.False (Shown ("hyouka"));
	}

	[Fact]
	public void RoundScoresTheShownPanelOnly () {
		Launch (1);
		Player.Frame ("Title_OnclickStartButton");
		// Right panel, release, then n % 4 + 1, which maps 1→2, 2→3, 3→4, 4→1 and so never equals
		// the target, keeping the score at 1.
		Player.Frame ("Game_onclick_panel" + Text ("Question"));
		Player.Frame ("Game_onrelease_panel");
		Player.Frame ("Game_onclick_panel" + (int.Parse (Text ("Question")) % 4 + 1));
		Assert.StartsWith ("SCORE 1  TIME ", Text ("Score"));
		EndGame ();
		// An empty line presses nothing and only sends Update, letting the result screen fill its
		// text.
		Player.Frame ("");
		Assert.Equal ("SCORE 1", Text ("ResultScore"));
		Assert.Equal (1, ranking_script.get (1));
	}

	[Fact]
	public void RankingKeepsFiveBestInOrder () {
		// record needs only PlayerPrefs, so no launch comes first; 1 is pushed out as the sixth
		// score.
		foreach (int score in new[] { 5, 9, 1, 7, 3, 8 })
			ranking_script.record (score);
		Launch (1);
		Player.Frame ("Title_OnclickRankingButton");
		Assert.Equal ("1. 9\n2. 8\n3. 7\n4. 5\n5. 3\n", Text ("RankingText"));
		Player.Frame ("Ranking_OnclickOkButton");
		Assert.True (Shown ("Title"));
	}

	[Fact]
	public void GalleryOpensPicturesByBestScore () {
		// The round that ends at once scores 0, which leaves ranking1 at 25.
		PlayerPrefs.SetInt ("ranking1", 25);
		Launch (1);
		Player.Frame ("Title_OnclickStartButton");
		EndGame ();
		Player.Frame ("Result_onclick_gallery");
		Assert.True (GameObject.Find ("Picture2").GetComponent<Image> ().enabled);
		Assert.False (GameObject.Find ("Picture3").GetComponent<Image> ().enabled);
		Player.Frame ("Gallery_onclick_back");
		Assert.True (Shown ("Result"));
		Player.Frame ("Result_onclick_gallery");
		Player.Frame ("Gallery_onclick_retry");
		Assert.True (Shown ("Game"));
	}
}
