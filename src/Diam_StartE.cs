/*
 * Runs three stars through independent, endless twinkle cycles while each one spins 180 degrees
 * every 0.65 s. In each cycle a star shrinks to zero over 0.4–0.8 s, waits 5–12 s, then grows to a
 * random scale between 0.5 and 0.8 on each axis before it shrinks again. The waits use a z tween
 * on the Time object only for its duration and completion callback. Every duration is drawn at
 * random, so the three stars drift out of step.
 */
using UnityEngine;
using DG.Tweening;

public class Diam_StartE : MonoBehaviour {

	public GameObject Star_1;
		public GameObject Star_2;
		public GameObject Star_3;

	public GameObject Time;

	// Use this for initialization
	void Start () {
		ShrinkStar_1 ();
		ShrinkStar_2();
		ShrinkStar_3();

		// Incremental loops add another 180 degrees on each loop, so the spin keeps going instead
		// of swinging back.
		Star_1.transform.DOLocalRotate(new Vector3(0f, 0f, 180f), 0.65f).SetLoops(-1, LoopType.Incremental).SetEase(Ease.Linear);
		Star_2.transform.DOLocalRotate(new Vector3(0f, 0f, 180f), 0.65f).SetLoops(-1, LoopType.Incremental).SetEase(Ease.Linear);
		Star_3.transform.DOLocalRotate(new Vector3(0f, 0f, 180f), 0.65f).SetLoops(-1, LoopType.Incremental).SetEase(Ease.Linear);
	}
	
	void ShrinkStar_1 () {
			Star_1.transform.DOScale(new Vector3(0f, 0f, 0f), Random.Range (0.4f, 0.8f)).SetLoops(1, LoopType.Yoyo).SetEase(Ease.Linear).OnComplete(WaitStar_1);
	}
	void ShrinkStar_2 () {
		Star_2.transform.DOScale(new Vector3(0f, 0f, 0f), Random.Range (0.4f, 0.8f)).SetLoops(1, LoopType.Yoyo).SetEase(Ease.Linear).OnComplete(WaitStar_2);
	}
	void ShrinkStar_3 () {
		Star_3.transform.DOScale(new Vector3(0f, 0f, 0f), Random.Range (0.4f, 0.8f)).SetLoops(1, LoopType.Yoyo).SetEase(Ease.Linear).OnComplete(WaitStar_3);
	}

	void WaitStar_1() {
		Time.transform.DOLocalMoveZ(0f, Random.Range (5.0f, 12.0f)).OnComplete(GrowStar_1);
	}
	void WaitStar_2() {
		Time.transform.DOLocalMoveZ(0f, Random.Range (5.0f, 12.0f)).OnComplete(GrowStar_2);
	}
	void WaitStar_3() {
		Time.transform.DOLocalMoveZ(0f, Random.Range (5.0f, 12.0f)).OnComplete(GrowStar_3);
	}

	void GrowStar_1 () {
		// Each axis draws its own value, so a star can regrow slightly squashed, for example (0.6,
		// 0.75, 0.52).
		Star_1.transform.DOScale(new Vector3(Random.Range (0.5f, 0.8f),Random.Range (0.5f, 0.8f), Random.Range (0.5f, 0.8f)), Random.Range (0.5f, 0.8f)).SetLoops(1, LoopType.Yoyo).SetEase(Ease.Linear).OnComplete(ShrinkStar_1);
	}
	void GrowStar_2 () {
		Star_2.transform.DOScale(new Vector3(Random.Range (0.5f, 0.8f),Random.Range (0.5f, 0.8f), Random.Range (0.5f, 0.8f)), Random.Range (0.5f, 0.8f)).SetLoops(1, LoopType.Yoyo).SetEase(Ease.Linear).OnComplete(ShrinkStar_2);
	}
	void GrowStar_3 () {
		Star_3.transform.DOScale(new Vector3(Random.Range (0.5f, 0.8f),Random.Range (0.5f, 0.8f), Random.Range (0.5f, 0.8f)), Random.Range (0.5f, 0.8f)).SetLoops(1, LoopType.Yoyo).SetEase(Ease.Linear).OnComplete(ShrinkStar_3);
	}
}
