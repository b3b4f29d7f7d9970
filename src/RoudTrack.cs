using UnityEngine;
using DG.Tweening;

/// <summary>
/// A turning track. When the shadow covers the track's centre point, it snaps the character's X to
/// that centre, then sends it up or down depending on the track's rotation.
/// </summary>
public class RoudTrack : MonoBehaviour
{
    public GameObject RoudTruck_;
    public float RoudTruck_x;
    public float RoudTruck_y;
    public float RoudTruck_position_x;
    public float RoudTruck_position_y;
    public TriggerColl TgColl;
    public UISpriteAnimation RoundTruckAnim;
    public bool Snapped;
    // Use this for initialization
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
        // This tests a single point, the track centre, rather than a box, so the character must
        // reach the centre. The snap starts once each time the shadow comes over the centre.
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
        // Disables the animation on the frame named "Down_Up_00013"; Redirect resets
        // the sprite to "Down_Up_00000".
        if (Spr.spriteName == "Down_Up_00013")
        {
            RoudTruck_.GetComponent<UISpriteAnimation>().enabled = false;
        }
    }

    void SnapToCentre()
    {
        TgColl.Character_1.transform.DOLocalMoveX(RoudTruck_position_x, 0.055f).OnComplete(Redirect);
        RoudTruck_.GetComponent<UISpriteAnimation>().enabled = true;
    }

    void Redirect()
    {
        TgColl.RoudTrackStop();
        UISprite Spr = RoudTruck_.GetComponent<UISprite>();
        Spr.spriteName = "Down_Up_00000";

        // Only Z rotations of 180 and 0 resend the character. At any other angle it stays stopped
        // after RoudTrackStop.
        if (RoudTruck_.transform.localRotation == (Quaternion.Euler(0, 0, 180)))
        {
            TgColl.BottomSwipe();
            TgColl.MoveDone = false;
        }
        if (RoudTruck_.transform.localRotation == (Quaternion.Euler(0, 0, 0)))
        {
            TgColl.TopSwipe();
            TgColl.MoveDone = false;
        }
    }
}
