/*
 * Loops a glint on DC_Shadow: it sweeps 65 units along x and back over 0.8 s, fades in as the
 * sweep starts, blinks out and back about 0.35 s in, then fades out and waits 5 to 11 whole
 * seconds before the next sweep.
 */
using UnityEngine;
using DG.Tweening;


public class DC : MonoBehaviour {
	public GameObject DC_Shadow;

	// Use this for initialization
	void Start () {
		Glint ();
	}
	
	void Glint(){
		DC_Shadow.transform.DOLocalMoveX(65f, 0.4f).SetLoops(2, LoopType.Yoyo).SetEase(Ease.Linear).OnStart(ShowShadow).OnComplete(HideShadowAndWait);
		DC_Shadow.transform.DOLocalMoveZ(0f, 0.35f).OnComplete(BlinkShadow);
	}
	void BlinkShadow(){
		TweenAlpha AlphaDC = UITweener.Begin<TweenAlpha> (DC_Shadow, 0.08f);
		AlphaDC.to = 0f;

		DC_Shadow.transform.DOLocalMoveZ(0f, 0.1f).OnComplete(ShowShadow);
	}
	void ShowShadow(){
		TweenAlpha AlphaDC = UITweener.Begin<TweenAlpha> (DC_Shadow, 0.08f);
		AlphaDC.to = 1f;
	}
	void HideShadowAndWait(){
		TweenAlpha AlphaDC = UITweener.Begin<TweenAlpha> (DC_Shadow, 0.08f);
		AlphaDC.to = 0f;

		DC_Shadow.transform.DOLocalMoveZ(0f, Random.Range(5, 12)).OnComplete(Glint);
	}
}
