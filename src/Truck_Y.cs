/*
 * Moves a truck sprite on a grid of nine columns and six rows and stops it on collisions, using
 * the NGUI widget bounds of Truck_ and DOTween tweens. Each Update caches the truck and zone
 * positions, then tests the character from TgColl against the truck's box. Overlap reports the
 * truck's grid cell to TruckCT and stops the swipe; a tapped character standing just above or
 * below the truck starts a vertical tween. The truck's box is then tested against three safes, a
 * diamond and two zone objects; any hit pauses the truck's tweens and TruckYCorr snaps it to a
 * row. Grid origin, cell size and swipe state come from TgColl; per-cell occupancy flags come from
 * TruckCT.
 */
using UnityEngine;
using DG.Tweening;

public class Truck_Y : MonoBehaviour
{
    /// <summary>
    /// The object every tween here moves; its local position is the centre of the truck's box in
    /// all tests.
    /// </summary>
    public GameObject Truck_;
    /// <summary>
    /// Made a child of Truck_ in Start, so it follows every tween applied to Truck_.
    /// </summary>
    public GameObject Truck_1;

    /// <summary>
    /// Half-width and half-height of the truck, set once in Start and never updated, so later
    /// resizing of the widgets is not picked up.
    /// </summary>
    public float Truck_x;
    public float Truck_y;

    /// <summary>
    /// Refreshed every Update from the zone objects found in Start.
    /// </summary>
    public float Zone_Truck_1_pos_x;
    public float Zone_Truck_1_pos_y;


    public float Zone_Truck_2_pos_x;
    public float Zone_Truck_2_pos_y;

    /// <summary>
    /// Cached at the top of each Update; the helper methods read this cache, not the transform, so
    /// they see the position from the start of the frame even after a tween is started.
    /// </summary>
    public float Truck_position_x;
    public float Truck_position_y;

    /// <summary>
    /// Supplies the character position and shadow half-size, the grid origin (Field_x, Field_y),
    /// cell size (ChCorrX, ChCorrY), LastSwipe, and the TruckTapA and MoveDone flags, which this
    /// class also clears.
    /// </summary>
    public TriggerColl TgColl;
    public Safe SafeSC;
    public Diamond DiamondSC;
    /// <summary>
    /// Receives the Truck_Xk/Truck_Yk cell reports and provides the TruckCoor_x_k/TruckCoor_y_k
    /// flags that decide whether a correction stays in the current cell or moves one cell on.
    /// </summary>
    public TruckControll TruckCT;

  
    /// <summary>
    /// Any values set in the inspector are replaced in Start by GameObject.Find results.
    /// </summary>
    public GameObject Zone_Truck_1;
    public GameObject Zone_Truck_2;
   

    // Start is called before the first frame update
    void Start()
    {
        // NGUI measures the widgets under Truck_ relative to Truck_ itself; extents are half the
        // size, so a 80 by 60 truck gives Truck_x = 40 and Truck_y = 30.
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(Truck_.transform);
        Truck_x = bounds.extents.x;
        Truck_y = bounds.extents.y;

        Truck_position_x = Truck_.transform.localPosition.x;
        Truck_position_y = Truck_.transform.localPosition.y;
        // Reparenting keeps Truck_1's world position, so from now on its local position is
        // relative to Truck_.
        Truck_1.transform.parent = Truck_.transform;

        // GameObject.Find only returns active objects and returns null otherwise; both objects
        // must exist and be active at Start, because Update reads their transforms every frame.
        Zone_Truck_1 = GameObject.Find ("Zone_Truck_1");
        Zone_Truck_2 = GameObject.Find("Zone_Truck_Y");
       
    }

