/*
 * Drives a level-select screen with three cards that share one set of level buttons, reading
 * unlock flags from a LevelSManager found by tag in Start. Each Checkcard method marks its card as
 * selected in the Card_n_P flags. It then walks the matching S1_, S2_ or S3_ flags in level order,
 * enabling and fully showing the button of each unlocked level and writing a count into that
 * card's label. CardsCheck separately decides whether cards two and three can be picked, from the
 * level 16 flag of the card before each. Every one of these methods reads LevelControler, so Start
 * must have run first, and the flags only mirror saved progress once LevelSManager.Start has
 * loaded them.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

	public class LevelOpenchack : MonoBehaviour 
	{
	void Start()
	{
		// Needs an active object tagged Levelmanager that carries a LevelSManager; if none is
		// found GO is null and the GetComponent call throws, leaving LevelControler unset for
		// every later check.
		GameObject GO = GameObject.FindGameObjectWithTag("Levelmanager");
		LevelControler = GO.GetComponent<LevelSManager> ();
	}
		//Levelwahl
		
		//Karte 1
		public GameObject S1_L1_O;
		/// <summary>
		/// Level buttons shared by all three cards: Checkcard_2 and Checkcard_3 drive these same
		/// S1_ objects from the S2_ and S3_ flags. Each is expected to carry a UIButton and a
		/// UISprite, since the Check methods fetch both.
		/// </summary>
		public GameObject S1_L2_O;
		public GameObject S1_L3_O;
		public GameObject S1_L4_O;
		public GameObject S1_L5_O;
		public GameObject S1_L6_O;
		public GameObject S1_L7_O;

		public GameObject S1_L8_O;
		/// <summary>
		/// Only its sprite alpha is changed, always next to the level 8 button, so it dims and
		/// brightens together with that level.
		/// </summary>
		public GameObject Cont;

		public GameObject S1_L9_O;
		public GameObject S1_L10_O;
		public GameObject S1_L11_O;
		public GameObject S1_L12_O;
		public GameObject S1_L13_O;
		public GameObject S1_L14_O;
		public GameObject S1_L15_O;
		public GameObject S1_L16_O;

		/// <summary>
		/// Lock overlays for cards two and three; CardsCheck shows each one while its card is
		/// locked and hides it on unlock.
		/// </summary>
		public GameObject Lock_2;
		public GameObject Lock_3;

		/// <summary>
		/// Activated by CardsCheck when S2_L16 is true, which is the unlock condition for card
		/// three.
		/// </summary>
		public GameObject Dream;

		/// <summary>
		/// Activated by CardsCheck when S1_L16 is true, which is the unlock condition for card two.
		/// </summary>
		public GameObject Troj;
	    
		/// <summary>
		/// Count labels of the three cards, each needing a UILabel; each Checkcard method writes
		/// only its own card's label, and CardsCheck activates the second and third on unlock.
		/// </summary>
		public GameObject CardCount1;
		public GameObject CardCount2;
		public GameObject CardCount3;
		
		/// <summary>
		/// Hidden by CardsCheck when the matching card unlocks; its locked branch does not
		/// reactivate them.
		/// </summary>
		public GameObject LockeText_2;
		public GameObject LockeText_3;

		/// <summary>
		/// Card selectors whose UIButton CardsCheck enables or disables.
		/// </summary>
		public GameObject Card_2;
		public GameObject Card_3;

		/// <summary>
		/// Which card is selected: each Checkcard method sets its own flag true and the other two
		/// false, so exactly one is true after any of them has run.
		/// </summary>
		public bool Card_1_P;
		public bool Card_2_P;
		public bool Card_3_P;

		/// <summary>
		/// Set in Start from the tagged object, which replaces any value assigned in the Inspector.
		/// </summary>
		public LevelSManager LevelControler;

		// Kartenkarte
		public void Checkcard_1()
		{
			// Marks card one as selected before touching the buttons. The label ends up holding
			// the text of the last true flag in the order below, because every later match
			// overwrites it; with S1_L2 to S1_L5 true and the rest false the label reads "- 16".
			Card_1_P = true;
			Card_2_P = false;
			Card_3_P = false;
			
			// A locked level 2 dims its button to alpha 0.2, blocks clicks and sets the label to
			// "- 0"; for level 3 onward the flags are acted on only when true.
			if (LevelControler.S1_L2 == false) {
				S1_L2_O.GetComponent<UIButton> ().enabled = false;
				S1_L2_O.GetComponent<UISprite> ().alpha = 0.2f;
				CardCount1.GetComponent<UILabel>().text = "- 0";
			}
			//Verfügbar
			if (LevelControler.S1_L2 == true) {
				S1_L2_O.GetComponent<UIButton> ().enabled = true;
				S1_L2_O.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 5";
			}
			// The flags are checked one by one, not as a chain: a true S1_L9 enables level 9 even
			// if S1_L8 is false, and sets the label to "- 29" unless a later flag is also true.
			if (LevelControler.S1_L3 == true) {
				S1_L3_O.GetComponent<UIButton> ().enabled = true;
				S1_L3_O.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 7";
			}
			if (LevelControler.S1_L4 == true) {
				S1_L4_O.GetComponent<UIButton> ().enabled = true;
				S1_L4_O.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 12";
			}
			if (LevelControler.S1_L5 == true) {
				S1_L5_O.GetComponent<UIButton> ().enabled = true;
				S1_L5_O.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 16";
			}
			if (LevelControler.S1_L6 == true) {
				S1_L6_O.GetComponent<UIButton> ().enabled = true;
				S1_L6_O.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 19";
			}
			if (LevelControler.S1_L7 == true) {
				S1_L7_O.GetComponent<UIButton> ().enabled = true;
				S1_L7_O.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 23";
			}

			//Boss
			if (LevelControler.S1_L8 == true) {
				// The level 8 step also brings Cont back to full alpha.
				S1_L8_O.GetComponent<UIButton> ().enabled = true;
				S1_L8_O.GetComponent<UISprite> ().alpha = 1;
				Cont.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 26";
			}

			//Dream
			if (LevelControler.S1_L9 == true) {
				S1_L9_O.GetComponent<UIButton> ().enabled = true;
				S1_L9_O.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 29";
			}
			if (LevelControler.S1_L10 == true) {
				S1_L10_O.GetComponent<UIButton> ().enabled = true;
				S1_L10_O.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 32";
			}
			if (LevelControler.S1_L11 == true) {
				S1_L11_O.GetComponent<UIButton> ().enabled = true;
				S1_L11_O.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 36";
			}
			if (LevelControler.S1_L12 == true) {
				S1_L12_O.GetComponent<UIButton> ().enabled = true;
				S1_L12_O.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 43";
			}
			if (LevelControler.S1_L13 == true) {
				S1_L13_O.GetComponent<UIButton> ().enabled = true;
				S1_L13_O.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 47";
			}
			if (LevelControler.S1_L14 == true) {
				S1_L14_O.GetComponent<UIButton> ().enabled = true;
				S1_L14_O.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 50";
			}
			if (LevelControler.S1_L15 == true) {
				S1_L15_O.GetComponent<UIButton> ().enabled = true;
				S1_L15_O.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 55";
			}

			//Boss
			if (LevelControler.S1_L16 == true) {
				// Level 16 is checked last, so when S1_L16 is true the label always ends as "-
				// 60".
				S1_L16_O.GetComponent<UIButton> ().enabled = true;
				S1_L16_O.GetComponent<UISprite> ().alpha = 1;
				CardCount1.GetComponent<UILabel>().text = "- 60";
			}
}

	// Rover Karte
		public void Checkcard_2()
		{
			// Selects card two in the Card_n_P flags.
			Card_1_P = false;
			Card_2_P = true;
			Card_3_P = false;
			
			// First dims and disables the fifteen buttons from level 2 to 16 and dims Cont, so
			// levels unlocked on another card are not left clickable; the S2_ checks below then
			// re-enable only this card's unlocked levels.
			S1_L2_O.GetComponent<UIButton> ().enabled = false;
			S1_L2_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L3_O.GetComponent<UIButton> ().enabled = false;
			S1_L3_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L4_O.GetComponent<UIButton> ().enabled = false;
			S1_L4_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L5_O.GetComponent<UIButton> ().enabled = false;
			S1_L5_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L6_O.GetComponent<UIButton> ().enabled = false;
			S1_L6_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L7_O.GetComponent<UIButton> ().enabled = false;
			S1_L7_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L8_O.GetComponent<UIButton> ().enabled = false;
			S1_L8_O.GetComponent<UISprite> ().alpha = 0.2f;
			Cont.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L9_O.GetComponent<UIButton> ().enabled = false;
			S1_L9_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L10_O.GetComponent<UIButton> ().enabled = false;
			S1_L10_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L11_O.GetComponent<UIButton> ().enabled = false;
			S1_L11_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L12_O.GetComponent<UIButton> ().enabled = false;
			S1_L12_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L13_O.GetComponent<UIButton> ().enabled = false;
			S1_L13_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L14_O.GetComponent<UIButton> ().enabled = false;
			S1_L14_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L15_O.GetComponent<UIButton> ().enabled = false;
			S1_L15_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L16_O.GetComponent<UIButton> ().enabled = false;
			S1_L16_O.GetComponent<UISprite> ().alpha = 0.2f;

			// A locked level 2 labels this card "- 4"; otherwise the last true S2_ flag decides
			// the text, e.g. S2_L2 to S2_L4 true and the rest false gives "- 18".
			if (LevelControler.S2_L2 == false) {
				S1_L2_O.GetComponent<UIButton> ().enabled = false;
				S1_L2_O.GetComponent<UISprite> ().alpha = 0.2f;
				CardCount2.GetComponent<UILabel>().text = "- 4";
			}
			//Verfügbar
			if (LevelControler.S2_L2 == true) {
				S1_L2_O.GetComponent<UIButton> ().enabled = true;
				S1_L2_O.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 6";
			}
			if (LevelControler.S2_L3 == true) {
				S1_L3_O.GetComponent<UIButton> ().enabled = true;
				S1_L3_O.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 9";
			}
			if (LevelControler.S2_L4 == true) {
				S1_L4_O.GetComponent<UIButton> ().enabled = true;
				S1_L4_O.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 18";
			}
			if (LevelControler.S2_L5 == true) {
				S1_L5_O.GetComponent<UIButton> ().enabled = true;
				S1_L5_O.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 22";
			}
			if (LevelControler.S2_L6 == true) {
				S1_L6_O.GetComponent<UIButton> ().enabled = true;
				S1_L6_O.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 27";
			}
			if (LevelControler.S2_L7 == true) {
				S1_L7_O.GetComponent<UIButton> ().enabled = true;
				S1_L7_O.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 30";
			}

			//Boss
			if (LevelControler.S2_L8 == true) {
				// Cont follows S2_L8 here, brightened again after the reset above.
				S1_L8_O.GetComponent<UIButton> ().enabled = true;
				S1_L8_O.GetComponent<UISprite> ().alpha = 1;
				Cont.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 33";
			}

			//Dream
			if (LevelControler.S2_L9 == true) {
				S1_L9_O.GetComponent<UIButton> ().enabled = true;
				S1_L9_O.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 35";
			}
			if (LevelControler.S2_L10 == true) {
				S1_L10_O.GetComponent<UIButton> ().enabled = true;
				S1_L10_O.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 38";
			}
			if (LevelControler.S2_L11 == true) {
				S1_L11_O.GetComponent<UIButton> ().enabled = true;
				S1_L11_O.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 42";
			}
			if (LevelControler.S2_L12 == true) {
				S1_L12_O.GetComponent<UIButton> ().enabled = true;
				S1_L12_O.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 47";
			}
			if (LevelControler.S2_L13 == true) {
				S1_L13_O.GetComponent<UIButton> ().enabled = true;
				S1_L13_O.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 50";
			}
			if (LevelControler.S2_L14 == true) {
				S1_L14_O.GetComponent<UIButton> ().enabled = true;
				S1_L14_O.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 52";
			}
			if (LevelControler.S2_L15 == true) {
				S1_L15_O.GetComponent<UIButton> ().enabled = true;
				S1_L15_O.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 59";
			}

			//Boss
			if (LevelControler.S2_L16 == true) {
				// When S2_L16 is true the label always ends as "- 63".
				S1_L16_O.GetComponent<UIButton> ().enabled = true;
				S1_L16_O.GetComponent<UISprite> ().alpha = 1;
				CardCount2.GetComponent<UILabel>().text = "- 63";
			}
}

		// King Karte
		public void Checkcard_3()
		{
			// Selects card three in the Card_n_P flags.
			Card_1_P = false;
			Card_2_P = false;
			Card_3_P = true;
			
			// Resets every shared level button and Cont to the dimmed, unclickable state before
			// the S3_ flags are read, so only this card's unlocked levels end up enabled.
			S1_L2_O.GetComponent<UIButton> ().enabled = false;
			S1_L2_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L3_O.GetComponent<UIButton> ().enabled = false;
			S1_L3_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L4_O.GetComponent<UIButton> ().enabled = false;
			S1_L4_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L5_O.GetComponent<UIButton> ().enabled = false;
			S1_L5_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L6_O.GetComponent<UIButton> ().enabled = false;
			S1_L6_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L7_O.GetComponent<UIButton> ().enabled = false;
			S1_L7_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L8_O.GetComponent<UIButton> ().enabled = false;
			S1_L8_O.GetComponent<UISprite> ().alpha = 0.2f;
			Cont.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L9_O.GetComponent<UIButton> ().enabled = false;
			S1_L9_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L10_O.GetComponent<UIButton> ().enabled = false;
			S1_L10_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L11_O.GetComponent<UIButton> ().enabled = false;
			S1_L11_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L12_O.GetComponent<UIButton> ().enabled = false;
			S1_L12_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L13_O.GetComponent<UIButton> ().enabled = false;
			S1_L13_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L14_O.GetComponent<UIButton> ().enabled = false;
			S1_L14_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L15_O.GetComponent<UIButton> ().enabled = false;
			S1_L15_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L16_O.GetComponent<UIButton> ().enabled = false;
			S1_L16_O.GetComponent<UISprite> ().alpha = 0.2f;
			S1_L2_O.GetComponent<UIButton> ().enabled = false;
			S1_L2_O.GetComponent<UISprite> ().alpha = 0.2f;

			// A locked level 2 labels this card "- 1"; with S3_L2 and S3_L3 true and every later
			// flag false the label ends as "- 8".
			if (LevelControler.S3_L2 == false) {
				S1_L2_O.GetComponent<UIButton> ().enabled = false;
				S1_L2_O.GetComponent<UISprite> ().alpha = 0.2f;
				CardCount3.GetComponent<UILabel>().text = "- 1";
			}
			//Verfügbar
			if (LevelControler.S3_L2 == true) {
				S1_L2_O.GetComponent<UIButton> ().enabled = true;
				S1_L2_O.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 4";
			}
			if (LevelControler.S3_L3 == true) {
				S1_L3_O.GetComponent<UIButton> ().enabled = true;
				S1_L3_O.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 8";
			}
			if (LevelControler.S3_L4 == true) {
				S1_L4_O.GetComponent<UIButton> ().enabled = true;
				S1_L4_O.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 11";
			}
			if (LevelControler.S3_L5 == true) {
				S1_L5_O.GetComponent<UIButton> ().enabled = true;
				S1_L5_O.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 14";
			}
			if (LevelControler.S3_L6 == true) {
				S1_L6_O.GetComponent<UIButton> ().enabled = true;
				S1_L6_O.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 17";
			}
			if (LevelControler.S3_L7 == true) {
				S1_L7_O.GetComponent<UIButton> ().enabled = true;
				S1_L7_O.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 21";
			}

			//Boss
			if (LevelControler.S3_L8 == true) {
				S1_L8_O.GetComponent<UIButton> ().enabled = true;
				S1_L8_O.GetComponent<UISprite> ().alpha = 1;
				Cont.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 26";
			}

			//Dream
			if (LevelControler.S3_L9 == true) {
				S1_L9_O.GetComponent<UIButton> ().enabled = true;
				S1_L9_O.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 29";
			}
			if (LevelControler.S3_L10 == true) {
				S1_L10_O.GetComponent<UIButton> ().enabled = true;
				S1_L10_O.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 33";
			}
			if (LevelControler.S3_L11 == true) {
				S1_L11_O.GetComponent<UIButton> ().enabled = true;
				S1_L11_O.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 37";
			}
			if (LevelControler.S3_L12 == true) {
				S1_L12_O.GetComponent<UIButton> ().enabled = true;
				S1_L12_O.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 39";
			}
			if (LevelControler.S3_L13 == true) {
				S1_L13_O.GetComponent<UIButton> ().enabled = true;
				S1_L13_O.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 42";
			}
			if (LevelControler.S3_L14 == true) {
				S1_L14_O.GetComponent<UIButton> ().enabled = true;
				S1_L14_O.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 45";
			}
			if (LevelControler.S3_L15 == true) {
				S1_L15_O.GetComponent<UIButton> ().enabled = true;
				S1_L15_O.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 49";
			}

			//Boss
			if (LevelControler.S3_L16 == true) {
				// When S3_L16 is true the label always ends as "- 52".
				S1_L16_O.GetComponent<UIButton> ().enabled = true;
				S1_L16_O.GetComponent<UISprite> ().alpha = 1;
				CardCount3.GetComponent<UILabel>().text = "- 52";
			}
}

        /// <summary>
        /// Unlocks card two when S1_L16 is true and card three when S2_L16 is true; no S3_ flag is
        /// read. It changes only the card row, not the level buttons, and does not depend on which
        /// card is selected.
        /// </summary>
        public void CardsCheck()
		{
	    //Rover
		if (LevelControler.S1_L16 == true) {
			// Unlocking hides the lock and its text, shows Troj and the card label, and enables
			// the card button.
			Lock_2.SetActive(false);
			Troj.SetActive(true);
			CardCount2.SetActive(true);
			LockeText_2.SetActive(false);
			Card_2.GetComponent<UIButton> ().enabled = true;
		}
		// The locked branch shows the lock, hides Troj and disables the button, but leaves
		// CardCount2 and LockeText_2 untouched.
		if (LevelControler.S1_L16 == false) {
			Lock_2.SetActive(true);
			Troj.SetActive(false);
			Card_2.GetComponent<UIButton> ().enabled = false;
		}
		//Dream
		if (LevelControler.S2_L16 == true) {
			Lock_3.SetActive(false);
			Dream.SetActive(true);
			CardCount3.SetActive(true);
			LockeText_3.SetActive(false);
			Card_3.GetComponent<UIButton> ().enabled = true;
		}
		// Same locked handling for card three: CardCount3 and LockeText_3 keep their current
		// state.
		if (LevelControler.S2_L16 == false) {
			Lock_3.SetActive(true);
			Dream.SetActive(false);
			Card_3.GetComponent<UIButton> ().enabled = false;
		}
	}
	
		/// <summary>
		/// Empty; all refreshing goes through the public methods.
		/// </summary>
		void Update()
		{
		}
	
}
