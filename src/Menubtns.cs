/*
 * Menu and result-screen buttons. Five handlers show an ad, set Loading.levelName to the target
 * scene and load the Loading scene, which completes the switch; two others start store purchases
 * by product id.
 */
using UnityEngine;
using Prime31;
public class Menubtns : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void Play()
	{
		GameConfigs.mee.ShowAd ();
		Loading.levelName = "LevelSelection";
		Application.LoadLevel ("Loading");
	}
	public void Store()
	{
		GameConfigs.mee.ShowAd ();
		Loading.levelName = "Store";
		Application.LoadLevel ("Loading");
	}
	public void Home()
	{
		// Home is the only handler that calls ShowUnityAd instead of ShowAd.
		GameConfigs.mee.ShowUnityAd ();
		Loading.levelName = "Menu";
		Application.LoadLevel ("Loading");
	}
	
	public void Next()
	{
		GameConfigs.mee.ShowAd ();
		Loading.levelName = "LevelSelection";
		Application.LoadLevel ("Loading");
	}
	
	public  void Retry()
	{
		GameConfigs.mee.ShowAd ();
		Loading.levelName = "MainLevel";
		Application.LoadLevel("Loading");
	}
	
	public void More()
	{
		GameConfigs.mee.ShowMoreGames ();
		Debug.Log ("more...");
	}

	public void Noads()
	{
		// This only starts the purchase; the result is not handled in this class.
		GoogleIAB.purchaseProduct("com.hit.can.knock.ball.noads");
		Debug.Log ("noads...");
	}

	public void Restore()
	{
		Debug.Log ("restore...");
	}
	public void Levels()
	{
		GoogleIAB.purchaseProduct("com.hit.can.knock.ball.unlocklevels");
		Debug.Log ("levels...");
	}
}
