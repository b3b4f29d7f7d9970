/*
 * Runs one diamond on the grid. It bobs up and down, reacts when the character's box touches its
 * zone, and is destroyed when the character stands in the strip just beside the zone after a truck
 * tap and a finished move. Start caches the zone's half-size and position once, and Update checks
 * them every frame against values read from TgColl. On contact it sets the diamond's column and
 * row flags in TgColl, stops the swipe, and plays a bounce and a sound.
 */
using UnityEngine;
using DG.Tweening;

public class Diamond : MonoBehaviour {
	public GameObject Diamond_Zone;
	public GameObject Diamond_;
	public GameObject Diamond_Sh;
	public GameObject Light_dest;
	public float Diamond_x;
	public float Diamond_y;
	public float Diamond_position_x;
	public float Diamond_position_y;
	bool FindCicle;
	public GameObject Diamond_1;
	float Diamond_Down_Pos;
	public TriggerColl TgColl;
	public GameObject StartsD;
	public Diamond_Count DiamondCount;

	public AudioSource Collision;
	public AudioClip[] CollS;


	// Use this for initialization
	void Start () {
		// Extents are half-sizes, so the zone spans position ± Diamond_x across and ± Diamond_y up
		// and down in the checks below.
		Bounds DiamondBound = NGUIMath.CalculateRelativeWidgetBounds (Diamond_Zone.transform);
		Diamond_x = DiamondBound.extents.x;
		Diamond_y = DiamondBound.extents.y;
		Diamond_position_x = Diamond_Zone.transform.localPosition.x;
		Diamond_position_y = Diamond_Zone.transform.localPosition.y;
		Diamond_1 = GameObject.Find ("Zone_Diamond_1");
		Diamond_Down_Pos = Diamond_.transform.localPosition.y;
		DiamondUp ();		
	}
	
	// Update is called once per frame
	void Update () {	 

		// Box overlap test that compares the character's half-size (Shadow_x, Shadow_y) plus the
		// zone's half-size with the distance between centers, and touching edges count. It stays
		// true on every frame of contact, so the bounce restarts each frame.
		if (TgColl.Character_position_x + TgColl.Shadow_x >= Diamond_position_x - Diamond_x && TgColl.Character_position_x - TgColl.Shadow_x <= Diamond_position_x + Diamond_x && TgColl.Character_position_y + TgColl.Shadow_y >= Diamond_position_y - Diamond_y && TgColl.Character_position_y - TgColl.Shadow_y <= Diamond_position_y + Diamond_y) {
				CorrDiamondX ();
				CorrDiamondY ();
				TgColl.RightSwipeStop ();
				Diamond_.transform.DOPause ();
				// A 10-unit dip over 0.1 s, after which DiamondAnim lifts it back and resumes the
				// bob.
				Diamond_.transform.DOLocalMoveY(Diamond_.transform.localPosition.y - 10, 0.1f).OnComplete(DiamondAnim);

				// A new random clip starts only once the last one has finished, and CollS needs at
				// least one clip.
				if (!Collision.isPlaying){
					Collision.clip = CollS[Random.Range(0, CollS.Length)];
					Collision.Play();
				}
			}


			// Left strip: character x in [left edge − ChCorrX, left edge] with y inside the zone.
			// With the zone at x = 200, Diamond_x = 50 and ChCorrX = 100, that is x from 50 to
			// 150. The blocks below test the right, top and bottom strips.
			if (TgColl.Character_position_x >= Diamond_position_x - Diamond_x - TgColl.ChCorrX && TgColl.Character_position_x <= Diamond_position_x - Diamond_x && TgColl.Character_position_y >= Diamond_position_y - Diamond_y && TgColl.Character_position_y <= Diamond_position_y + Diamond_y && TgColl.TruckTapA && TgColl.MoveDone) {		
				Light_dest.SetActive (true);
				Diamond_.transform.DOScale(0, 0.4f).OnComplete(DiamandDestroy);
					Destroy (Diamond_Zone);
			}
			if (TgColl.Character_position_x <= Diamond_position_x + Diamond_x + TgColl.ChCorrX && TgColl.Character_position_x >= Diamond_position_x + Diamond_x && TgColl.Character_position_y >= Diamond_position_y - Diamond_y && TgColl.Character_position_y <= Diamond_position_y + Diamond_y && TgColl.TruckTapA && TgColl.MoveDone) {
				Light_dest.SetActive (true);
				Diamond_.transform.DOScale(0, 0.4f).OnComplete(DiamandDestroy);
					Destroy (Diamond_Zone);
			}
	
			if (TgColl.Character_position_x >= Diamond_position_x - Diamond_x && TgColl.Character_position_x <= Diamond_position_x + Diamond_x && TgColl.Character_position_y >= Diamond_position_y + Diamond_y && TgColl.Character_position_y <= Diamond_position_y + Diamond_y + TgColl.ChCorrY && TgColl.TruckTapA && TgColl.MoveDone) {
				Light_dest.SetActive (true);
				Diamond_.transform.DOScale(0, 0.4f).OnComplete(DiamandDestroy);
					Destroy (Diamond_Zone);
			}
			if (TgColl.Character_position_x >= Diamond_position_x - Diamond_x && TgColl.Character_position_x <= Diamond_position_x + Diamond_x && TgColl.Character_position_y >= Diamond_position_y - Diamond_y - TgColl.ChCorrY && TgColl.Character_position_y <= Diamond_position_y - Diamond_y && TgColl.TruckTapA && TgColl.MoveDone) {
				Light_dest.SetActive (true);
				Diamond_.transform.DOScale(0, 0.4f).OnComplete(DiamandDestroy);
					Destroy (Diamond_Zone);
			}
	}
		
