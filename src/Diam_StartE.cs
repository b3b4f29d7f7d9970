using UnityEngine;
using DG.Tweening;

public class Diam_StartE : MonoBehaviour {

	public GameObject Star_1;
		public GameObject Star_2;
		public GameObject Star_3;

	public GameObject Time;

	// Use this for initialization
	void Start () {
		DiamandGlowLoop ();
		DiamandGlowLoop_1();
		DiamandGlowLoop_2();

		// Each star turns a further 180° every 0.65 s, forever.
		Star_1.transform.DOLocalRotate(new Vector3(0f, 0f, 180f), 0.65f).SetLoops(-1, LoopType.Incremental).SetEase(Ease.Linear);
		Star_2.transform.DOLocalRotate(new Vector3(0f, 0f, 180f), 0.65f).SetLoops(-1, LoopType.Incremental).SetEase(Ease.Linear);
		Star_3.transform.DOLocalRotate(new Vector3(0f, 0f, 180f), 0.65f).SetLoops(-1, LoopType.Incremental).SetEase(Ease.Linear);
	}
	
	/// <summary>
	/// SetLoops(1) plays once, so the star shrinks to nothing in 0.4–0.8 s and stays there.
	/// </summary>
	void DiamandGlowLoop () {
			Star_1.transform.DOScale(new Vector3(0f, 0f, 0f), Random.Range (0.4f, 0.8f)).SetLoops(1, LoopType.Yoyo).SetEase(Ease.Linear).OnComplete(DiamandTimeStop);
	}
	void DiamandGlowLoop_1 () {
		Star_2.transform.DOScale(new Vector3(0f, 0f, 0f), Random.Range (0.4f, 0.8f)).SetLoops(1, LoopType.Yoyo).SetEase(Ease.Linear).OnComplete(DiamandTimeStop_1);
	}
	void DiamandGlowLoop_2 () {
		Star_3.transform.DOScale(new Vector3(0f, 0f, 0f), Random.Range (0.4f, 0.8f)).SetLoops(1, LoopType.Yoyo).SetEase(Ease.Linear).OnComplete(DiamandTimeStop_2);
	}

	/// <summary>
	/// The Time tween only waits 5–12 s before the star grows again. Each star runs its own cycle,
	/// so they sparkle out of step.
	/// </summary>
	void DiamandTimeStop() {
		Time.transform.DOLocalMoveZ(0f, Random.Range (5.0f, 12.0f)).OnComplete(DiamandGlowLoopT_1);
	}
	void DiamandTimeStop_1() {
		Time.transform.DOLocalMoveZ(0f, Random.Range (5.0f, 12.0f)).OnComplete(DiamandGlowLoopT_2);
	}
	void DiamandTimeStop_2() {
		Time.transform.DOLocalMoveZ(0f, Random.Range (5.0f, 12.0f)).OnComplete(DiamandGlowLoopT_3);
	}

	void DiamandGlowLoopT_1 () {
		// The star grows to a random size of 0.5–0.8 on each axis, so it may be stretched. It then
		// shrinks again. For example: shrink 0.6 s, wait 8 s, grow 0.7 s, repeat.
		Star_1.transform.DOScale(new Vector3(Random.Range (0.5f, 0.8f),Random.Range (0.5f, 0.8f), Random.Range (0.5f, 0.8f)), Random.Range (0.5f, 0.8f)).SetLoops(1, LoopType.Yoyo).SetEase(Ease.Linear).OnComplete(DiamandGlowLoop);
	}
	void DiamandGlowLoopT_2 () {
		Star_2.transform.DOScale(new Vector3(Random.Range (0.5f, 0.8f),Random.Range (0.5f, 0.8f), Random.Range (0.5f, 0.8f)), Random.Range (0.5f, 0.8f)).SetLoops(1, LoopType.Yoyo).SetEase(Ease.Linear).OnComplete(DiamandGlowLoop_1);
	}
	void DiamandGlowLoopT_3 () {
		Star_3.transform.DOScale(new Vector3(Random.Range (0.5f, 0.8f),Random.Range (0.5f, 0.8f), Random.Range (0.5f, 0.8f)), Random.Range (0.5f, 0.8f)).SetLoops(1, LoopType.Yoyo).SetEase(Ease.Linear).OnComplete(DiamandGlowLoop_2);
	}
}
