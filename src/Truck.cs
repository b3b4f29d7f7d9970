/*
 * Moves a pushable truck across a grid field and keeps other scripts informed of which grid cells
 * it covers. Start caches the truck's half-size from its NGUI widget bounds and looks up two zone
 * objects. Every frame, Update reads the truck, zone and TriggerColl character positions and runs
 * box-overlap tests. When the character's box touches the truck, TruckStopCorr and TruckStopCorrY
 * mark the covered columns and rows through TruckControll. When the character stands right beside
 * the truck with a tap pending, the truck slides across the field, and hitting a safe, the diamond
 * or an overlapping zone pauses the slide while TruckxCorr snaps it into a column.
 */
using UnityEngine;
using DG.Tweening;

public class Truck : MonoBehaviour
{
	/// <summary>
	/// The object that is tweened and whose local position drives every test below.
	/// </summary>
	public GameObject Truck_;
	/// <summary>
	/// Parented to Truck_ in Start, so it follows every tween applied to Truck_.
	/// </summary>
	public GameObject Truck_1;
	/// <summary>
	/// Half-width and half-height of the truck from the bounds extents; every overlap test uses
	/// position plus or minus these values.
	/// </summary>
	public float Truck_x;
	public float Truck_y;	

	/// <summary>
	/// Local positions of the two zone objects, refreshed each Update and used only by the zone
	/// overlap test.
	/// </summary>
	public float Zone_Truck_1_pos_x;
	public float Zone_Truck_1_pos_y;
	public float Zone_Truck_2_pos_x;
	public float Zone_Truck_2_pos_y;

	/// <summary>
	/// Truck's local position, copied in Start and again at the top of every Update before any test
	/// reads it.
	/// </summary>
	public float Truck_position_x;
	public float Truck_position_y;

	public TriggerColl TgColl;
	public Safe SafeSC;

	public Diamond DiamondSC;

	/// <summary>
	/// Receives the column and row marks from TruckStopCorr and TruckStopCorrY; its TruckCoor_x
	/// flags steer TruckxCorr.
	/// </summary>
	public TruckControll TruckCT;

	public GameObject Zone_Truck_1;
	public GameObject Zone_Truck_2;
	
	void Start () 
	{
		// Extents are half the bounds size, so a truck 80 units wide gives Truck_x = 40.
		Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(Truck_.transform);
		Truck_x = bounds.extents.x; 
		Truck_y = bounds.extents.y; 

		Truck_position_x = Truck_.transform.localPosition.x;
		Truck_position_y = Truck_.transform.localPosition.y;

		Truck_1.transform.parent = Truck_.transform;

		// Update dereferences both zones every frame, so these name lookups must find the objects
		// or Update throws.
		Zone_Truck_1 = GameObject.Find ("Zone_Truck_1");
		Zone_Truck_2 = GameObject.Find ("Zone_Truck_Y");

	}
	