    // Update is called once per frame
    void Update()
    {
        // This must come first: every test below and both stop helpers compare against these
        // cached values.
        Truck_position_x = Truck_.transform.localPosition.x;
        Truck_position_y = Truck_.transform.localPosition.y;

        Zone_Truck_1_pos_x = Zone_Truck_1.transform.localPosition.x;
        Zone_Truck_2_pos_x = Zone_Truck_2.transform.localPosition.x;

        Zone_Truck_1_pos_y = Zone_Truck_1.transform.localPosition.y;
        Zone_Truck_2_pos_y = Zone_Truck_2.transform.localPosition.y;

        // Two inclusive interval-overlap tests, one per axis: the character's shadow span [pos -
        // Shadow, pos + Shadow] against the truck's span [pos - half-size, pos + half-size].
        // Touching edges count as overlap.
        if (TgColl.Character_position_x + TgColl.Shadow_x >= Truck_position_x - Truck_x && TgColl.Character_position_x - TgColl.Shadow_x <= Truck_position_x + Truck_x)
        {
            if (TgColl.Character_position_y + TgColl.Shadow_y >= Truck_position_y - Truck_y && TgColl.Character_position_y - TgColl.Shadow_y <= Truck_position_y  + Truck_y)  
            {
               
                    // Both cell reports run before the swipe is stopped, and they run every frame
                    // while the overlap lasts.
                    TruckStopCorr();
                    TruckStopCorrY();
                    TgColl.RightSwipeStop();
               
            }
        }



        // Character centre inside the truck's width and in a strip one row high (ChCorrY) just
        // above the truck's top edge. It fires only after a tap (TruckTapA) and a finished move
        // (MoveDone). With truck y = 100, Truck_y = 30 and ChCorrY = 100, character y from 130 to
        // 230 qualifies.
        if (TgColl.Character_position_x >= Truck_position_x - Truck_x && TgColl.Character_position_x <= Truck_position_x + Truck_x && TgColl.Character_position_y >= Truck_position_y + Truck_y && TgColl.Character_position_y <= Truck_position_y + Truck_y + TgColl.ChCorrY && TgColl.TruckTapA && TgColl.MoveDone)
        {
            // Tweens the truck towards y = -Field_y + 7 at a constant rate; the duration Distance
            // / CharacterSpeed is the time the character takes to cover Distance. This condition
            // is checked every frame, so a new tween starts each frame while it holds.
            Truck_.transform.DOLocalMoveY(-TgColl.Field_y + 7, TgColl.Distance / TgColl.CharacterSpeed).SetEase(Ease.Linear);

            Debug.Log("Character = TruckY TAKE UP");
        }


        // Mirror of the check above: a one-row strip just below the truck's bottom edge, from
        // bottom - ChCorrY to bottom.
        if (TgColl.Character_position_x >= Truck_position_x - Truck_x && TgColl.Character_position_x <= Truck_position_x + Truck_x && TgColl.Character_position_y >= Truck_position_y - Truck_y - TgColl.ChCorrY && TgColl.Character_position_y <= Truck_position_y - Truck_y && TgColl.TruckTapA && TgColl.MoveDone)
        {
            // The target is near Field_y, lowered by twice the shadow half-height plus 10, so the
            // truck ends below the top of the field.
            Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.Shadow_y * 2 - 10, TgColl.Distance / TgColl.CharacterSpeed).SetEase(Ease.Linear);


            Debug.Log("Character = TruckY TAKE DOWN");
        }

        // проверка безопасной зоны 
        if (Truck_position_x + Truck_x >= SafeSC.Safe_1.transform.localPosition.x - SafeSC.Safe_x)
        {
            // Together with the enclosing condition, these four nested tests form an inclusive box
            // overlap between the truck (half-sizes Truck_x, Truck_y) and Safe_1 (half-sizes
            // Safe_x, Safe_y).
            if (Truck_position_x - Truck_x <= SafeSC.Safe_1.transform.localPosition.x + SafeSC.Safe_x)
            {
                if (Truck_position_y - Truck_y <= SafeSC.Safe_1.transform.localPosition.y + SafeSC.Safe_y)
                {
                    if (Truck_position_y + Truck_y >= SafeSC.Safe_1.transform.localPosition.y - SafeSC.Safe_y)
                    {
                        Debug.Log("Truck SAFE = !!!!!1");
                        // DOPause pauses the tweens running on Truck_'s transform, such as the 77
                        // or 85 move. TruckYCorr then starts a new 0.1 s tween that snaps the
                        // truck to a row. Both steps repeat every frame while the overlap lasts.
                        Truck_.transform.DOPause();
                        TruckYCorr();

                    }
                }
            }
        }

