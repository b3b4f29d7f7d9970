/*
 * Acts on the character through state shared with the TriggerColl in TgColl. Start caches this
 * object's box once, and Update tests each frame whether the character's shadow box overlaps it,
 * resetting the four PassY flags and InsidePass_X when it does not. While they overlap, MoveDone
 * is set and PassCorr reacts to the last swipe code. Codes 1 and 2 latch InsidePass_X and call
 * TopF and BottomF; codes 3 and 4, until that latch is set, pause the character's tweens, mark the
 * pass's grid row and call CharacterYCorr.
 */
using UnityEngine;
using DG.Tweening;

public class Pass : MonoBehaviour {
    public GameObject Pass_;
    public GameObject Pass_1;
    public GameObject Pass_2;
    public float Pass_x;
    public float Pass_y;
    public float Pass_position_x;
    public float Pass_position_y;
    public int InsidePass_X;
    public TriggerColl TgColl;

    // Use this for initialization
    void Start () {
        // Extents are half the size of the widgets under Pass_; size and position are read once,
        // so moving the pass later leaves the test using old values.
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(Pass_.transform);
        Pass_x = bounds.extents.x;
        Pass_y = bounds.extents.y;
        Pass_position_x = Pass_.transform.localPosition.x;
        Pass_position_y = Pass_.transform.localPosition.y;
        Pass_1.transform.parent = Pass_.transform;
        Pass_2.transform.parent = Pass_.transform;
        InsidePass_X = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Box overlap on both axes, edges included. Example: a pass at x 100 with half-width 50
        // and a character at x 40 with shadow half-width 15 give 55 ≥ 50 and 25 ≤ 150, so x
        // overlaps.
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
            InsidePass_X = 0;
        }
    }

    void PassCorr()
    {
        // InsidePass_X stays 1 until the shadow leaves the box, so a later swipe 3 or 4 made while
        // still inside skips the correction below.
        if (TgColl.LastSwipe == 1 || TgColl.LastSwipe == 2)
        {
            InsidePass_X = 1;
            TgColl.TopF();
            TgColl.BottomF();
            TgColl.MoveDone = true;
            Debug.Log("Inside Pass = 1");
        }

        if (TgColl.LastSwipe == 3 || TgColl.LastSwipe == 4)
        {
            if (InsidePass_X == 0)
            {
                TgColl.PassYT = true;
                TgColl.PassYB = true;
                TgColl.Character_1.transform.DOPause();
                CorrSafeY();
                TgColl.CharacterYCorr();
            }
        }
    }
    /// <summary>
    /// Maps the pass x into nine columns ChCorrX wide, starting at -Field_x. Example: with Field_x
    /// 450 and ChCorrX 100, x -220 lies in [-250, -150], so SafeCoor_x_3 is set. Bounds are
    /// inclusive, so an x on a column edge sets two flags and one outside every column sets none;
    /// flags are only set here, never cleared.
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
    /// Maps the pass y into six rows ChCorrY tall, going down from Field_y - ChCorrY/2. Example:
    /// Field_y 300 and ChCorrY 100 give row 1 as [150, 250] and row 5 as [-250, -150]; row 6 runs
    /// from -250 down to -Field_y - Pass_y.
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
