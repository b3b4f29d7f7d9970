/*
 * Reacts to the character's shadow overlapping this object's box through state shared with the
 * TriggerColl in TgColl. Start caches the box once and clears the nine shared SafeCoor_x flags;
 * Update runs the overlap test each frame, resetting the four PassY flags and InsidePass_Y when
 * outside. Inside, swipe codes 3 and 4 latch InsidePass_Y and call TopF and BottomF. Codes 1 and
 * 2, until the latch is set, pause the character's tweens and call CharacterxCorr.
 */
using UnityEngine;
using DG.Tweening;

public class Pass_Y : MonoBehaviour {
    public GameObject Pass_;
    public GameObject Pass_1;
    public GameObject Pass_2;
    public float Pass_x;
    public float Pass_y;
    public float Pass_position_x;
    public float Pass_position_y;
    /// <summary>
    /// Set by swipe code 3 or 4 while inside the box; cleared only when the shadow leaves it.
    /// </summary>
    int InsidePass_Y;
    public TriggerColl TgColl;

    // Use this for initialization
    void Start()
    {
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(Pass_.transform);
        Pass_x = bounds.extents.x;
        Pass_y = bounds.extents.y;
        Pass_position_x = Pass_.transform.localPosition.x;
        Pass_position_y = Pass_.transform.localPosition.y;
        Pass_1.transform.parent = Pass_.transform;
        Pass_2.transform.parent = Pass_.transform;
        InsidePass_Y = 0;
        // Clearing these at Start makes any column flags left over from earlier start false;
        // CorrSafeX here can set them again.
        TgColl.SafeCoor_x_1 = false;
        TgColl.SafeCoor_x_2 = false;
        TgColl.SafeCoor_x_3 = false;
        TgColl.SafeCoor_x_4 = false;
        TgColl.SafeCoor_x_5 = false;
        TgColl.SafeCoor_x_6 = false;
        TgColl.SafeCoor_x_7 = false;
        TgColl.SafeCoor_x_8 = false;
        TgColl.SafeCoor_x_9 = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Example: a pass at y 0 with half-height 40 and a character at y -50 with shadow
        // half-height 12 give -62 ≤ 40 and -38 ≥ -40, so y overlaps; with x also overlapping, the
        // branch runs every frame.
        if (TgColl.Character_position_x + TgColl.Shadow_x >= Pass_position_x - Pass_x && TgColl.Character_position_x - TgColl.Shadow_x <= Pass_position_x + Pass_x
            && TgColl.Character_position_y - TgColl.Shadow_y <= Pass_position_y + Pass_y && TgColl.Character_position_y + TgColl.Shadow_y >= Pass_position_y - Pass_y)
        {
            TgColl.MoveDone = true;
            PassCorr();
        }
        else
        {
            TgColl.PassYL = true;
            TgColl.PassYR = true;
            TgColl.PassYT = true;
            TgColl.PassYB = true;
            InsidePass_Y = 0;
        }
    }

    void PassCorr()
    {
        // Runs every frame while the latch is 0, pausing any tween on Character_1 and re-running
        // CharacterxCorr until a swipe code 3 or 4 sets the latch.
        if ((TgColl.LastSwipe == 1 || TgColl.LastSwipe == 2) && InsidePass_Y == 0)
        {
            TgColl.Character_1.transform.DOPause();
            TgColl.CharacterxCorr();
        }

        if (TgColl.LastSwipe == 3 || TgColl.LastSwipe == 4)
        {
            InsidePass_Y = 1;
            TgColl.TopF();
            TgColl.BottomF();
            TgColl.MoveDone = true;
        }
    }
    /// <summary>
    /// Nine columns of width ChCorrX starting at -Field_x, with inclusive edges. Example: Field_x
    /// 400 and ChCorrX 80 put column 1 at [-400, -320] and column 9 at [240, 320]; x 240 sits on
    /// the edge of columns 8 and 9 and sets both flags.
    /// </summary>
    public void CorrSafeX()
    {
        if (Pass_position_x <= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 1) && Pass_position_x >= TgColl.Field_x * -1)
        {
            TgColl.SafeCoor_x_1 = true;
        }
        if (Pass_position_x <= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 2) && Pass_position_x >= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 1))
        {
            TgColl.SafeCoor_x_2 = true;
        }
        if (Pass_position_x <= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 3) && Pass_position_x >= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 2))

        {
            TgColl.SafeCoor_x_3 = true;
        }
        if (Pass_position_x <= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 4) && Pass_position_x >= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 3))
        {
            TgColl.SafeCoor_x_4 = true;
        }
        if (Pass_position_x <= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 5) && Pass_position_x >= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 4))
        {
            TgColl.SafeCoor_x_5 = true;
        }
        if (Pass_position_x <= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 6) && Pass_position_x >= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 5))
        {
            TgColl.SafeCoor_x_6 = true;
        }
        if (Pass_position_x <= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 7) && Pass_position_x >= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 6))
        {
            TgColl.SafeCoor_x_7 = true;
        }
        if (Pass_position_x <= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 8) && Pass_position_x >= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 7))
        {
            TgColl.SafeCoor_x_8 = true;
        }
        if (Pass_position_x <= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 9) && Pass_position_x >= (TgColl.Field_x * -1) + (TgColl.ChCorrX * 8))
        {
            TgColl.SafeCoor_x_9 = true;
        }
    }
    /// <summary>
    /// Six rows ChCorrY tall, going down from Field_y - ChCorrY/2; the last row reaches down to
    /// -Field_y - Pass_y instead of one more full step. Example: Field_y 250 and ChCorrY 80 give
    /// row 1 as [130, 210] and row 6 as [-250 - Pass_y, -190].
    /// </summary>
    void CorrSafeY()
    {
        if (Pass_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 && Pass_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY)
        {
            TgColl.SafeCoor_y_1 = true;
        }
        if (Pass_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY && Pass_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 2)
        {
            TgColl.SafeCoor_y_2 = true;
        }
        if (Pass_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 2 && Pass_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 3)
        {
            TgColl.SafeCoor_y_3 = true;
        }
        if (Pass_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 3 && Pass_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 4)
        {
            TgColl.SafeCoor_y_4 = true;
        }
        if (Pass_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 4 && Pass_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 5)
        {
            TgColl.SafeCoor_y_5 = true;
        }
        if (Pass_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 5 && Pass_position_y >= TgColl.Field_y * -1 - Pass_y)
        {
            TgColl.SafeCoor_y_6 = true;
        }
    }
}