	// Update is called once per frame
	void Update () 
	{
		Truck_position_x = Truck_.transform.localPosition.x;
		Truck_position_y = Truck_.transform.localPosition.y;
		
		Zone_Truck_1_pos_x = Zone_Truck_1.transform.localPosition.x;
		Zone_Truck_2_pos_y = Zone_Truck_2.transform.localPosition.y;
		Zone_Truck_2_pos_x = Zone_Truck_2.transform.localPosition.x;
		Zone_Truck_1_pos_y = Zone_Truck_1.transform.localPosition.y;

		// Axis-aligned overlap between the character box (centre plus or minus Shadow) and the
		// truck box (centre plus or minus Truck_x and Truck_y); edges that only touch count as
		// overlap.
		if (TgColl.Character_position_x + TgColl.Shadow_x >= Truck_position_x - Truck_x && TgColl.Character_position_x - TgColl.Shadow_x <= Truck_position_x + Truck_x && TgColl.Character_position_y + TgColl.Shadow_y >= Truck_position_y - Truck_y && TgColl.Character_position_y - TgColl.Shadow_y <= Truck_position_y + Truck_y) 
		{
			TruckStopCorr ();
			TruckStopCorrY ();
			TgColl.RightSwipeStop ();
		}

		// The character is in the strip ChCorrX wide just left of the truck's left edge, within
		// its height, with TruckTapA and MoveDone both true: the truck is tweened right until its
		// right edge is 12 units inside Field_x, over Distance / CharacterSpeed seconds.
		if (TgColl.Character_position_x >= Truck_position_x - Truck_x - TgColl.ChCorrX && TgColl.Character_position_x <= Truck_position_x - Truck_x && TgColl.Character_position_y >= Truck_position_y - Truck_y && TgColl.Character_position_y <= Truck_position_y + Truck_y && TgColl.TruckTapA && TgColl.MoveDone) 
		{
			Truck_.transform.DOLocalMoveX (TgColl.Field_x - Truck_x - 12, TgColl.Distance / TgColl.CharacterSpeed).SetEase (Ease.Linear);
		} 
		// Mirror case: a character just right of the truck pushes it left, to -Field_x + Truck_x +
		// 12.
		if (TgColl.Character_position_x <= Truck_position_x + Truck_x + TgColl.ChCorrX && TgColl.Character_position_x >= Truck_position_x + Truck_x && TgColl.Character_position_y >= Truck_position_y - Truck_y && TgColl.Character_position_y <= Truck_position_y + Truck_y && TgColl.TruckTapA && TgColl.MoveDone) 
		{
			Truck_.transform.DOLocalMoveX (TgColl.Field_x*-1 + Truck_x + 12, TgColl.Distance / TgColl.CharacterSpeed).SetEase (Ease.Linear);
		}


		// Same box test against each safe, using Safe_x and Safe_y as the shared half-size for all
		// three. On contact the slide tween is paused and TruckxCorr snaps the truck to a column.
		if (Truck_position_x +Truck_x >= SafeSC.Safe_1.transform.localPosition.x - SafeSC.Safe_x) 
		{
			if (Truck_position_x -Truck_x <= SafeSC.Safe_1.transform.localPosition.x + SafeSC.Safe_x) 
			{
				if (Truck_position_y - Truck_y <= SafeSC.Safe_1.transform.localPosition.y + SafeSC.Safe_y) 
				{
					if (Truck_position_y + Truck_y >= SafeSC.Safe_1.transform.localPosition.y - SafeSC.Safe_y) 
					{


						Truck_.transform.DOPause ();
						TruckxCorr ();
					}
				}

			}
		}

		if (Truck_position_x +Truck_x >= SafeSC.Safe_2.transform.localPosition.x - SafeSC.Safe_x) 
		{
			if (Truck_position_x -Truck_x <= SafeSC.Safe_2.transform.localPosition.x + SafeSC.Safe_x) 
			{
				if (Truck_position_y - Truck_y <= SafeSC.Safe_2.transform.localPosition.y + SafeSC.Safe_y) 
				{
					if (Truck_position_y + Truck_y >= SafeSC.Safe_2.transform.localPosition.y - SafeSC.Safe_y) 
					{


						Truck_.transform.DOPause ();
						TruckxCorr ();
					}
				}

			}
		}

		if (Truck_position_x +Truck_x >= SafeSC.Safe_3.transform.localPosition.x - SafeSC.Safe_x) 
		{
			if (Truck_position_x -Truck_x <= SafeSC.Safe_3.transform.localPosition.x + SafeSC.Safe_x) 
			{
				if (Truck_position_y - Truck_y <= SafeSC.Safe_3.transform.localPosition.y + SafeSC.Safe_y) 
				{
					if (Truck_position_y + Truck_y >= SafeSC.Safe_3.transform.localPosition.y - SafeSC.Safe_y) 
					{

						Truck_.transform.DOPause ();
						TruckxCorr ();

					}
				}

			}
		}


		// Diamond_1 blocks the truck the same way the safes do.
		if (Truck_position_x +Truck_x >= DiamondSC.Diamond_1.transform.localPosition.x - DiamondSC.Diamond_x)
		{
			if (Truck_position_x -Truck_x <= DiamondSC.Diamond_1.transform.localPosition.x + DiamondSC.Diamond_x) 
			{
				if (Truck_position_y - Truck_y <= DiamondSC.Diamond_1.transform.localPosition.y + DiamondSC.Diamond_y) 
				{
					if (Truck_position_y + Truck_y >= DiamondSC.Diamond_1.transform.localPosition.y - DiamondSC.Diamond_y) 
					{
						Truck_.transform.DOPause ();
						TruckxCorr ();

					}
				}

			}
		}

		// Tests the two zone objects against each other, using the truck's half-size for both
		// boxes; when they overlap, the truck is stopped and snapped as for a safe.
		if (Zone_Truck_1_pos_x + Truck_x >= Zone_Truck_2_pos_x - Truck_x && Zone_Truck_1_pos_x - Truck_x <= Zone_Truck_2_pos_x + Truck_x && Zone_Truck_1_pos_y + Truck_y >= Zone_Truck_2_pos_y - Truck_y && Zone_Truck_1_pos_y - Truck_y <= Zone_Truck_2_pos_y + Truck_y)
		{
			
			Truck_.transform.DOPause ();
			TruckxCorr ();

		}

	}

