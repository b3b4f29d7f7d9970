/*
 * Relays the truck's grid position to TriggerColl. Truck.TruckStopCorr and TruckStopCorrY call
 * Truck_X1 to Truck_X9 and Truck_Y1 to Truck_Y6, and each of these sets the matching SafeCoor flag
 * on TgColl to true. Truck_False clears all fifteen at once, and no method here clears a single
 * flag, so marks accumulate between Truck_False calls. The public TruckCoor_x fields are read by
 * Truck.TruckxCorr to choose between snapping inside a column and stepping to a neighbouring one.
 */
using UnityEngine;

public class TruckControll : MonoBehaviour {

	/// <summary>
	/// Per-column flag: false makes TruckxCorr snap the truck inside column k, and true makes it
	/// step left or right according to LastSwipe.
	/// </summary>
	public bool TruckCoor_x_1;
	public bool TruckCoor_x_2;
	public bool TruckCoor_x_3;
	public bool TruckCoor_x_4;
	public bool TruckCoor_x_5;
	public bool TruckCoor_x_6;
	public bool TruckCoor_x_7;
	public bool TruckCoor_x_8;
	public bool TruckCoor_x_9;

	public bool TruckCoor_y_1;
	public bool TruckCoor_y_2;
	public bool TruckCoor_y_3;
	public bool TruckCoor_y_4;
	public bool TruckCoor_y_5;
	public bool TruckCoor_y_6;

	public TriggerColl TgColl;

	public void Truck_X1 ()
	{
		TgColl.SafeCoor_x_1 = true;
	}

	public void Truck_X2 ()
	{
		TgColl.SafeCoor_x_2 = true;
	}

	public void Truck_X3 ()
	{
		TgColl.SafeCoor_x_3 = true;
	}

	public void Truck_X4 ()
	{
		TgColl.SafeCoor_x_4 = true;
	}

	public void Truck_X5 ()
	{
		TgColl.SafeCoor_x_5 = true;
	}

	public void Truck_X6 ()
	{
		TgColl.SafeCoor_x_6 = true;
	}

	public void Truck_X7 ()
	{
		TgColl.SafeCoor_x_7 = true;
	}

	public void Truck_X8 ()
	{
		TgColl.SafeCoor_x_8 = true;
	}

	public void Truck_X9 ()
	{
		TgColl.SafeCoor_x_9 = true;
	}


	public void Truck_Y1 ()
	{
		TgColl.SafeCoor_y_1 = true;
	}

	public void Truck_Y2 ()
	{
		TgColl.SafeCoor_y_2 = true;
	}

	public void Truck_Y3 ()
	{
		TgColl.SafeCoor_y_3 = true;
	}

	public void Truck_Y4 ()
	{
		TgColl.SafeCoor_y_4 = true;
	}

	public void Truck_Y5 ()
	{
		TgColl.SafeCoor_y_5 = true;
	}

	public void Truck_Y6 ()
	{
		TgColl.SafeCoor_y_6 = true;
	}

	/// <summary>
	/// Resets every row and column mark on TgColl, including marks set in earlier frames.
	/// </summary>
	public void Truck_False ()
	{
		TgColl.SafeCoor_x_1 = false;
		TgColl.SafeCoor_x_2 = false;
		TgColl.SafeCoor_x_3 = false;
		TgColl.SafeCoor_x_4 = false;
		TgColl.SafeCoor_x_5 = false;
		TgColl.SafeCoor_x_6 = false;
		TgColl.SafeCoor_x_7 = false;
		TgColl.SafeCoor_x_8 = false;
		TgColl.SafeCoor_x_9 = false;

		TgColl.SafeCoor_y_1 = false;
		TgColl.SafeCoor_y_2 = false;
		TgColl.SafeCoor_y_3 = false;
		TgColl.SafeCoor_y_4 = false;
		TgColl.SafeCoor_y_5 = false;
		TgColl.SafeCoor_y_6 = false;
	}
}
