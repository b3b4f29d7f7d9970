/*
 * Slides the LevelN banner: after a 0.12 s idle Z tween it eases to local y 470 over 0.8 s, holds
 * for 3 s, then eases out to y 680.
 */
using UnityEngine;
using DG.Tweening;
public class LeveN : MonoBehaviour
{
    public GameObject LevelN;

    // Use this for initialization
    void Start()
    {
        LevelN.transform.DOLocalMoveZ(0, 0.12f, false).OnComplete(SlideIn);
    }

    void SlideIn()
    {
        LevelN.transform.DOLocalMoveY(470, 0.8f, false).SetEase(Ease.InOutBack);
        LevelN.transform.DOLocalMoveZ(0, 3f, false).OnComplete(SlideOut);
    }

    void SlideOut()
    {
        LevelN.transform.DOLocalMoveY(680, 0.8f, false).SetEase(Ease.InOutBack);
    }
}