	/// <summary>
	/// Columns are ChCorrX wide and numbered 1 to 9 from the left edge at -Field_x. Each column
	/// whose span overlaps the truck's span is reported, so a truck can mark several. Example:
	/// Field_x 450, ChCorrX 100, Truck_x 40 and centre -260 give a span of -300..-220, which
	/// touches column 2 [-350, -250] and column 3 [-250, -150].
	/// </summary>
	void TruckStopCorr ()
	{
		if (Truck_position_x -Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX && Truck_position_x +Truck_x >= TgColl.Field_x * -1) 
		{
			TruckCT.Truck_X1 ();
		}
		if (Truck_position_x -Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*2 && Truck_position_x +Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*1) 
		{
			TruckCT.Truck_X2 ();
		}
		if (Truck_position_x -Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*3 && Truck_position_x +Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*2) 
		{
			TruckCT.Truck_X3 ();
		}
		if (Truck_position_x -Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*4 && Truck_position_x +Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*3) 
		{
			TruckCT.Truck_X4 ();
		}
		if (Truck_position_x -Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*5 && Truck_position_x +Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*4) 
		{
			TruckCT.Truck_X5 ();
		}
		if (Truck_position_x -Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*6 && Truck_position_x +Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*5) 
		{
			TruckCT.Truck_X6 ();
		}
		if (Truck_position_x -Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*7 && Truck_position_x +Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*6) 
		{
			TruckCT.Truck_X7 ();
		}
		if (Truck_position_x -Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*8 && Truck_position_x +Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*7) 
		{
			TruckCT.Truck_X8 ();
		}
		if (Truck_position_x -Truck_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*9 && Truck_position_x +Truck_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*8) 
		{
			TruckCT.Truck_X9 ();
		}
	}

