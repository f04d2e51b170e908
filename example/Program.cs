using System;
using UnityEngine;

/// <summary>
/// The start, doing the engine's part since no scene is written: it fills the scene table, loads
/// Menu, then presses each button named on standard input and plays 3 seconds of game time.
/// </summary>
public static class Program {
	// The build settings: each scene's objects and their scripts.
	public static void Scenes () {
		Engine.scenes["Menu"] = () => new GameObject ("Buttons").AddComponent<Menubtns> ();
		Engine.scenes["Loading"] = () => new GameObject ("Loading").AddComponent<Loading> ();
		Engine.scenes["LevelSelection"] = () => {
			GameObject buttons = new GameObject ("Buttons");
			buttons.AddComponent<Levelbtns> ();
			buttons.AddComponent<Menubtns> ();
			new GameObject ("Levels");
		};
		Engine.scenes["Store"] = () => new GameObject ("Buttons").AddComponent<Menubtns> ();
		Engine.scenes["MainLevel"] = () => {
			new GameObject ("Buttons").AddComponent<Menubtns> ();
			new GameObject ("Car").AddComponent<car1rbrotator> ();
		};
	}

	public static void Main () {
		Scenes ();
		Application.LoadLevel ("Menu");
		string button;
		while ((button = Console.ReadLine ()) != null) {
			GameObject.Find ("Buttons").SendMessage (button.Trim ());
			Console.WriteLine (button + ": scene " + Application.loadedLevelName);
			// Frame by frame, to tell when the scene changes.
			for (int frame = 1; frame <= 150; frame++) {
				string scene = Application.loadedLevelName;
				Engine.Play (Time.deltaTime);
				if (scene != Application.loadedLevelName)
					Console.WriteLine ((frame * Time.deltaTime).ToString ("0.00") + " s later: scene " + Application.loadedLevelName);
			}
			foreach (GameObject o in Engine.objects)
				Console.WriteLine ("  " + o.name + " x=" + o.transform.position.x);
		}
	}
}
