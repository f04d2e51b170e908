using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// One test a job, through the scripts as the start joins them, on the frame loop.
/// </summary>
public class JobTests {
	/// <summary>
	/// xUnit builds a new instance for each test, so each test starts with an empty log.
	/// </summary>
	StringWriter log = new StringWriter ();

	public JobTests () {
		Console.SetOut (log);
		Program.Scenes ();
		// PlayerPrefs is a static dictionary that outlives a test, so a value set earlier, such as
		// the 7 below, would otherwise carry over.
		PlayerPrefs.SetInt ("TotalLevelsUnlocked", 0);
		PlayerPrefs.SetInt ("CurrentLevel", 0);
		// LoadLevel clears Engine.objects, which drops whatever an earlier test left behind.
		Application.LoadLevel ("Menu");
	}

	// Presses a button and returns what it wrote to the log.
	string Press (string button) {
		// The log length is taken before the press, so the result holds only that press's output.
		int before = log.ToString ().Length;
		GameObject.Find ("Buttons").SendMessage (button);
		return log.ToString ().Substring (before);
	}

	static float X (string name) {
		return GameObject.Find (name).transform.localPosition.x;
	}

	[Fact]
	public void MenuButtonsOpenTheirScenesThroughLoading () {
		Assert.Contains ("interstitial", Press ("Play"));
		Assert.Equal ("Loading", Application.loadedLevelName);
		// At 0.02 s a frame, 2.1 s is 105 frames; the scene must still be Loading then and must
		// change within the next 10.
		Engine.Play (2.1f);
		Assert.Equal ("Loading", Application.loadedLevelName);
		Engine.Play (0.2f);
		Assert.Equal ("LevelSelection", Application.loadedLevelName);
		// The scene changes once: the later waits stop with the Loading scene.
		GameObject strip = GameObject.Find ("Levels");
		Engine.Play (3);
		// The same instance shows that the scene was not built a second time.
		Assert.Same (strip, GameObject.Find ("Levels"));

		string home = Press ("Home");
		Assert.Contains ("Unity Ads", home);
		Assert.DoesNotContain ("interstitial", home);
		Engine.Play (2.5f);
		Assert.Equal ("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void LevelsOpenUpToTheUnlockCount () {
		Press ("Play");
		Engine.Play (3);
		// An empty result means the press logged nothing.
		Assert.Equal ("", Press ("Level2"));
		Assert.Equal ("LevelSelection", Application.loadedLevelName);
		Assert.Equal (0, PlayerPrefs.GetInt ("CurrentLevel"));

		Assert.Contains ("interstitial", Press ("Level1"));
		Assert.Equal (1, PlayerPrefs.GetInt ("CurrentLevel"));
		Assert.Equal ("Loading", Application.loadedLevelName);
		Engine.Play (3);
		Assert.Equal ("MainLevel", Application.loadedLevelName);

		PlayerPrefs.SetInt ("TotalLevelsUnlocked", 7);
		Press ("Next");
		Engine.Play (3);
		Assert.Equal ("", Press ("Level8"));
		Press ("Level7");
		Assert.Equal (7, PlayerPrefs.GetInt ("CurrentLevel"));
		Assert.Equal ("Loading", Application.loadedLevelName);
	}

	[Fact]
	public void ArrowsSlideTheLevelStripOnePage () {
		Press ("Play");
		Engine.Play (3);
		Press ("LeftArrow");
		Engine.Play (0.6f);
		Assert.Equal (0, X ("Levels"));

		Press ("RightArrow");
		Engine.Play (0.3f);
		Assert.InRange (X ("Levels"), -2500, -1);
		// A press while the strip slides matches no page.
		Press ("RightArrow");
		Engine.Play (0.2f);
		Assert.Equal (-1900, X ("Levels"));
		Engine.Play (0.5f);
		Assert.Equal (-1900, X ("Levels"));

		Press ("RightArrow");
		Engine.Play (0.6f);
		Press ("RightArrow");
		Engine.Play (0.6f);
		// Two more pages of 1900 each reach -5700, and a further right press stays there.
		Assert.Equal (-5700, X ("Levels"));
		Press ("RightArrow");
		Engine.Play (0.6f);
		Assert.Equal (-5700, X ("Levels"));
		Press ("LeftArrow");
		Engine.Play (0.6f);
		Assert.Equal (-3800, X ("Levels"));
	}

	[Fact]
	public void CarSwingsToAndFro () {
		Application.LoadLevel ("MainLevel");
		Engine.Play (1.25f);
		Assert.InRange (X ("Car"), -2.1f, -0.1f);
		Engine.Play (1.3f);
		// The third argument rounds both values to 2 decimal places before comparing.
		Assert.Equal (-2.12, X ("Car"), 2);
		Engine.Play (2.5f);
		Assert.Equal (2.12, X ("Car"), 2);
		Engine.Play (2.5f);
		Assert.Equal (-2.12, X ("Car"), 2);
	}

	[Fact]
	public void StoreButtonsAreRefusedAndOnlyLog () {
		Assert.Contains ("com.hit.can.knock.ball.noads refused", Press ("Noads"));
		Assert.Contains ("com.hit.can.knock.ball.unlocklevels refused", Press ("Levels"));
		// Trim drops the line ending that Console.WriteLine adds.
		Assert.Equal ("restore...", Press ("Restore").Trim ());
		Assert.Contains ("more-games page", Press ("More"));
		Assert.Equal ("Menu", Application.loadedLevelName);

		Press ("Play");
		Engine.Play (3);
		Press ("Level2");
		Assert.Equal ("LevelSelection", Application.loadedLevelName);
	}
}
