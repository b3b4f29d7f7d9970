/*
 * Treats the safe object as a box and tests it against the character's box from TgColl every
 * frame. On overlap it flags the grid column and row the safe sits in on TgColl, calls
 * TgColl.RightSwipeStop and plays a random hit sound. Start caches the box half-size and position
 * once, so the test does not follow the object if it moves later.
 */
using UnityEngine;
using DG.Tweening;
using System;

public class Safe : MonoBehaviour 
{
	public GameObject Safe_;	//そのもの
	public GameObject Safe_Sp;

	public float Safe_x;	
	public float Safe_y;
	public float Safe_position_x;
	public float Safe_position_y;

	private int LastMove;

	public TriggerColl TgColl;
	public Truck TruckSc;
	public TruckControll TruckCT;

	public bool Cycle;	//次を探すか否か　TruckControllでオンになる
	private bool FindCicle;	//TriggerCollションになったら実行しないようにする

	public GameObject Safe_1;
	public GameObject Safe_2;
	public GameObject Safe_3;

	public bool Sefe1;
	public bool Sefe2;
	public bool Sefe3;

	public AudioSource Collision;
	public AudioClip[] CollS;

	void Start () {


		// -----------------------------------------------------------
		//          フィールドの大きさ計算
		// -----------------------------------------------------------

		// サファリとか車の大きさを決める
		// Bounds（境界ボックス）に少なくてもひとつのレンダラーが含まれています
		//  ボックスにするときに使う
		// NGUIではbounds.extentsで大きさをはかる
		var bounds = NGUIMath.CalculateRelativeWidgetBounds (Safe_.transform);
		// Extents are half the bounds size, so the box spans position minus Safe_x to position
		// plus Safe_x, as Update assumes.
		Safe_x = bounds.extents.x;	// サファリのxの大きさ
		Safe_y = bounds.extents.y;	// サファリのyの大きさ

		// Cached once here and read by Update and both Corr methods; Safe_position_x must be set
		// before CorrSafeX runs just below.
		Safe_position_x = Safe_.transform.localPosition.x;
		Safe_position_y = Safe_.transform.localPosition.y;

		CorrSafeX ();	//　X座標、何ピクセル分なのかを取得

		// Each zone is looked up by name only when its inspector flag is set; GameObject.Find
		// gives null if no active object has that name.
		if (Sefe1 == true) {
			Safe_1 = GameObject.Find ("Zone_Safe_1");
		}
		if (Sefe2 == true) {
			Safe_2 = GameObject.Find ("Zone_Safe_2");
		}
		if (Sefe3 == true) {
			Safe_3 = GameObject.Find ("Zone_Safe_3");
		}



		// Setting parent keeps Safe_Sp's world position, and from then on it moves and rotates
		// with Safe_.
		Safe_Sp.transform.parent = Safe_.transform;	//この親をサファリにする

	}
	

	void Update () {
		// Boxes overlap when they meet on both axes, edges included. Example: character x 120 with
		// Shadow_x 20 against safe x 160 with Safe_x 25 gives 140 >= 135 and 100 <= 185, so x
		// overlaps.
		if 	(TgColl.Character_position_x + TgColl.Shadow_x >= Safe_position_x - Safe_x
			&& TgColl.Character_position_x - TgColl.Shadow_x <= Safe_position_x + Safe_x
			&& TgColl.Character_position_y - TgColl.Shadow_y <= Safe_position_y + Safe_y
			&& TgColl.Character_position_y + TgColl.Shadow_y >= Safe_position_y - Safe_y) {
			CorrSafeX();	// バーン当たる
			CorrSafeY();

			TgColl.RightSwipeStop ();
			var source = GetComponent<AudioSource>();
			if(!source.isPlaying){
				// Uses the AudioSource on this object. Integer Random.Range excludes its upper
				// bound, so any index 0..Length-1 can be picked, and CollS needs at least one
				// clip. A new clip starts only once the last one has finished.
				source.clip = CollS[UnityEngine.Random.Range(0, CollS.Length)];
				source.Play(); 
			}

		}



	}

	void ShakeBack(){
		var punch = new Vector3(0f,0f,-4f);
		Safe_Sp.transform.DOPunchRotation(punch, 0.2f, -2,-1f);
	}

