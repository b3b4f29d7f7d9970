using UnityEngine;
using DG.Tweening;


public class DC : MonoBehaviour {
	public GameObject DC_Shadow;

	// Use this for initialization
	void Start () {
		DMove ();
	}
	
	void DMove(){
		// The shadow glints 65 units out and back in 0.8 s. It is visible from the start, hidden
		// at 0.35 s, shown again at 0.45 s and hidden at the end.
		DC_Shadow.transform.DOLocalMoveX(65f, 0.4f).SetLoops(2, LoopType.Yoyo).SetEase(Ease.Linear).OnStart(DMove_1).OnComplete(DMove_3);
		DC_Shadow.transform.DOLocalMoveZ(0f, 0.35f).OnComplete(DMove_2);
	}
	void DMove_2(){
		TweenAlpha AphaDC = UITweener.Begin<TweenAlpha> (DC_Shadow, 0.08f);
		AphaDC.to = 0f;

		DC_Shadow.transform.DOLocalMoveZ(0f, 0.1f).OnComplete(DMove_1);
	}
	void DMove_1(){
		TweenAlpha AphaDC = UITweener.Begin<TweenAlpha> (DC_Shadow, 0.08f);
		AphaDC.to = 1f;
	}
	void DMove_3(){
		TweenAlpha AphaDC = UITweener.Begin<TweenAlpha> (DC_Shadow, 0.08f);
		AphaDC.to = 0f;

		// The integer overload yields a whole number of seconds from 5 to 11 before the next
		// glint.
		DC_Shadow.transform.DOLocalMoveZ(0f, Random.Range(5, 12)).OnComplete(DMove);
	}
}