	/// <summary>
	/// Rows are ChCorrY tall and numbered downward from Field_y - ChCorrY/2. Unlike the columns,
	/// only the truck's centre is tested, so one row is marked, or two when the centre sits exactly
	/// on a boundary. Row 6 extends down to -Field_y - Truck_y. Example: Field_y 300 and ChCorrY
	/// 100 give row 1 = [150, 250] and row 2 = [50, 150].
	/// </summary>
	void TruckStopCorrY ()
	{
		if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY) 
		{
			TruckCT.Truck_Y1 ();
		}
		if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*2) 
		{
			TruckCT.Truck_Y2 ();
		}
		if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*2 && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*3) 
		{
			TruckCT.Truck_Y3 ();
		}
		if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*3 && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*4) 
		{
			TruckCT.Truck_Y4 ();
		}
		if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*4 && Truck_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*5) 
		{
			TruckCT.Truck_Y5 ();
		}
		if (Truck_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY*5 && Truck_position_y >= TgColl.Field_y *-1 - Truck_y) 
		{
			TruckCT.Truck_Y6 ();
		}
	}


	/// <summary>
	/// Finds the column holding the truck's centre and tweens the truck there in 0.1 s. If that
	/// column's TruckCoor_x flag is false, the truck's right edge is placed a few units (4 to 9,
	/// growing with the column) left of the column's right boundary. If the flag is true, LastSwipe
	/// 1 moves the truck one column right and LastSwipe 2 moves it one column left. Example:
	/// Field_x 450, ChCorrX 100, Truck_x 40 and centre 120 lie in column 6 [50, 150]; with the flag
	/// false the target is -450 + 600 - 40 - 7 = 103.
	/// </summary>
	void TruckxCorr ()
	{
		if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*1 && Truck_position_x >= TgColl.Field_x * -1) 
		{
			if (TruckCT.TruckCoor_x_1 == false) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*1 - Truck_x - 4, 0.1f);
			} 
			else if (TruckCT.TruckCoor_x_1 == true && TgColl.LastSwipe == 1) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*2 - Truck_x - 4, 0.1f);
			} 
			// Clearing TruckTapA stops Update's push checks from starting a new slide until
			// TruckTapA is set true again.
			TgColl.TruckTapA = false;
		}

		if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*2 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*1) 
		{
			if (TruckCT.TruckCoor_x_2 == false) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*2 - Truck_x - 4, 0.1f);
			} 
			else if (TruckCT.TruckCoor_x_2 == true && TgColl.LastSwipe == 1) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*3 - Truck_x - 4, 0.1f);
			} 

			// LastSwipe 2 with the flag set steps the truck back one column; this cannot coincide
			// with the LastSwipe 1 branch above.
			if (TruckCT.TruckCoor_x_2 == true && TgColl.LastSwipe == 2) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*1 - Truck_x - 4, 0.1f);
			} 
			TgColl.TruckTapA = false;
		}

		if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*3 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*2) 
		{
			if (TruckCT.TruckCoor_x_3 == false) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*3 - Truck_x - 4, 0.1f);
			} 
			else if (TruckCT.TruckCoor_x_3 == true && TgColl.LastSwipe == 1) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*4 - Truck_x - 5, 0.1f);
			} 

			if (TruckCT.TruckCoor_x_3 == true && TgColl.LastSwipe == 2) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*2 - Truck_x - 4, 0.1f);
			} 
			TgColl.TruckTapA = false;
		}

		if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*4 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*3) 
		{
			if (TruckCT.TruckCoor_x_4 == false) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*4 - Truck_x - 5, 0.1f);
			} 
			else if (TruckCT.TruckCoor_x_4 == true && TgColl.LastSwipe == 1) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*5 - Truck_x - 7, 0.1f);
			} 

			if (TruckCT.TruckCoor_x_4 == true && TgColl.LastSwipe == 2) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*3 - Truck_x - 4, 0.1f);
			} 
			TgColl.TruckTapA = false;
		}

		if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*5 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*4) 
		{
			if (TruckCT.TruckCoor_x_5 == false) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*5 - Truck_x - 7, 0.1f);
			} 
			else if (TruckCT.TruckCoor_x_5 == true && TgColl.LastSwipe == 1) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*6 - Truck_x - 7, 0.1f);
			} 

			if (TruckCT.TruckCoor_x_5 == true && TgColl.LastSwipe == 2) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*4 - Truck_x - 5, 0.1f);
			} 
			TgColl.TruckTapA = false;
		}

		if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*6 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*5) 
		{
			if (TruckCT.TruckCoor_x_6 == false) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*6 - Truck_x - 7, 0.1f);
			} 
			else if (TruckCT.TruckCoor_x_6 == true && TgColl.LastSwipe == 1) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*7 - Truck_x - 7, 0.1f);
			} 

			if (TruckCT.TruckCoor_x_6 == true && TgColl.LastSwipe == 2) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*5 - Truck_x - 7, 0.1f);
			} 
			TgColl.TruckTapA = false;
		}

		if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*7 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*6) 
		{
			if (TruckCT.TruckCoor_x_7 == false) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*7 - Truck_x - 7, 0.1f);
			} 
			else if (TruckCT.TruckCoor_x_7 == true && TgColl.LastSwipe == 1) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*8 - Truck_x - 7, 0.1f);
			} 

			if (TruckCT.TruckCoor_x_7 == true && TgColl.LastSwipe == 2) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*6 - Truck_x - 7, 0.1f);
			} 
			TgColl.TruckTapA = false;
		}

		if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*8 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*7) 
		{
			if (TruckCT.TruckCoor_x_8 == false) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*8 - Truck_x - 7, 0.1f);
			} 
			else if (TruckCT.TruckCoor_x_8 == true && TgColl.LastSwipe == 1) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*9 - Truck_x - 9, 0.1f);
			} 

			if (TruckCT.TruckCoor_x_8 == true && TgColl.LastSwipe == 2) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*7 - Truck_x - 7, 0.1f);
			} 
			TgColl.TruckTapA = false;
		}

		// Column 9 has no step to the right and column 1 no step to the left, so this method never
		// moves the truck beyond either end column.
		if (Truck_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX*9 && Truck_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX*8) 
		{
			if (TruckCT.TruckCoor_x_9 == false) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*9 - Truck_x - 9, 0.1f);
			} 
			else if (TruckCT.TruckCoor_x_9 == true && TgColl.LastSwipe == 2) 
			{
				Truck_.transform.DOLocalMoveX (TgColl.Field_x * -1 + TgColl.ChCorrX*8 - Truck_x - 7, 0.1f);
			} 
			TgColl.TruckTapA = false;
		}

	}
			

}
