/*
 * Sets the app up on start: it finds the six screen panels, hides all but the title, places ad
 * views, logs a start event and counts launches to decide whether to show the rating panel. Each
 * frame, Update runs the loop of whichever script matches scene_mode, and the other public methods
 * pass UI button events on to the per-screen scripts. The panels and scene_mode are static, so
 * Utils.changeScene and other scripts share them.
 */
using UnityEngine;

public class main : MonoBehaviour {
	public static GameObject Title_Panel;
	public static GameObject Game_Panel;
	public static GameObject Result_Panel;
	public static GameObject Gallery_Panel;
	public static GameObject Ranking_Panel;
	public static GameObject Hyouka_Panel;

    /// <summary>
    /// Start may switch this to the rating mode, and Utils.changeScene sets it on each panel
    /// switch.
    /// </summary>
    public static int scene_mode = Consts.SCENEMODE_TITLE;

	const int IMOBILE_PUBLISHER_ID = 0;
	const int IMOBILE_BANNER_MEDIA_ID = 0;
	const int IMOBILE_ICON_MEDIA_ID = 0;

	void Start () {
		// setup
		// 画面更新速度（frame/sec）
		Application.targetFrameRate = 30;
		// 外部モバイルプラグインの初期化
		dornetroUnityPlugin.init ();

		// objects
		Title_Panel = GameObject.Find ("Title");
		// GameObject.Find returns only active objects, so each panel must start active in the
		// scene; a missing one stays null and its SetActive below throws.
		Game_Panel = GameObject.Find ("Game");
		Result_Panel = GameObject.Find ("Result");
		Gallery_Panel = GameObject.Find ("Gallery");
		Ranking_Panel = GameObject.Find ("Ranking");
		Hyouka_Panel = GameObject.Find("hyouka");
		// hide
		Game_Panel.SetActive (false);
		Result_Panel.SetActive (false);
		Gallery_Panel.SetActive (false);
		Ranking_Panel.SetActive (false);
		Hyouka_Panel.SetActive(false);

		// ad
		dornetroUnityPlugin.setWebview (0, "http://banner.example/banner3/banner_icon.php?developer=sampledev&app_id=00000&background=ffffff&lang=ja&height=58", 
		                               Utils.getRatioCalculatedSize(0), Screen.height/2+Utils.getRatioCalculatedSize(326), Utils.getRatioCalculatedSize(768), Utils.getRatioCalculatedSize (186),
		                               0, 966, 768, 186);
		// サムネイルバナー表示 アプリ名一覧
		dornetroUnityPlugin.setIMobileBanner (IMOBILE_PUBLISHER_ID, IMOBILE_BANNER_MEDIA_ID, 
		                                     0, Screen.height - Utils.getRatioCalculatedSize (106), Screen.width, Utils.getRatioCalculatedSize (106));
		// As with the views above, sizes are 768-wide design units turned into pixels, and y is
		// offset from the vertical screen centre.
		dornetroUnityPlugin.setIMobileIconBanner (IMOBILE_PUBLISHER_ID, IMOBILE_ICON_MEDIA_ID, Utils.getRatioCalculatedSize (0), Screen.height / 2 + Utils.getRatioCalculatedSize(1500), Utils.getRatioCalculatedSize (768), Utils.getRatioCalculatedSize (186));

		// Google アナリティクストレッキング
		dornetroUnityPlugin.startGoogleAnalytics ("UA-00000000-0");
		dornetroUnityPlugin.sendGoogleAnalyticsEvent ("application", "start", "mainScript");

		// 起動回数
		string appRunCountKey = "appRunCount";
		// A missing key reads as 0, so the first launch stores 1.
		int appRunCount = PlayerPrefs.GetInt (appRunCountKey, 0);
		appRunCount++;
		
		// The count is saved before the check, so every launch counts, including those that show
		// the rating panel.
		PlayerPrefs.SetInt (appRunCountKey, appRunCount);
		// True on launches 3, 6, 9 and so on.
		if (appRunCount % 3 == 0) {
			// 3回ごとの起動の場合
			int already_view = PlayerPrefs.GetInt ("hyouka_never_view", 0);
			// A nonzero hyouka_never_view flag keeps the panel hidden on every later multiple of
			// three; Update has no branch for this mode, so no screen loop runs while it shows.
			if (already_view == 0) { 
				scene_mode = Consts.SCENEMODE_HYOUKA;
				Hyouka_Panel.SetActive(true);
			}
		}

		// UI のサイズ調整（横幅に合わせてリサイズする
		Utils.setStageSizeFitWidth (GameObject.Find ("Camera").transform);
	}
	
	/// <summary>
	/// One screen loop at most runs per frame, chosen by scene_mode.
	/// </summary>
	void Update () {
	    if (scene_mode == Consts.SCENEMODE_TITLE){
	            title_script.TitleLoop();
	        }else if (scene_mode == Consts.SCENEMODE_GAME){
	            game_script.GameLoop();
	        }else if (scene_mode == Consts.SCENEMODE_RESULT) {
			result_script.ResultLoop ();
		} else if (scene_mode == Consts.SCENEMODE_GALLERY) {
			gallery_script.galleryLoop ();
		} else if (scene_mode == Consts.SCENEMODE_RANKING) {
			ranking_script.RankingLoop ();
		}
	}
	
	public void Title_OnclickStartButton(){
		title_script.OnclickStartButton();
	}
	
	public void Title_OnclickRankingButton() {
		title_script.OnclickRankingButton ();
	}
	
	/// <summary>
	/// Each panel button passes its fixed index, 1 to 4, to the shared game handler.
	/// </summary>
	public void Game_onclick_panel1(){
	    game_script.onclick_panel(1);
	}
	
	public void Game_onclick_panel2(){
	    game_script.onclick_panel(2);
	}
	
	public void Game_onclick_panel3(){
	    game_script.onclick_panel(3);
	}
	
	public void Game_onclick_panel4(){
	    game_script.onclick_panel(4);
	}
	
	/// <summary>
	/// make_question runs when a panel is released, not when it is pressed.
	/// </summary>
	public void Game_onrelease_panel() {
		game_script.make_question ();
	}

	public void Result_onclick_title() {
		result_script.onclick_title ();
	}

	public void Result_onclick_retry() {
		result_script.onclick_retry ();
	}

	public void Result_onclick_gallery() {
		result_script.onclick_gallery ();
	}

	public void Result_onclick_ranking() {
		result_script.onclick_ranking ();
	}

	public void Result_onclick_other() {
		result_script.onclick_other_games ();
	}

	public void Gallery_onclick_back() {
		gallery_script.onclick_back ();
	}

	public void Gallery_onclick_retry() {
		gallery_script.onclick_retry ();
	}

	public void Ranking_OnclickOkButton() {
		ranking_script.OnclickOkButton ();
	}

	public void Hyouka_OnclickGooglePlay() {
		HyoukaScript.OnclickGooglePlay ();
	}
	public void Hyouka_OnclickNeverView() {
		HyoukaScript.OnclickNeverView ();
	}
	public void Hyouka_OnclickAfter() {
		HyoukaScript.OnclickAfter ();
	}
}
