using UnityEngine;

public class car1rbrotator : MonoBehaviour {

	// Use this for initialization
	void Start () {

		RotTo ();
	}
	void RotTo(){
		// On completion this calls RotFrm by name, swinging x between -2.12 and 2.12 forever.
		iTween.MoveTo(gameObject,iTween.Hash("x",-2.12f,"easetype",iTween.EaseType.easeInOutSine,"time",2.5f,"onComplete","RotFrm"));
	}
	void RotFrm(){
		iTween.MoveTo(gameObject,iTween.Hash("x",2.12f,"easetype",iTween.EaseType.easeInOutSine,"time",2.5f,"onComplete","RotTo"));
	}
	// Update is called once per frame
	void Update () {
	
	}
}
