/*
 * Keeps a smoothed frame time, and each frame closes 10% of the gap to Time.deltaTime.
 */
using UnityEngine;

public class FPS : MonoBehaviour {

	float deltaTime = 0.0f;
	
	void Update () {
		deltaTime += (Time.deltaTime - deltaTime) * 0.1f;
	}

	void OnGUI () {
	}
}
