/*
 * Runs the menu's panel transitions with three flags: Stage_Start before any press, Stage_Cards
 * while the stage cards are shown, and Stage_MainF while the level panel is open. STPrassed fades
 * the logo and brings in the cards, Card1 swaps the cards for the level panel, and Back_butt steps
 * back one level. ShowCards is the shared way into the card view and resets the flags to match it.
 */
using UnityEngine;
using DG.Tweening;

public class StageSelect : MonoBehaviour {
	public GameObject Stages;
	public GameObject ThiefLogo;
	public GameObject ThiefLogo_SH;
	public GameObject Settings;
	public GameObject Back_B;
	public GameObject StageSelect_Text;
	public GameObject MainLevelS;

	public GameObject Card_1Animation;
	public GameObject Card_2Animation;
	public GameObject Card_3Animation;

	bool Stage_Start;
	bool Stage_Cards;
	bool Stage_MainF;

	public GameObject Time;
	public GameObject StagesSButt;
	
	// Use this for initialization
	void Start () {
		Stage_Start = true;
	}
	public void STPrassed() {
		// This is also true on the card view and after backing out of it, so the press can run
		// again. It is blocked only while the level panel is open.
		if (Stage_Start || !Stage_MainF) {
			AnimateCard_2Later ();

			Card_1Animation.GetComponent<UISpriteAnimation>().enabled = true;
			Card_3Animation.GetComponent<UISpriteAnimation>().enabled = true;


		
		TweenAlpha AlphaThiefLogo = UITweener.Begin<TweenAlpha> (ThiefLogo, 0.3F);
		AlphaThiefLogo.to = 0f;

		TweenAlpha AlphaThiefLogo_SH = UITweener.Begin<TweenAlpha> (ThiefLogo_SH, 0.3F);
		AlphaThiefLogo_SH.to = 0f;


			ShowCards ();
			}
	}

	public void Card1(){


			Stages.transform.DOLocalMoveY (1201f, 0.7f).SetEase (Ease.InOutBack);
			StageSelect_Text.transform.DOLocalMoveY (664, 0.4f).SetEase (Ease.InOutBack);
			MainLevelS.transform.DOLocalMoveX (0f, 0.7f).SetEase (Ease.InOutBack);

			Stage_MainF = true;
			Stage_Cards = false;
			// The stages button stays inactive until Back_butt enables it again.
			StagesSButt.GetComponent<UIButton> ().enabled = false;

	}


	public void Back_butt() {
		// This check comes before the main panel branch. ShowCards below sets Stage_Cards, and
		// the order keeps one press from running both branches.
		if (Stage_Cards) {
			Stages.transform.DOLocalMoveY (1201f, 0.5f).SetEase (Ease.InOutBack);
			// The logo fades back in only after the title has slid away, through LogoFade.
			StageSelect_Text.transform.DOLocalMoveY (664, 0.2f).SetEase (Ease.InOutBack).OnComplete(LogoFade);		
			Settings.transform.DOLocalMoveX (-1033f, 0.2f);

		}
		if (Stage_MainF) {

			UISprite Settings_A = Settings.GetComponent<UISprite>();
			// Dims the settings sprite, and ShowCards below then moves it and changes its sprite
			// to Back_B.
			Settings_A.alpha = 0.2F;


			MainLevelS.transform.DOLocalMoveX(1997f, 0.5f).SetEase(Ease.InOutBack);
			Stage_MainF = false;
			ShowCards ();
			StagesSButt.GetComponent<UIButton>().enabled = true;
		}
	}
	void LogoFade(){
		TweenAlpha AlphaThiefLogo = UITweener.Begin<TweenAlpha> (ThiefLogo, 0.4F);
		AlphaThiefLogo.from = 0f;
		AlphaThiefLogo.to = 1f;

		TweenAlpha AlphaThiefLogo_SH = UITweener.Begin<TweenAlpha> (ThiefLogo_SH, 0.4F);
		AlphaThiefLogo_SH.from = 0f;
		AlphaThiefLogo_SH.to = 1f;
	}

	void ShowCards(){
			Stages.transform.DOLocalMoveY (-100, 0.7f).SetEase (Ease.InOutBack);
			StageSelect_Text.transform.DOLocalMoveY (420, 0.4f).SetEase (Ease.InOutBack);
			Stage_Start = false;
			Stage_MainF = false;
			Stage_Cards = true;
			Settings.transform.DOLocalMoveX(-879f, 0.2f);
			UISprite Settings_A = Settings.GetComponent<UISprite>();
			Settings_A.spriteName = "Back_B";
	}

	void AnimateCard_2(){
		Card_2Animation.GetComponent<UISpriteAnimation>().enabled = true;
	}

	/// <summary>
	/// The 1 s move of Time serves as a delay before AnimateCard_2 runs.
	/// </summary>
	void AnimateCard_2Later(){
		Time.transform.DOLocalMoveX (0f, 1f).OnComplete (AnimateCard_2);
	}
}
