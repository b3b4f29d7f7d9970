/*
 * Plays the level-change transition: Start_Next scales the Circle up from zero over half a second,
 * then after 0.6 seconds loads the scene that follows the current one.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class PreloadSceneProgressBar : MonoBehaviour {

	public GameObject Circle;

	// The circle grows over the screen within half a second.
	public void Circletras(){
		Circle.SetActive(true);
		Circle.transform.localScale = new Vector3(0f, 0f, 0f);
		Circle.transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).SetEase(Ease.Linear);
	}

	public void Start_Next(){
		Circletras();
		StartCoroutine(NextLevel());
	}

	IEnumerator NextLevel(){
		yield return new WaitForSeconds(0.6f);
		Application.LoadLevel(Application.loadedLevel + 1);
	}
}
