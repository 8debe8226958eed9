using UnityEngine;

public class Loading : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Waits until level 2 is fully streamed, then restores normal time before loading it.
		if (Application.GetStreamProgressForLevel (2) == 1f) {
			Time.timeScale = 1f;
			Application.LoadLevel(2);
		}
	}
}
