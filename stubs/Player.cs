// Stand-in for the Unity player: builds the scene, starts main, then runs one frame for each line of standard input.
using System;
using System.Diagnostics;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Player {
	static main script;
	static Stopwatch clock = new Stopwatch ();

	public static void Main () {
		Build ();
		string line = "";
		do {
			Frame (line);
			Print ();
		} while ((line = Console.ReadLine ()) != null);
	}

	// the scene of a new launch; main gets Start
	public static void Build () {
		GameObject.all.Clear ();
		main.scene_mode = Consts.SCENEMODE_TITLE;
		foreach (string name in "Camera Title Game Result Gallery Ranking hyouka".Split (' '))
			new GameObject (name);
		foreach (string path in "Title/Best Game/Question Game/Score Result/ResultScore Ranking/RankingText".Split (' '))
			Add (path).AddComponent<Text> ();
		for (int i = 1; i <= 5; i++)
			Add ("Gallery/Picture" + i).AddComponent<Image> ();
		script = new GameObject ("main").AddComponent<main> ();
		Send ("Start");
		clock.Restart ();
	}

	static GameObject Add (string path) {
		string[] names = path.Split ('/');
		GameObject o = new GameObject (names[1]);
		o.transform.parent = GameObject.Find (names[0]).transform;
		return o;
	}

	// presses the button that the line names, then sends Update
	public static void Frame (string line) {
		MethodInfo button = typeof (main).GetMethod (line, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
		if (button != null)
			button.Invoke (script, null);
		else if (line != "")
			Console.WriteLine ("no button " + line);
		Time.deltaTime = (float)clock.Elapsed.TotalSeconds;
		clock.Restart ();
		Send ("Update");
	}

	// Start and Update are private in main
	public static void Send (string message) {
		typeof (main).GetMethod (message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (script, null);
	}

	static void Print () {
		Console.WriteLine ("--");
		foreach (GameObject o in GameObject.all)
			if (o.activeInHierarchy && o.GetComponent<Image> ()?.enabled != false)
				Console.WriteLine (o.name + (o.GetComponent<Text> () is Text t ? ": " + t.text : ""));
	}
}