        // Same overlap test for Safe_2, and below for Safe_3. Each safe is tested on its own, so
        // overlapping two safes in one frame pauses and corrects twice.
        if (Truck_position_x + Truck_x >= SafeSC.Safe_2.transform.localPosition.x - SafeSC.Safe_x)
        {
            if (Truck_position_x - Truck_x <= SafeSC.Safe_2.transform.localPosition.x + SafeSC.Safe_x)
            {
                if (Truck_position_y - Truck_y <= SafeSC.Safe_2.transform.localPosition.y + SafeSC.Safe_y)
                {
                    if (Truck_position_y + Truck_y >= SafeSC.Safe_2.transform.localPosition.y - SafeSC.Safe_y)
                    {
                        Debug.Log("Truck SAFE = !!!!!2");
                        Truck_.transform.DOPause();
                        TruckYCorr();

                    }
                }
            }
        }

        if (Truck_position_x + Truck_x >= SafeSC.Safe_3.transform.localPosition.x - SafeSC.Safe_x)
        {
            if (Truck_position_x - Truck_x <= SafeSC.Safe_3.transform.localPosition.x + SafeSC.Safe_x)
            {
                if (Truck_position_y - Truck_y <= SafeSC.Safe_3.transform.localPosition.y + SafeSC.Safe_y)
                {
                    if (Truck_position_y + Truck_y >= SafeSC.Safe_3.transform.localPosition.y - SafeSC.Safe_y)
                    {
                        Debug.Log("Truck SAFE = !!!!!3");
                        Truck_.transform.DOPause();
                        TruckYCorr();

                    }
                }
            }
        }


        // Коллизия алмазом 
        if (Truck_position_x + Truck_x >= DiamondSC.Diamond_1.transform.localPosition.x - DiamondSC.Diamond_x)
        {
            // Same box overlap against Diamond_1, using the diamond half-sizes Diamond_x and
            // Diamond_y; a hit pauses and snaps the truck like a safe does.
            if (Truck_position_x - Truck_x <= DiamondSC.Diamond_1.transform.localPosition.x + DiamondSC.Diamond_x)
            {
                if (Truck_position_y - Truck_y <= DiamondSC.Diamond_1.transform.localPosition.y + DiamondSC.Diamond_y)
                {
                    if (Truck_position_y + Truck_y >= DiamondSC.Diamond_1.transform.localPosition.y - DiamondSC.Diamond_y)
                    {
                        Debug.Log("Truck Diamand = !!!!!3");
                        Truck_.transform.DOPause();
                        TruckYCorr();

                    }
                }
            }
        }


