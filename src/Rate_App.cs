/*
 * Shows a rating prompt until the player rates. Start reads the saved "RateApp" flag through ES2,
 * slides the panel in when the flag is false and otherwise enables TgColl at once. Rating opens
 * the store page, saves the flag and hides the panel; closing only hides it, so the panel returns
 * on the next Start.
 */
using UnityEngine;
using DG.Tweening;

public class Rate_App : MonoBehaviour
{
    public GameObject RateApp;
    public TriggerColl TgColl;

    public bool RateApp_CH;

    // Use this for initialization
    void Start()
    {
        if (ES2.Exists("RateApp"))
        {
            RateApp_CH = ES2.Load<bool>("RateApp");
        }
        if (RateApp_CH == false)
        {
            RateApp.transform.DOLocalMoveY(-58, 0.9f, false).SetEase(Ease.InOutBack);
           
        }
        if (RateApp_CH == true)
        {
            TgColl.enabled = true;
        }
        
    }

    public void RateApp_GP()
    {
        RateApp.transform.DOLocalMoveY(-951, 1f, false).SetEase(Ease.InOutBack);

        Debug.Log("Rate App");
        TgColl.enabled = true;
        Application.OpenURL("market://details?id=com.PeldaLio.RobinThief");
        ES2.Save(RateApp_CH = true, "RateApp");
    }
    public void ClouseRate()
    {
        RateApp.transform.DOLocalMoveY(-951, 1f, false).SetEase(Ease.InOutBack);
        TgColl.enabled = true;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
