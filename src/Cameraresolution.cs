using UnityEngine;

public class Cameraresolution : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Forces a 16:9 view (1.777…) on whatever screen. It needs a camera tagged MainCamera.
		Camera.main.aspect = 16.0f/9.0f;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