        // Проверка зон заезда Truck 
        if (Zone_Truck_1_pos_x + Truck_x >= Zone_Truck_2_pos_x - Truck_x && Zone_Truck_1_pos_x - Truck_x <= Zone_Truck_2_pos_x + Truck_x)
        {
            // Overlap test between the two zone objects, not the truck, using the truck's
            // half-size for both. The centres must be within 2 * Truck_x horizontally and 2 *
            // Truck_y vertically: with Truck_x = 40, zones 70 apart overlap and zones 90 apart do
            // not.
            if (Zone_Truck_1_pos_y + Truck_y >= Zone_Truck_2_pos_y - Truck_y && Zone_Truck_1_pos_y - Truck_y <= Zone_Truck_2_pos_y + Truck_y)
            {
                Debug.Log("Truck = Truck R");
                Truck_.transform.DOPause();
                TruckYCorr();

            }

        }


    }

   



    /// <summary>
    /// Reports every grid column the truck's box touches. Column k spans [-Field_x + (k-1)*ChCorrX,
    /// -Field_x + k*ChCorrX]. With Field_x = 450, ChCorrX = 100, truck x = -300 and Truck_x = 40,
    /// the box [-340, -260] touches only column 2, so only Truck_X2 is called. A box crossing a
    /// boundary reports both columns.
    /// </summary>
    void TruckStopCorr() // корректировки остановки машин
    {
        Debug.Log("TruckStopCorr");
        // стайл 1
        if (Truck_position_x - Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX && Truck_position_x + Truck_x >= TgColl.Field_x * -1)
        {

            TruckCT.Truck_X1();
           
            Debug.Log("1-я клетка Х Truck");
        }

        // стайл 2 
        if (Truck_position_x - Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 2 && Truck_position_x + Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX)
        {
            TruckCT.Truck_X2();
               Debug.Log("2-я клетка Х Truck");
        }

        // стайл 3 
        if (Truck_position_x - Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 3 && Truck_position_x + Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 2)
        {
            TruckCT.Truck_X3();
                Debug.Log("3-я клетка Х Truck");
        }

        // стайл 4 
        if (Truck_position_x - Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 4 && Truck_position_x + Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 3)
        {
            TruckCT.Truck_X4();
                Debug.Log("4-я клетка Х Truck");
        }

        // стайл 5
        if (Truck_position_x - Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 5 && Truck_position_x + Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 4)
        {
            TruckCT.Truck_X5();
                Debug.Log("5-я клетка Х Truck");
        }

        // стайл 6 
        if (Truck_position_x - Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 6 && Truck_position_x + Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 5)
        {
            TruckCT.Truck_X6();
                Debug.Log("6-я клетка Х Truck");
        }

        // стайл 7 
        if (Truck_position_x - Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 7 && Truck_position_x + Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 6)
        {
            TruckCT.Truck_X7();
                Debug.Log("7-я клетка Х Truck");
        }

        // стайл 8 
        if (Truck_position_x - Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 8 && Truck_position_x + Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 7)
        {
            TruckCT.Truck_X8();
                Debug.Log("8-я клетка Х Truck");
        }

        // стайл 9 
        if (Truck_position_x - Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 9 && Truck_position_x + Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 8)
        {
            TruckCT.Truck_X9();
                Debug.Log("9-я клетка Х Truck");
        }


    }


    /// <summary>
    /// Reports the row that holds the truck's centre, counting down from Field_y. Row k spans
    /// [Field_y - ChCorrY/2 - k*ChCorrY, Field_y - ChCorrY/2 - (k-1)*ChCorrY]. With Field_y = 300
    /// and ChCorrY = 100, row 1 is [150, 250] and row 2 is [50, 150]; a centre above 250 reports no
    /// row. Both bounds are inclusive, so a centre on a boundary reports two rows.
    /// </summary>
    void TruckStopCorrY()
    {
        Debug.Log("TruckStopCorrY");
        // стайл 1
        if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY)
        {

            TruckCT.Truck_Y1();
            Debug.Log("1-я клетка Y");
        }

        // стайл 2 
        if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*2)
        {
            TruckCT.Truck_Y2();
                Debug.Log("2-я клетка Y");
        }

        // стайл 3 
        if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*2 && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*3)
        {
            TruckCT.Truck_Y3();
            Debug.Log("3-я клетка Y");
        }

        // стайл 4
        if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*3 && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*4)
        {
            TruckCT.Truck_Y4();
            Debug.Log("4-я клетка Y");
        }

        // стайл 5
        if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*4 && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*5)
        {
            TruckCT.Truck_Y5();
            Debug.Log("5-я клетка Y");
        }

        // стайл 6
        if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*5 && Truck_position_y >= -TgColl.Field_y - Truck_y)
        {
            // The last row has no fixed cell height: it reaches down to the field's bottom,
            // -Field_y, less the truck's half-height. With the numbers above it is [-340, -250].
            TruckCT.Truck_Y6();
            Debug.Log("6-я клетка Y SAFE");
        }


    }




    /// <summary>
    /// Snaps the truck horizontally within the column that holds its centre, using the column
    /// ranges of TruckStopCorr. If the column's TruckCoor flag is false, the truck stays in that
    /// column. If it is true, LastSwipe 1 sends it one column towards larger x and LastSwipe 2 one
    /// column towards smaller x. Any other LastSwipe leaves it in place. A centre on a column
    /// boundary runs both columns' blocks.
    /// </summary>
    void TruckxCorr() // корректировка  движения X
    {
        // TRUCK 1
        if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 1 && Truck_position_x >= TgColl.Field_x * -1)
        {
            // Column 1 has no LastSwipe 2 branch, because no column lies to its left.
            if (TruckCT.TruckCoor_x_1 == false)
            {
                // The target puts the truck's right edge just inside the column's right boundary.
                // With Field_x = 450, ChCorrX = 100 and Truck_x = 40, the target is -450 + 100 -
                // 40 - 4 = -394.
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 1 - Truck_x - 4, 0.1f);
            }
            else if (TruckCT.TruckCoor_x_1 == true && TgColl.LastSwipe == 1)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 2 - Truck_x - 4, 0.1f);
                Debug.Log("Truck NO WAY X1");
            }
            // Cleared whenever the centre is in this column, even when no branch moved the truck.
            TgColl.TruckTapA = false;
        }

        // TRUCK 2
        if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 2 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 1)
        {
            if (TruckCT.TruckCoor_x_2 == false)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 2 - Truck_x - 4, 0.1f);
            }
            else if (TruckCT.TruckCoor_x_2 == true && TgColl.LastSwipe == 1)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 3 - Truck_x - 4, 0.1f);
                Debug.Log("Truck NO WAY X2");
            }
            // Moves the truck back to column 1's target; the same pattern repeats for columns 3 to
            // 8.
            if (TruckCT.TruckCoor_x_2 == true && TgColl.LastSwipe == 2)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 1 - Truck_x - 4, 0.1f);
            }
            TgColl.TruckTapA = false;
        }

        // TRUCK 3
        if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 3 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 2)
        {
            if (TruckCT.TruckCoor_x_3 == false)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 3 - Truck_x - 4, 0.1f);
                Debug.Log("Truck X3");
            }
            else if (TruckCT.TruckCoor_x_3 == true && TgColl.LastSwipe == 1)
            {
                // The inset from the column edge is not constant across columns (4, 5, 7 or 9);
                // each target uses the same inset as that column's own stay-in-place target.
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 4 - Truck_x - 5, 0.1f);
                Debug.Log("Truck NO WAY X3");
            }
            if (TruckCT.TruckCoor_x_3 == true && TgColl.LastSwipe == 2)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 2 - Truck_x - 4, 0.1f);
                Debug.Log("Truck else X3");
            }
            TgColl.TruckTapA = false;
        }

        // TRUCK 4
        if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 4 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 3)
        {
            if (TruckCT.TruckCoor_x_4 == false)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 4 - Truck_x - 5, 0.1f);
            }
            else if (TruckCT.TruckCoor_x_4 == true && TgColl.LastSwipe == 1)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 5 - Truck_x - 7, 0.1f);
                Debug.Log("Truck NO WAY X4");
            }
            if (TruckCT.TruckCoor_x_4 == true && TgColl.LastSwipe == 2)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 3 - Truck_x - 4, 0.1f);
            }
            TgColl.TruckTapA = false;
        }

        // TRUCK 5
        if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 5 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 4)
        {
            if (TruckCT.TruckCoor_x_5 == false)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 5 - Truck_x - 7, 0.1f);
            }
            else if (TruckCT.TruckCoor_x_5 == true && TgColl.LastSwipe == 1)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 6 - Truck_x - 7, 0.1f);
                Debug.Log("Truck NO WAY X5");
            }
            if (TruckCT.TruckCoor_x_5 == true && TgColl.LastSwipe == 2)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 4 - Truck_x - 5, 0.1f);
            }
            TgColl.TruckTapA = false;
        }

        // TRUCK 6
        if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 6 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 5)
        {
            if (TruckCT.TruckCoor_x_6 == false)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 6 - Truck_x - 7, 0.1f);
            }
            else if (TruckCT.TruckCoor_x_6 == true && TgColl.LastSwipe == 1)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 7 - Truck_x - 7, 0.1f);
                Debug.Log("Truck NO WAY X6");
            }
            if (TruckCT.TruckCoor_x_6 == true && TgColl.LastSwipe == 2)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 5 - Truck_x - 7, 0.1f);
            }
            TgColl.TruckTapA = false;
        }

        // TRUCK 7
        if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 7 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 6)
        {
            if (TruckCT.TruckCoor_x_7 == false)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 7 - Truck_x - 7, 0.1f);
            }
            else if (TruckCT.TruckCoor_x_7 == true && TgColl.LastSwipe == 1)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 8 - Truck_x - 7, 0.1f);
                Debug.Log("Truck NO WAY X7");
            }
            if (TruckCT.TruckCoor_x_7 == true && TgColl.LastSwipe == 2)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 6 - Truck_x - 7, 0.1f);
            }
            TgColl.TruckTapA = false;
        }

        // TRUCK 8
        if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 8 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 7)
        {
            if (TruckCT.TruckCoor_x_8 == false)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 8 - Truck_x - 7, 0.1f);
            }
            else if (TruckCT.TruckCoor_x_8 == true && TgColl.LastSwipe == 1)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 9 - Truck_x - 9, 0.1f);
                Debug.Log("Truck NO WAY X8");
            }
            if (TruckCT.TruckCoor_x_8 == true && TgColl.LastSwipe == 2)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 7 - Truck_x - 7, 0.1f);
            }
            TgColl.TruckTapA = false;
        }

        // TRUCK 9
        if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 9 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 8)
        {
            if (TruckCT.TruckCoor_x_9 == false)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 9 - Truck_x - 9, 0.1f);
            }
            else if (TruckCT.TruckCoor_x_9 == true && TgColl.LastSwipe == 2)
            {
                Truck_.transform.DOLocalMoveX(TgColl.Field_x * -1 + TgColl.ChCorrX * 8 - Truck_x - 7, 0.1f);
                Debug.Log("Truck NO WAY X9");
            }
            TgColl.TruckTapA = false;
        }


    }


    /// <summary>
    /// Snaps the truck vertically within the row that holds its centre, using the row ranges of
    /// TruckStopCorrY except for row 6. If the row's TruckCoor_y flag is false, the truck stays in
    /// that row. If it is true, LastSwipe 3 sends it one row down and LastSwipe 4 one row up.
    /// Unlike TruckxCorr, TruckTapA is cleared only when a tween is started.
    /// </summary>
    void TruckYCorr()
    {
        // TRUCK 1
        if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY)
        {
            if (TruckCT.TruckCoor_y_1 == false)
            {
                // Row targets are Field_y - k*ChCorrY plus a small offset. With Field_y = 300 and
                // ChCorrY = 100, row 1 gives 201. Row 2 gives 103 (300 - 200 + 3), which a
                // LastSwipe 3 from row 1 also uses.
                Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.ChCorrY + 1, 0.1f);
                Debug.Log("TruckYCorr1_1");
                // Left set if the flag is true and LastSwipe is neither 3 nor 4, so the truck can
                // respond to a later tap.
                TgColl.TruckTapA = false;
            }
            else if (TruckCT.TruckCoor_y_1 == true && TgColl.LastSwipe == 3)
            {
                Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.ChCorrY*2 + 3, 0.1f);
                Debug.Log("TruckYCorr1_2");
                TgColl.TruckTapA = false;
            }
        }


        // TRUCK 2
        if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*2)
        {
            if (TruckCT.TruckCoor_y_2 == false)
            {
                Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.ChCorrY * 2 + 3, 0.1f);
                Debug.Log("TruckYCorr2_1");
                TgColl.TruckTapA = false;
            }
            else if (TruckCT.TruckCoor_y_2 == true && TgColl.LastSwipe == 3)
            {
                Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.ChCorrY*3 + 3, 0.1f);
                Debug.Log("TruckYCorr2_2");
                TgColl.TruckTapA = false;
            }
            if (TruckCT.TruckCoor_y_2 == true && TgColl.LastSwipe == 4)
            {
                Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.ChCorrY + 1, 0.1f);
                Debug.Log("TruckYCorr2_3");
                TgColl.TruckTapA = false;
            }
        }

        // TRUCK 3
        if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 2 && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*3)
        {
            if (TruckCT.TruckCoor_y_3 == false)
            {
                Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.ChCorrY * 3 + 3, 0.1f);
                TgColl.TruckTapA = false;
            }
            else if (TruckCT.TruckCoor_y_3 == true && TgColl.LastSwipe == 3)
            {
                Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.ChCorrY * 4 + 3, 0.1f);
                TgColl.TruckTapA = false;
            }
            if (TruckCT.TruckCoor_y_3 == true && TgColl.LastSwipe == 4)
            {
                Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.ChCorrY * 2 + 3, 0.1f);
                TgColl.TruckTapA = false;
            }
        }



        // TRUCK 4
        if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 3 && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*4)
        {
            if (TruckCT.TruckCoor_y_4 == false)
            {
                Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.ChCorrY * 4 + 3, 0.1f);
                TgColl.TruckTapA = false;
            }
            else if (TruckCT.TruckCoor_y_4 == true && TgColl.LastSwipe == 3)
            {
                Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.ChCorrY * 5 + 5, 0.1f);
                TgColl.TruckTapA = false;
            }
            if (TruckCT.TruckCoor_y_4 == true && TgColl.LastSwipe == 4)
            {
                Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.ChCorrY * 3 + 3, 0.1f);
                TgColl.TruckTapA = false;
            }
        }



        // TRUCK 5
        if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 4 && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*5)
        {
            if (TruckCT.TruckCoor_y_5 == false)
            {
                Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.ChCorrY * 5 + 5, 0.1f);
                TgColl.TruckTapA = false;
            }
            else if (TruckCT.TruckCoor_y_5 == true && TgColl.LastSwipe == 3)
            {
                // Moving down from row 5 uses row 6's target, -Field_y + 5, near the bottom of the
                // field.
                Truck_.transform.DOLocalMoveY(-TgColl.Field_y + 5, 0.1f);
                TgColl.TruckTapA = false;
            }
            if (TruckCT.TruckCoor_y_5 == true && TgColl.LastSwipe == 4)
            {
                Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.ChCorrY * 4 + 3, 0.1f);
                TgColl.TruckTapA = false;
            }
        }



        // TRUCK 6
        if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 5 && Truck_position_y >= -TgColl.Field_y)
        {
            // This row's lower bound is -Field_y without the truck's half-height, so it is
            // narrower than TruckStopCorrY's last row; only a move up (LastSwipe 4) is handled
            // from here.
            if (TruckCT.TruckCoor_y_6 == false)
            {
                Truck_.transform.DOLocalMoveY(-TgColl.Field_y + 5, 0.1f);
                TgColl.TruckTapA = false;
            }
            else if (TruckCT.TruckCoor_y_6 == true && TgColl.LastSwipe == 4)
            {
                Truck_.transform.DOLocalMoveY(TgColl.Field_y - TgColl.ChCorrY * 5 + 5, 0.1f);
                TgColl.TruckTapA = false;
            }
        }
    }



}
