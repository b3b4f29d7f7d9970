/*
 * Turns the character when its shadow reaches this object's centre. Start caches the centre once;
 * Update snaps once per entry, tweening Character_1's local y to the centre over 0.055 s and
 * starting the sprite animation. When the snap completes, Redirect calls TgColl.RoudTrackStop,
 * rewinds the sprite and, by the object's rotation, calls RightSwipe at 180 degrees or LeftSwipe
 * at 0, clearing MoveDone.
 */
using UnityEngine;
using DG.Tweening;

public class RoudTrack_Y : MonoBehaviour {
    public GameObject RoudTruck_;
    public float RoudTruck_x;
    public float RoudTruck_y;
    public float RoudTruck_position_x;
    public float RoudTruck_position_y;
    public TriggerColl TgColl;
    public UISpriteAnimation RoundTruckAnim;
    /// <summary>
    /// True while the shadow covers the centre; clearing it on exit lets the next pass over the
    /// track snap again.
    /// </summary>
    public bool Snapped;

    void Start()
    {
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(RoudTruck_.transform);
        RoudTruck_x = bounds.extents.x;
        RoudTruck_y = bounds.extents.y;
        RoudTruck_position_x = RoudTruck_.transform.localPosition.x;
        RoudTruck_position_y = RoudTruck_.transform.localPosition.y;
    }

    // Update is called once per frame
    void Update()
    {
        // This tests only the track's centre point against the shadow box. The snap starts once
        // each time the shadow comes over the centre.
        if (TgColl.Character_position_x + TgColl.Shadow_x >= RoudTruck_position_x && TgColl.Character_position_x - TgColl.Shadow_x <= RoudTruck_position_x
            && TgColl.Character_position_y - TgColl.Shadow_y <= RoudTruck_position_y && TgColl.Character_position_y + TgColl.Shadow_y >= RoudTruck_position_y)
        {
            if (!Snapped)
                SnapToCentre();
            Snapped = true;
        }
        else
            Snapped = false;
        UISprite Spr = RoudTruck_.GetComponent<UISprite>();
        // Disables the animation on the frame named "Sides_00013"; Redirect resets the
        // sprite to "Sides_00000".
        if (Spr.spriteName == "Sides_00013")
        {
            RoudTruck_.GetComponent<UISpriteAnimation>().enabled = false;
        }
    }

    void SnapToCentre()
    {
        TgColl.Character_1.transform.DOLocalMoveY(RoudTruck_position_y, 0.055f).OnComplete(Redirect);
        RoudTruck_.GetComponent<UISpriteAnimation>().enabled = true;
    }

    void Redirect()
    {
        TgColl.RoudTrackStop();
        UISprite Spr = RoudTruck_.GetComponent<UISprite>();
        Spr.spriteName = "Sides_00000";

        // Quaternion == compares approximately, so a rotation near 0 or 180 degrees still matches;
        // any other rotation starts no new swipe, though RoudTrackStop has already run.
        if (RoudTruck_.transform.localRotation == (Quaternion.Euler(0, 0, 180)))
        {
            TgColl.RightSwipe();
            TgColl.MoveDone = false;
        }
        if (RoudTruck_.transform.localRotation == (Quaternion.Euler(0, 0, 0)))
        {
            TgColl.LeftSwipe();
            TgColl.MoveDone = false;
        }
    }
}
