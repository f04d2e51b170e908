/*
 * An intermediate scene that waits until the scene named by the static levelName is available,
 * then loads it after a 2.2 s pause. Other scripts set levelName before switching here.
 */
using UnityEngine;
using System.Collections;
public class Loading : MonoBehaviour {
	public static string levelName = "Loading";
	public static int getLevelName;
	private Rect wheelPosition;
	private Vector2 wheelCenter;
	private GUITexture menuScreenButtonStrip;
	private GUITexture downStrip;
	float min;
	float angle = 10;
	Vector2 deltaPivot = Vector2.zero;

	private Vector3 _homePos = new Vector3 (0, 0.9f, 6f);
	private Vector3 _backPos = new Vector3 (0, 0, 5);
	private Vector3 _moreGamesPos = new Vector3 (0.865f, 0.91f, 10);
	private Vector3 _continuePos = new Vector3 (0.82f, 0.0f, 5);
	private Vector3 _wheelPos = new Vector3 (0.4f,1.2f,6);
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// angle grows by 100 for each second of frame time.
		angle += 100*Time.deltaTime;
		float f = Application.GetStreamProgressForLevel (levelName);
		if (min <= f) {
						min++;
				}
		// This runs on every frame where progress is 1, so a new wait coroutine starts on each
		// such frame; the first one to finish loads levelName.
		if (Application.GetStreamProgressForLevel (levelName) == 1) {		
			StartCoroutine (wait ());		
		}
		if (Input.GetMouseButtonDown (0)) {
								Vector2 position = Input.mousePosition;
								MovingControls (position);
				}
	}

	void MovingControls(Vector2 position) {
	}

	void OnGUI() {
				var saveMatrix = GUI.matrix;
				GUI.matrix = saveMatrix;
	}
	IEnumerator wait() {		
		yield return new WaitForSeconds (2.2f);	
		Application.LoadLevel(levelName);		
	}

}
