/*
 * Keeps Camera_1 swaying: each cycle tweens its Z rotation to a random angle, then an idle Z tween
 * lasting 2, 3 or 4 seconds starts the next cycle.
 */
using UnityEngine;
using DG.Tweening;
using System;

public class F_Cameras : MonoBehaviour
{
    public GameObject Camera_1;
    // Use this for initialization
    void Start()
    {
        TiltCamera_1();
    }

    void TiltCamera_1()
    {
        Camera_1.transform.DOLocalRotate(new Vector3(0, 0, UnityEngine.Random.Range(45, -15)), UnityEngine.Random.Range(1f, 2f), RotateMode.Fast);
        Camera_1.transform.DOLocalMoveZ(0, UnityEngine.Random.Range(2, 5), false).OnComplete(TiltCamera_1);
    }
    
    void Update()
    {

    }
}
