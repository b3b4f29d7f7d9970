/*
 * Counts the diamonds picked up on a level and ends the level once all are taken. Start logs a
 * screen view, initializes Appodeal for ad type 1, gathers the objects tagged "Diamond" as the
 * total and draws the counter. Each DiamondDestroyed call plays a pickup clip, adds one and
 * redraws. When the count reaches the total, DiamondText may show an interstitial, then plays a
 * random win clip, starts TGC's level-complete animation and, half a second later, calls
 * PreloadNextlevel.Start_Next.
 */
using System.Collections;
using System.Collections.Generic;
using Object = System.Object;
using UnityEngine;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

public class Diamond_Count : MonoBehaviour, IInterstitialAdListener
{
    public GameObject[] Diamonds_Count;
    public GameObject CountText;
    public int DimandPlus;
    public GameObject Character_2;
    public TriggerColl TGC;
    public AudioSource TakeDiamond;
    public PreloadSceneProgressBar PreloadNextlevel;
    public AudioClip[] WinSound_1;
    public AudioClip[] TakeDiamondS;
    public bool AdFalse = true;
    bool Ad;
    public GoogleAnalyticsV3 googleAnalytic;
    // Use this for initialization
    void Start()
    {
        googleAnalytic.LogScreen(new AppViewHitBuilder()
            .SetScreenName("Game Menu"));
        string appKey = "YOUR_APPODEAL_APP_KEY";
        Appodeal.setTesting(false); // !!Only for testing! Set it to false for production builds! 
        Appodeal.initialize(appKey, 1);
        // Only active objects carrying the tag are found, and only once, so the total is fixed
        // here; with none found the total is 0, and the first DiamondText call already counts as a
        // completed level.
        Diamonds_Count = GameObject.FindGameObjectsWithTag("Diamond");
        DiamondText();
        Appodeal.setInterstitialCallbacks(this);
    }

    private void DiamondText()
    {
        var label = GetComponent<UILabel>();
        label.text = DimandPlus + "/" + Diamonds_Count.Length;
        var sceneName = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
        // Scenes in this list turn the interstitial off; nothing in this class sets AdFalse back
        // to true.
        switch (sceneName)
        {
            case "Stage_1_L1":
            case "Stage_1_L5":
            case "Stage_1_L3":
            case "Stage_1_L9":
            case "Stage_1_L13":
            case "Stage_2_L2":
            case "Stage_2_L12":
            case "Stage_3_L4":
                AdFalse = false;
                break;
        }

        // Both branches run the same win sequence; the only difference is that an interstitial is
        // shown when one is loaded and AdFalse is still true.
        if (DimandPlus == Diamonds_Count.Length && Appodeal.isLoaded(1))
        {
            if (AdFalse == true)
            {
                Appodeal.show(1);
            }
            var AudioS = GetComponent<AudioSource>();
            AudioS.clip = WinSound_1[Random.Range(0, WinSound_1.Length)];
            AudioS.Play();
            TGC.LevelCompleateAnim();
            StartCoroutine(NextLevelloader());
        }
        else if (DimandPlus == Diamonds_Count.Length && Appodeal.isLoaded(1) == false)
        {
            var AudioS = GetComponent<AudioSource>();
            AudioS.clip = WinSound_1[Random.Range(0, WinSound_1.Length)];
            AudioS.Play();
            TGC.LevelCompleateAnim();
            StartCoroutine(NextLevelloader());
        }
    }

    IEnumerator NextLevelloader()
    {
        yield return new WaitForSeconds(0.5f);
        PreloadNextlevel.Start_Next();
    }
    /// <summary>
    /// Pickup and win clips share one AudioSource, so on the last diamond the win clip set in
    /// DiamondText replaces this pickup clip at once.
    /// </summary>
    public void DiamondDestroyed()
    {
        var AudioS = GetComponent<AudioSource>();
        AudioS.clip = TakeDiamondS[Random.Range(0, TakeDiamondS.Length)];
        AudioS.Play();

        DimandPlus = DimandPlus + 1;
        DiamondText();
    }

    public void onInterstitialLoaded()
    {
    }

    public void onInterstitialFailedToLoad()
    {
    }

    public void onInterstitialShown()
    {
    }

    public void onInterstitialClicked()
    {
    }

    public void onInterstitialClosed()
    {
    }


    // Update is called once per frame
    void Update()
    {
    }
}
