/*
 * Holds the unlock flags for three stages of sixteen levels each and fills them from saved data
 * when the object starts. Level 1 of each stage starts true and no key is read for it; levels 2 to
 * 16 start false and take the value stored under a key of the form Stage_<stage>_L<level> when
 * that key exists. LevelOpenchack finds this component by its Levelmanager tag and reads these
 * flags to enable level buttons and unlock cards.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class LevelSManager : MonoBehaviour 
{	
	/// <summary>
	/// Starts true so the first level is open with no save; Start reads no key for it, so it keeps
	/// whatever value it is given before the object starts.
	/// </summary>
	public bool S1_L1 = true;
	
	/// <summary>
	/// The remaining flags start false, meaning locked, until Start loads a saved value.
	/// </summary>
	public bool S1_L2;
	public bool S1_L3;
	public bool S1_L4;
	public bool S1_L5;
	public bool S1_L6;
	public bool S1_L7;
	public bool S1_L8;

	public bool S1_L9;
	public bool S1_L10;
	public bool S1_L11;
	public bool S1_L12;
	public bool S1_L13;
	public bool S1_L14;
	public bool S1_L15;
	public bool S1_L16;

	//S2
	public bool S2_L1 = true;

	public bool S2_L2;
	public bool S2_L3;
	public bool S2_L4;
	public bool S2_L5;
	public bool S2_L6;
	public bool S2_L7;
	public bool S2_L8;

	public bool S2_L9;
	public bool S2_L10;
	public bool S2_L11;
	public bool S2_L12;
	public bool S2_L13;
	public bool S2_L14;
	public bool S2_L15;
	public bool S2_L16;

	//S3
	public bool S3_L1 = true;

	public bool S3_L2;
	public bool S3_L3;
	public bool S3_L4;
	public bool S3_L5;
	public bool S3_L6;
	public bool S3_L7;
	public bool S3_L8;

	public bool S3_L9;
	public bool S3_L10;
	public bool S3_L11;
	public bool S3_L12;
	public bool S3_L13;
	public bool S3_L14;
	public bool S3_L15;
	public bool S3_L16;
	
	/// <summary>
	/// Each key is checked with ES2.Exists before ES2.Load, so with no saved data every flag keeps
	/// its default; a missing key leaves only that one flag untouched. The values arrive in Start,
	/// so a reader whose own Start runs earlier still sees the defaults.
	/// </summary>
	void Start()
	{	
    // Load Stage Save 1
		if (ES2.Exists("Stage_1_L2"))
		{
			S1_L2 = ES2.Load<bool>("Stage_1_L2");
		}
		if (ES2.Exists("Stage_1_L3"))
		{
			S1_L3 = ES2.Load<bool>("Stage_1_L3");
		}
		if (ES2.Exists("Stage_1_L4"))
		{
			S1_L4 = ES2.Load<bool>("Stage_1_L4");
		}
		if (ES2.Exists("Stage_1_L5"))
		{
			S1_L5 = ES2.Load<bool>("Stage_1_L5");
		}
		if (ES2.Exists("Stage_1_L6"))
		{
			S1_L6 = ES2.Load<bool>("Stage_1_L6");
		}
		if (ES2.Exists("Stage_1_L7"))
		{
			S1_L7 = ES2.Load<bool>("Stage_1_L7");
		}
		if (ES2.Exists("Stage_1_L8"))
		{
			S1_L8 = ES2.Load<bool>("Stage_1_L8");
		}
        
		if (ES2.Exists("Stage_1_L9"))
		{
			S1_L9 = ES2.Load<bool>("Stage_1_L9");
		}
		if (ES2.Exists("Stage_1_L10"))
		{
			S1_L10 = ES2.Load<bool>("Stage_1_L10");
		}
		if (ES2.Exists("Stage_1_L11"))
		{
			S1_L11 = ES2.Load<bool>("Stage_1_L11");
		}
		if (ES2.Exists("Stage_1_L12"))
		{
			S1_L12 = ES2.Load<bool>("Stage_1_L12");
		}
		if (ES2.Exists("Stage_1_L13"))
		{
			S1_L13 = ES2.Load<bool>("Stage_1_L13");
		}
		if (ES2.Exists("Stage_1_L14"))
		{
			S1_L14 = ES2.Load<bool>("Stage_1_L14");
		}
		if (ES2.Exists("Stage_1_L15"))
		{
			S1_L15 = ES2.Load<bool>("Stage_1_L15");
		}
		if (ES2.Exists("Stage_1_L16"))
		{
			S1_L16 = ES2.Load<bool>("Stage_1_L16");
		}
	//Stage 2
		if (ES2.Exists("Stage_2_L2"))
		{
			// Stage 2 flags feed Checkcard_2, and S2_L16 is also what CardsCheck uses to unlock
			// card three.
			S2_L2 = ES2.Load<bool>("Stage_2_L2");
		}
		if (ES2.Exists("Stage_2_L3"))
		{
			S2_L3 = ES2.Load<bool>("Stage_2_L3");
		}
		if (ES2.Exists("Stage_2_L4"))
		{
			S2_L4 = ES2.Load<bool>("Stage_2_L4");
		}
		if (ES2.Exists("Stage_2_L5"))
		{
			S2_L5 = ES2.Load<bool>("Stage_2_L5");
		}
		if (ES2.Exists("Stage_2_L6"))
		{
			S2_L6 = ES2.Load<bool>("Stage_2_L6");
		}
		if (ES2.Exists("Stage_2_L7"))
		{
			S2_L7 = ES2.Load<bool>("Stage_2_L7");
		}
		if (ES2.Exists("Stage_2_L8"))
		{
			S2_L8 = ES2.Load<bool>("Stage_2_L8");
		}
       
		if (ES2.Exists("Stage_2_L9"))
		{
			S2_L9 = ES2.Load<bool>("Stage_2_L9");
		}
		if (ES2.Exists("Stage_2_L10"))
		{
			S2_L10 = ES2.Load<bool>("Stage_2_L10");
		}
		if (ES2.Exists("Stage_2_L11"))
		{
			S2_L11 = ES2.Load<bool>("Stage_2_L11");
		}
		if (ES2.Exists("Stage_2_L12"))
		{
			S2_L12 = ES2.Load<bool>("Stage_2_L12");
		}
		if (ES2.Exists("Stage_2_L13"))
		{
			S2_L13 = ES2.Load<bool>("Stage_2_L13");
		}
		if (ES2.Exists("Stage_2_L14"))
		{
			S2_L14 = ES2.Load<bool>("Stage_2_L14");
		}
		if (ES2.Exists("Stage_2_L15"))
		{
			S2_L15 = ES2.Load<bool>("Stage_2_L15");
		}
		if (ES2.Exists("Stage_2_L16"))
		{
			S2_L16 = ES2.Load<bool>("Stage_2_L16");
		}
		// Stage 3
		if (ES2.Exists("Stage_3_L2"))
		{
			// Stage 3 flags are read only by Checkcard_3; CardsCheck reads none of them.
			S3_L2 = ES2.Load<bool>("Stage_3_L2");
		}
		if (ES2.Exists("Stage_3_L3"))
		{
			S3_L3 = ES2.Load<bool>("Stage_3_L3");
		}
		if (ES2.Exists("Stage_3_L4"))
		{
			S3_L4 = ES2.Load<bool>("Stage_3_L4");
		}
		if (ES2.Exists("Stage_3_L5"))
		{
			S3_L5 = ES2.Load<bool>("Stage_3_L5");
		}
		if (ES2.Exists("Stage_3_L6"))
		{
			S3_L6 = ES2.Load<bool>("Stage_3_L6");
		}
		if (ES2.Exists("Stage_3_L7"))
		{
			S3_L7 = ES2.Load<bool>("Stage_3_L7");
		}
		if (ES2.Exists("Stage_3_L8"))
		{
			S3_L8 = ES2.Load<bool>("Stage_3_L8");
		}
        
		if (ES2.Exists("Stage_3_L9"))
		{
			S3_L9 = ES2.Load<bool>("Stage_3_L9");
		}
		if (ES2.Exists("Stage_3_L10"))
		{
			S3_L10 = ES2.Load<bool>("Stage_3_L10");
		}
		if (ES2.Exists("Stage_3_L11"))
		{
			S3_L11 = ES2.Load<bool>("Stage_3_L11");
		}
		if (ES2.Exists("Stage_3_L12"))
		{
			S3_L12 = ES2.Load<bool>("Stage_3_L12");
		}
		if (ES2.Exists("Stage_3_L13"))
		{
			S3_L13 = ES2.Load<bool>("Stage_3_L13");
		}
		if (ES2.Exists("Stage_3_L14"))
		{
			S3_L14 = ES2.Load<bool>("Stage_3_L14");
		}
		if (ES2.Exists("Stage_3_L15"))
		{
			S3_L15 = ES2.Load<bool>("Stage_3_L15");
		}
		if (ES2.Exists("Stage_3_L16"))
		{
			S3_L16 = ES2.Load<bool>("Stage_3_L16");
		}

    }
    
    
	/// <summary>
	/// Empty; the flags change only through Start or other scripts writing the public fields.
	/// </summary>
	void Update() 
	{
	}
}
