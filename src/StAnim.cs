/*
 * Starts looping tweens: the diamond spins forever and the moon rocks by 20 degrees. Callbacks
 * then shrink, pause, regrow and shrink the diamond again.
 */
using UnityEngine;
using DG.Tweening;
public class StAnim : MonoBehaviour {
	
	public GameObject Diamond;
	
	public GameObject Time;
	
	public GameObject Moon;
	
	public GameObject Ch_Side_Dark;
	
	// Use this for initialization
	void Start () {
		
	ShrinkDiamond();
		
		
		
		Diamond.transform.DORotate(new Vector3(0,0,180), 0.6f).SetLoops(-1,LoopType.Incremental).SetEase(Ease.Linear);
		
		Moon.transform.DORotate(new Vector3(0,0,20), 6.5f).SetLoops(-1,LoopType.Yoyo).SetEase(Ease.Linear);
		
		
		
	
		
	}
	
	// Update is called once per frame
	void Update () {
		




	
	}
	
	void ShrinkDiamond(){
		

			Diamond.transform.DOScale(new Vector3(0f,0f,0f),  0.7f).SetLoops(1,LoopType.Yoyo).SetEase(Ease.Linear).OnComplete(WaitDiamond);	
		}

	void WaitDiamond(){
		
		// This move times the 2.5 s pause. Once Time sits at local x 0 it no longer moves, but the
		// tween still lasts 2.5 s.
		Time.transform.DOLocalMoveX(0,2.5f,false).OnComplete(GrowDiamond);	
		}

	void GrowDiamond(){
		

			Diamond.transform.DOScale(new Vector3(1f,1f,1f),  0.7f).SetLoops(1,LoopType.Yoyo).SetEase(Ease.Linear).OnComplete(ShrinkDiamond);	
		}
	
}