	/// <summary>
	/// Splits the span from -Field_x into nine columns of width ChCorrX and sets SafeCoor_x_k for
	/// column k. Edges are inclusive, so a position on an edge sets two flags. Example: Field_x
	/// 400, ChCorrX 100, position -150 lies in [-200, -100], so SafeCoor_x_3 is set.
	/// </summary>
	public void CorrSafeX(){

		if(Safe_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 1
			&& Safe_position_x >= TgColl.Field_x * -1){

			TgColl.SafeCoor_x_1 = true;
		}

		if(Safe_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 2 
			&& Safe_position_x >= TgColl.Field_x * -1 +  TgColl.ChCorrX * 1){
			TgColl.SafeCoor_x_2 = true;
		}

		if(Safe_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 3 
			&& Safe_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 2){
			TgColl.SafeCoor_x_3 = true;
		}

		if(Safe_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 4 
			&& Safe_position_x >=  TgColl.Field_x * -1 + TgColl.ChCorrX * 3){
			TgColl.SafeCoor_x_4 = true;
		}

		if(Safe_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 5 
			&& Safe_position_x >=  TgColl.Field_x * -1 + TgColl.ChCorrX * 4){
			TgColl.SafeCoor_x_5 = true;
		}

		if(Safe_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 6 
			&& Safe_position_x >=  TgColl.Field_x * -1 + TgColl.ChCorrX * 5){
			TgColl.SafeCoor_x_6 = true;
		}

		if(Safe_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 7 
			&& Safe_position_x >=  TgColl.Field_x * -1 + TgColl.ChCorrX * 6){
			TgColl.SafeCoor_x_7 = true;
		}

		if(Safe_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 8 
			&& Safe_position_x >=  TgColl.Field_x * -1 + TgColl.ChCorrX * 7){
			TgColl.SafeCoor_x_8 = true;
		}

		if(Safe_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 9 
			&& Safe_position_x >=  TgColl.Field_x * -1 + TgColl.ChCorrX * 8){
			TgColl.SafeCoor_x_9 = true;
		}

	}

	/// <summary>
	/// Rows step down from top = Field_y - ChCorrY/2 by ChCorrY. Example: Field_y 300, ChCorrY 100
	/// gives top 250, and position 100 falls in [50, 150], so row 2. Positions above top set no
	/// flag.
	/// </summary>
	private void CorrSafeY(){
		if(Safe_position_y <= TgColl.Field_y - (TgColl.ChCorrY / 2) 
			&& Safe_position_y >=  TgColl.Field_y - (TgColl.ChCorrY / 2) - (TgColl.ChCorrY)){
			TgColl.SafeCoor_y_1 = true;
		}

		if(Safe_position_y <= TgColl.Field_y - (TgColl.ChCorrY / 2) - (TgColl.ChCorrY) 
			&& Safe_position_y >=  TgColl.Field_y - (TgColl.ChCorrY / 2) - (TgColl.ChCorrY) * 2){
			TgColl.SafeCoor_y_2 = true;
		}

		if(Safe_position_y <= TgColl.Field_y - (TgColl.ChCorrY / 2) - (TgColl.ChCorrY) * 2 
			&& Safe_position_y >= TgColl.Field_y -(TgColl.ChCorrY / 2)- (TgColl.ChCorrY) * 3){
			TgColl.SafeCoor_y_3 = true;
		}

		if(Safe_position_y <= TgColl.Field_y -(TgColl.ChCorrY / 2)- (TgColl.ChCorrY) * 3 
			&& Safe_position_y >=  TgColl.Field_y - (TgColl.ChCorrY / 2) - (TgColl.ChCorrY) * 4){
			TgColl.SafeCoor_y_4 = true;
		}

		if(Safe_position_y <= TgColl.Field_y - (TgColl.ChCorrY / 2) - (TgColl.ChCorrY) * 4 
			&& Safe_position_y >=  TgColl.Field_y - (TgColl.ChCorrY / 2) - (TgColl.ChCorrY) * 5){
			TgColl.SafeCoor_y_5= true;
		}



		// The last row has no fixed height and reaches down to -Field_y - Safe_y.
		if(Safe_position_y <= TgColl.Field_y - (TgColl.ChCorrY / 2) - (TgColl.ChCorrY * 5) 
			&& Safe_position_y >=  TgColl.Field_y * -1 - Safe_y){
			TgColl.SafeCoor_y_6= true;
		}


	}



}