	void DiamondAnim () {
		Diamond_.transform.DOLocalMoveY(Diamond_.transform.localPosition.y + 10, 0.1f).OnComplete(DiamondUp);
	}

	void DiamandDestroy(){
			Destroy (Diamond_);
			Destroy (Diamond_Sh);
		// Light_dest stays for 0.9 s, timed by a z tween, before DiamandDestroyLight removes it.
		Light_dest.transform.DOLocalMoveZ (0f, 0.9f).OnComplete(DiamandDestroyLight);
			DiamondCount.DiamondDestroyed ();
	}
	void DiamandDestroyLight(){
		Destroy (Light_dest);
	}

		
			/// <summary>
			/// Sets the SafeCoor_x flag of the column that holds the diamond, with columns ChCorrX
			/// wide counting from −Field_x. With Field_x = 450, ChCorrX = 100 and x = −220, −250 ≤
			/// −220 ≤ −150 picks column 3. Bounds are inclusive, so a boundary x sets two flags.
			/// </summary>
			public void CorrDiamondX () {
				if (Diamond_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 1 && Diamond_position_x >= TgColl.Field_x * -1) {
						TgColl.SafeCoor_x_1 = true;
				}
				if (Diamond_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 2 && Diamond_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 1) {
						TgColl.SafeCoor_x_2 = true;
				}
				if (Diamond_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 3 && Diamond_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 2) {
						TgColl.SafeCoor_x_3 = true;
				}
				if (Diamond_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 4 && Diamond_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 3) {
						TgColl.SafeCoor_x_4 = true;
				}
				if (Diamond_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 5 && Diamond_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 4) {
						TgColl.SafeCoor_x_5 = true;
				}
				if (Diamond_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 6 && Diamond_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 5) {
						TgColl.SafeCoor_x_6 = true;
				}
				if (Diamond_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 7 && Diamond_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 6) {
						TgColl.SafeCoor_x_7 = true;
				}
				if (Diamond_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 8 && Diamond_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 7) {
						TgColl.SafeCoor_x_8 = true;
				}

				if (Diamond_position_x <= TgColl.Field_x * -1 + TgColl.ChCorrX * 9 && Diamond_position_x >= TgColl.Field_x * -1 + TgColl.ChCorrX * 8) {
						TgColl.SafeCoor_x_9 = true;
				}
	}

	/// <summary>
	/// Rows run downward from Field_y − ChCorrY/2 and are each ChCorrY tall. With Field_y = 300 and
	/// ChCorrY = 100, row 1 is 150 to 250 and y = 100 falls in row 2. Row 6 instead reaches down to
	/// −Field_y − Diamond_y.
	/// </summary>
	void CorrDiamondY () {
			if (Diamond_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 && Diamond_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 1) {
					TgColl.SafeCoor_y_1 = true;
			}
			if (Diamond_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 1 && Diamond_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 2) {
					TgColl.SafeCoor_y_2 = true;
			}
			if (Diamond_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 2 && Diamond_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 3) {
					TgColl.SafeCoor_y_3 = true;
			}
			if (Diamond_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 3 && Diamond_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 4) {
					TgColl.SafeCoor_y_4 = true;
			}
			if (Diamond_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 4 && Diamond_position_y >= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 5) {
					TgColl.SafeCoor_y_5 = true;
			}
			if (Diamond_position_y <= TgColl.Field_y - TgColl.ChCorrY / 2 - TgColl.ChCorrY * 5 && Diamond_position_y >= TgColl.Field_y * -1 - Diamond_y) {
					TgColl.SafeCoor_y_6 = true;
			}
	}
		
	/// <summary>
	/// Rises to 10 above the rest height over 1.4 s while the shadow shrinks to 0.8. DiamondDown
	/// then drops it 10 from wherever it is, and the two call each other for an endless bob.
	/// </summary>
	void DiamondUp () {
		Diamond_.transform.DOLocalMoveY(Diamond_Down_Pos + 10f, 1.4f).OnComplete(DiamondDown);
		Diamond_Sh.transform.DOScale(0.8f, 1.4f);
		}
		
	void DiamondDown () {
		Diamond_.transform.DOLocalMoveY(Diamond_.transform.localPosition.y-10, 1.4f).OnComplete(DiamondUp);
		Diamond_Sh.transform.DOScale(1f, 1.4f);
		}
}
