/*
 * Plays the Preload transition, then after a short wait reloads the current scene or loads
 * StartScreen. The public methods only start these coroutines; the LoadLevel1 methods are empty.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class LoadMTEST : MonoBehaviour {

	public PreloadSceneProgressBar Preload;
	
	 public void LoadLevel1()
	    {
		
	    }

      public void LoadLevel1_NoLight()
	    {
		
	    }
    public void StartScene()
		{


		StartCoroutine(StartScene_());
		}
	
    IEnumerator RestartLevel_()
        {
		
		Preload.Circletras();
			
		
		// The wait lets the transition play before the scene is replaced.
		yield return new WaitForSeconds(0.7f);
		
		Application.LoadLevel(Application.loadedLevel);

        }
	IEnumerator StartScene_() {

             Preload.Circletras();
			
			
			yield return new WaitForSeconds(0.6f);
			Application.LoadLevel("StartScreen");
			

		}
      public void RestartLevel()
	   {
		
		StartCoroutine(RestartLevel_());
	    }

}
