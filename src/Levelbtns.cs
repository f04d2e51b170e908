/*
 * Buttons for the level-selection screen. Each LevelN handler checks the saved unlock count; if
 * level N is open, it shows an ad, stores N as CurrentLevel, points Loading.levelName at MainLevel
 * and switches to the Loading scene, which then loads MainLevel. The arrow handlers use tweens to
 * page the object named Levels sideways in steps of 1900 local units, between x = 0 and x = -5700,
 * giving four pages. The class keeps no state of its own: everything goes through PlayerPrefs, the
 * static Loading.levelName and the scene graph.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each public method takes no arguments and has its level number fixed in code, so there is one
/// handler per level button.
/// </summary>
public class Levelbtns : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Level 1 has no unlock check, so it opens even when TotalLevelsUnlocked has never been saved.
	/// </summary>
	public void Level1(){
		GameConfigs.mee.ShowAd ();
		// Stores the chosen level in PlayerPrefs under CurrentLevel before the scene switch, so
		// the value is still there after this scene is unloaded.
		PlayerPrefs.SetInt ("CurrentLevel", 1);
		// This must be set before Loading is loaded, because that scene's Update streams and then
		// loads whatever scene name this static holds.
		Loading.levelName = "MainLevel";
		// Loads the intermediate Loading scene rather than MainLevel directly; Loading waits until
		// the target is available and then 2.2 s more.
		Application.LoadLevel ("Loading");
	}
	/// <summary>
	/// From here on, each handler repeats Level1's steps behind a check that the unlock count is at
	/// least its own level number; the threshold and the stored number always match.
	/// </summary>
	public void Level2(){
		// PlayerPrefs.GetInt returns 0 for a missing key, so with no saved unlock count every
		// level from 2 up stays closed. With TotalLevelsUnlocked = 2 this passes; with 1 it fails
		// and the tap does nothing at all, not even an ad.
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 2) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 2);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level3(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 3) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 3);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level4(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 4) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 4);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level5(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 5) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 5);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level6(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 6) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 6);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level7(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 7) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 7);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level8(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 8) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 8);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level9(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 9) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 9);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	/// <summary>
	/// For example, a saved count of 9 fails this check, while 10 or 12 passes and sets
	/// CurrentLevel to 10.
	/// </summary>
	public void Level10(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 10) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 10);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level11(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 11) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 11);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level12(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 12) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 12);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level13(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 13) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 13);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level14(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 14) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 14);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level15(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 15) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 15);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level16(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 16) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 16);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level17(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 17) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 17);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level18(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 18) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 18);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level19(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 19) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 19);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level20(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 20) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 20);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level21(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 21) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 21);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level22(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 22) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 22);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level23(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 23) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 23);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level24(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 24) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 24);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level25(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 25) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 25);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level26(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 26) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 26);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level27(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 27) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 27);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level28(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 28) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 28);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level29(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 29) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 29);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level30(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 30) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 30);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level31(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 31) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 31);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level32(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 32) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 32);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level33(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 33) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 33);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level34(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 34) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 34);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level35(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 35) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 35);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level36(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 36) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 36);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level37(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 37) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 37);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level38(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 38) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 38);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	public void Level39(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 39) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 39);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	/// <summary>
	/// This is the highest handler: opening it needs a saved count of at least 40, and a larger
	/// count such as 45 also passes, since the check is &gt;= and not equality.
	/// </summary>
	public void Level40(){
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 40) {
			GameConfigs.mee.ShowAd ();
			PlayerPrefs.SetInt ("CurrentLevel", 40);
			Loading.levelName = "MainLevel";
			Application.LoadLevel ("Loading");
		}
	}
	/// <summary>
	/// Advances one page to the right by moving Levels 1900 local units further negative. Only the
	/// start positions 0, -1900 and -3800 are handled; at -5700, the last page, or at any
	/// in-between x, no branch matches and the tap does nothing.
	/// </summary>
	public void RightArrow(){
		// Looks up the pager by name on each tap, so an active object named Levels must exist in
		// the scene.
		GameObject rl = GameObject.Find ("Levels");
		Debug.Log("Position="+rl.transform.position.x);
		// The checks use exact float equality, so x must sit exactly on a page position; a tap
		// during a running tween, when x lies between pages, is ignored.
		if (rl.transform.localPosition.x == 0) {
			// iTween.MoveTo animates over 0.5 s on later frames, so localPosition is still 0 when
			// the next if runs, and only this branch fires for this tap.
			iTween.MoveTo(rl, iTween.Hash("x",-1900,"islocal", true, "time", 0.5f, "easeType",iTween.EaseType.spring));
		}
		if (rl.transform.localPosition.x == -1900) { 
			iTween.MoveTo(rl, iTween.Hash("x",-3800.0f,"islocal", true, "time", 0.5f, "easeType",iTween.EaseType.spring));
		}
		// Moves from the third page to the fourth: -3800 goes to -5700, the furthest position any
		// branch targets.
		if(rl.transform.localPosition.x == -3800){
			iTween.MoveTo(rl, iTween.Hash("x",-5700,"islocal", true, "time", 0.5f, "easeType",iTween.EaseType.spring));
		}
	}
	/// <summary>
	/// Mirrors RightArrow, moving Levels 1900 units back toward x = 0. At 0, the first page,
	/// nothing matches and the tap is ignored.
	/// </summary>
	public void LeftArrow(){
		GameObject rl = GameObject.Find ("Levels");
		// For example, at -1900 this tweens to 0; since the tween has not moved the object yet,
		// the -3800 and -5700 checks below stay false on this call.
		if(rl.transform.localPosition.x == -1900){
			iTween.MoveTo(rl, iTween.Hash("x",0.0f,"islocal", true, "time", 0.5f, "easeType",iTween.EaseType.spring));
		}
		if (rl.transform.localPosition.x == -3800) {
			iTween.MoveTo (rl, iTween.Hash ("x", -1900.0f, "islocal", true, "time", 0.5f, "easeType", iTween.EaseType.spring));
		}
		// Moves from the last page back to the third; -5700 is reached only through RightArrow's
		// final branch.
		if (rl.transform.localPosition.x == -5700) {
			iTween.MoveTo(rl, iTween.Hash("x", -3800.0f, "islocal", true, "time", 0.5f, "easeType",iTween.EaseType.spring));
		}
	}
}
