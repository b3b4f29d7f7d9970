/*
 * Starts the Appodeal SDK for interstitials when the scene starts. On request it shows a cached
 * interstitial unless the active scene is one of three listed stages.
 */
using UnityEngine;
using AppodealAds.Unity.Api;
using UnityEngine.SceneManagement;

public class InstAd : MonoBehaviour {
	
	const int INTERSTITIAL_AD = 1;
	
	// Use this for initialization
	void Start () {
		string appKey = "YOUR_APPODEAL_APP_KEY";
		Appodeal.setTesting (false);
		Appodeal.initialize (appKey, INTERSTITIAL_AD);
	}	

	public void ShowInterinstal () {
		Scene currentScene = SceneManager.GetActiveScene();

		string sceneName = currentScene.name;

		if (sceneName != "Stage_1_L1" && sceneName != "Stage_1_L5" && sceneName != "Stage_1_L9" && Appodeal.isPrecache(INTERSTITIAL_AD)) {
			Appodeal.show(INTERSTITIAL_AD);
		}
	}
}
