using UnityEngine;

/// <summary>
/// Logs a Main Menu screen view at start. googleAnalytic must be assigned.
/// </summary>
public class Analytics : MonoBehaviour {
	public GoogleAnalyticsV3 googleAnalytic;
	// Use this for initialization
	void Start () {
		googleAnalytic.LogScreen (new AppViewHitBuilder ()
			.SetScreenName ("Main Menu"));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
