// Lays out the game's scenes in code, as Unity would from the scene files (none exist here): the
// real classes of src/, wired to each other as their fields ask. One small function a piece.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// A 900 by 600 playing field: the size of the Field sprite and the span that Cell divides into
	/// columns and rows.
	/// </summary>
	public const int FieldWidth = 900, FieldHeight = 600;

	public static void Setup()
	{
		// StartScreen comes first, then sixteen levels for each of stages 1 to 3 in order, 49
		// names in all, so Stage_1_L16 is followed by Stage_2_L1.
		Engine.Scenes = new List<string> { "StartScreen" };
		for (int stage = 1; stage <= 3; stage++)
			for (int level = 1; level <= 16; level++) Engine.Scenes.Add("Stage_" + stage + "_L" + level);
		// Every name other than StartScreen gets the same Stage layout, so all 48 levels are laid
		// out alike.
		Engine.Layout = scene => { if (scene == "StartScreen") StartScreen(); else Stage(); };
	}

	// The centre of a cell of the grid that TriggerColl computes: nine columns and six rows.
	public static Vector3 Cell(int column, int row)
	{
		// Each cell is 100 by 100 units. Cell(1, 3) gives x = -450 + 100 × 0.5 = -400 and y = 300
		// - 300 = 0; Cell(9, 5) gives (400, -200).
		float cellX = FieldWidth / 9f, cellY = FieldHeight / 6f;
		return new Vector3(-FieldWidth / 2f + cellX * (column - 0.5f), FieldHeight / 2f - cellY * row, 0);
	}

	public static GameObject Obj(string name, Vector3 position, Transform parent = null)
	{
		var go = new GameObject(name);
		// The parent is set before the position, so the position is taken in the parent's space. A
		// null parent leaves the object at the root.
		go.transform.parent = parent;
		go.transform.localPosition = position;
		return go;
	}

	/// <summary>
	/// Makes a new object holding a widget of type T sized width by height; every sprite, label and
	/// zone below comes from here.
	/// </summary>
	public static T Widget<T>(string name, Vector3 position, int width, int height, Transform parent = null) where T : UIWidget, new()
	{
		var widget = Obj(name, position, parent).AddComponent<T>();
		widget.width = width;
		widget.height = height;
		return widget;
	}

	public static UIButton Button(GameObject go, params Action[] handlers)
	{
		var button = go.AddComponent<UIButton>();
		// Handlers run in the order given, so Restart calls RestartLevel before ShowInterinstal.
		button.onClick.AddRange(handlers);
		return button;
	}

	public static AudioSource Audio(GameObject go, string clip, float length)
	{
		var source = go.AddComponent<AudioSource>();
		source.clip = new AudioClip(clip, length);
		return source;
	}

	public static AudioClip[] Clips(string name, int count, float length)
	{
		var clips = new AudioClip[count];
		// Clips("Hit", 3, 0.5f) gives Hit_0, Hit_1 and Hit_2, all of the same length.
		for (int i = 0; i < count; i++) clips[i] = new AudioClip(name + "_" + i, length);
		return clips;
	}

	static List<string> Frames(string prefix, int count)
	{
		var names = new List<string>();
		// Numbers are padded to five digits: Frames("Side_", 8) gives Side_00000 to Side_00007.
		for (int i = 0; i < count; i++) names.Add(prefix + i.ToString("00000"));
		return names;
	}

	// ---- a level ----

	public static void Stage()
	{
		// The order matters: Field must exist before Thief, which looks it up by name. The thief,
		// truck control, first safe, counter and first diamond are all made before the pieces that
		// take them.
		LevelManager();
		Obj("UnlockLevel", Vector3.zero).AddComponent<UnlockLevel>();
		Field();
		var thief = Thief(Cell(1, 3));
		Controls(thief);
		var control = TruckControl(thief);
		// Only this first safe goes to the trucks. Each Safe call sets thief.SafeCorr, so it ends
		// as safe 3.
		var safe = Safe(thief, 1, Cell(1, 1));
		Safe(thief, 2, Cell(9, 5));
		Safe(thief, 3, Cell(1, 6));
		var count = Counter(thief, new Vector3(380, 400, 0));
		var diamond = Diamond(thief, count, 1, Cell(5, 3));
		Diamond(thief, count, 2, Cell(9, 1));
		TruckX(thief, control, safe, diamond, Cell(4, 5));
		TruckY(thief, control, safe, diamond, Cell(6, 1));
		GateX(thief, Cell(7, 3));
		GateY(thief, Cell(3, 2));
		Track(thief, Cell(6, 5), 0);
		TrackY(thief, Cell(2, 4), 180);
		// The menu gets the preload object that the counter made, so the counter and the menu hold
		// one PreloadSceneProgressBar.
		Menu(count.PreloadNextlevel);
		Rate(thief);
		Decorations();
	}

	public static LevelSManager LevelManager()
	{
		var go = Obj("LevelManager", Vector3.zero);
		go.tag = "Levelmanager";
		return go.AddComponent<LevelSManager>();
	}

	public static GameObject Field()
	{
		return Widget<UISprite>("Field", Vector3.zero, FieldWidth, FieldHeight).gameObject;
	}

	// The thief: Character_1 moves, the sprite Character_2 walks, the shadow measures it.
	public static TriggerColl Thief(Vector3 position)
	{
		var body = Obj("Character_1", position);
		// The sprite is its own root object at the body's position, not a child of it, while the
		// shadow below is a child at the body's origin.
		var sprite = Widget<UISprite>("Character_2", position, 100, 120);
		sprite.spriteName = "CHStop";
		// This fills the atlas with 32 numbered frames, Side_00000 up to Done_00007, and the three
		// still poses, among them the starting CHStop.
		foreach (var prefix in new[] { "Side_", "Back_", "Front_", "Done_" }) sprite.atlas.AddRange(Frames(prefix, 8));
		sprite.atlas.AddRange(new[] { "Side", "Back Stop _ED", "CHStop" });
		var walk = sprite.gameObject.AddComponent<UISpriteAnimation>();
		// The walk animation starts disabled, so the sprite stays on CHStop until something
		// enables it.
		walk.enabled = false;
		var shadow = Widget<UISprite>("CharShadow", Vector3.zero, 80, 50, body.transform);
		var thief = body.AddComponent<TriggerColl>();
		thief.Runing = Audio(body, "Steps", 30);
		thief.Character_1 = body;
		thief.Character_2 = sprite.gameObject;
		thief.Character = sprite;
		thief.CharacterAnim = walk;
		thief.CharShadow = shadow.gameObject;
		// Found by name, so Field() must have run first; otherwise this field would be null.
		thief.Field = GameObject.Find("Field");
		return thief;
	}

	// The swipe reader and the tap button.
	public static Swipe Controls(TriggerColl thief)
	{
		// Tapping this button, or pressing Tap from the console, calls TapTruckTrue on the thief.
		Button(Widget<UISprite>("Tap", new Vector3(380, -400, 0), 120, 120).gameObject, thief.TapTruckTrue);
		var swipe = Obj("Swipe", Vector3.zero).AddComponent<Swipe>();
		swipe.TC = thief;
		return swipe;
	}

	public static TruckControll TruckControl(TriggerColl thief)
	{
		var control = Obj("TruckControll", Vector3.zero).AddComponent<TruckControll>();
		control.TgColl = thief;
		// The thief and the truck control hold each other.
		thief.TruckCT = control;
		return control;
	}

	public static Safe Safe(TriggerColl thief, int number, Vector3 position)
	{
		// The zone is a bare 80 by 80 widget carrying the Safe script. The visible sprite is a
		// separate object of the same size at the same spot.
		var zone = Widget<UIWidget>("Zone_Safe_" + number, position, 80, 80).gameObject;
		var safe = zone.AddComponent<Safe>();
		safe.Safe_ = zone;
		safe.Safe_Sp = Widget<UISprite>("Safe_Sp_" + number, position, 80, 80).gameObject;
		safe.TgColl = thief;
		safe.Sefe1 = safe.Sefe2 = safe.Sefe3 = true;
		// One source starts with a Hit clip, and CollS holds three more, Hit_0 to Hit_2.
		safe.Collision = Audio(zone, "Hit", 0.5f);
		safe.CollS = Clips("Hit", 3, 0.5f);
		thief.SafeCorr = safe;
		return safe;
	}

	// The counter label, with the transition that takes the player to the next level.
	public static Diamond_Count Counter(TriggerColl thief, Vector3 position)
	{
		var label = Widget<UILabel>("Count", position, 120, 60);
		var count = label.gameObject.AddComponent<Diamond_Count>();
		count.CountText = label.gameObject;
		count.Character_2 = thief.Character_2;
		count.TGC = thief;
		count.TakeDiamond = Audio(label.gameObject, "Take", 0.5f);
		count.WinSound_1 = Clips("Win", 2, 1.5f);
		count.TakeDiamondS = Clips("Take", 2, 0.5f);
		count.googleAnalytic = label.gameObject.AddComponent<GoogleAnalyticsV3>();
		count.PreloadNextlevel = Preload();
		return count;
	}

	public static PreloadSceneProgressBar Preload()
	{
		var preload = Obj("Preload", Vector3.zero).AddComponent<PreloadSceneProgressBar>();
		// The circle is 2400 units across and starts inactive; Circletras activates it and scales
		// it from 0 to 1.
		preload.Circle = Widget<UISprite>("Circle", Vector3.zero, 2400, 2400).gameObject;
		preload.Circle.SetActive(false);
		return preload;
	}

	public static Diamond Diamond(TriggerColl thief, Diamond_Count count, int number, Vector3 position)
	{
		var zone = Widget<UIWidget>("Zone_Diamond_" + number, position, 80, 80).gameObject;
		var diamond = zone.AddComponent<Diamond>();
		diamond.Diamond_Zone = zone;
		diamond.Diamond_ = Widget<UISprite>("Diamond_" + number, position, 60, 60).gameObject;
		// Only the diamond sprite carries the Diamond tag, not its zone.
		diamond.Diamond_.tag = "Diamond";
		diamond.Diamond_Sh = Widget<UISprite>("Diamond_Sh_" + number, position, 60, 20).gameObject;
		diamond.Light_dest = Widget<UISprite>("Light_" + number, position, 120, 120).gameObject;
		diamond.Light_dest.SetActive(false);
		diamond.TgColl = thief;
		diamond.DiamondCount = count;
		diamond.Collision = Audio(zone, "Clink", 0.5f);
		diamond.CollS = Clips("Clink", 2, 0.5f);
		return diamond;
	}

	public static Truck TruckX(TriggerColl thief, TruckControll control, Safe safe, Diamond diamond, Vector3 position)
	{
		var zone = Widget<UIWidget>("Zone_Truck_1", position, 80, 80).gameObject;
		var truck = zone.AddComponent<Truck>();
		truck.Truck_ = zone;
		truck.Truck_1 = Widget<UISprite>("Truck_1", position, 90, 80).gameObject;
		truck.TgColl = thief;
		truck.SafeSC = safe;
		truck.DiamondSC = diamond;
		truck.TruckCT = control;
		// Only this truck registers on the thief as TruckScript; TruckY does not.
		thief.TruckScript = truck;
		return truck;
	}

	public static Truck_Y TruckY(TriggerColl thief, TruckControll control, Safe safe, Diamond diamond, Vector3 position)
	{
		var zone = Widget<UIWidget>("Zone_Truck_Y", position, 80, 80).gameObject;
		var truck = zone.AddComponent<Truck_Y>();
		truck.Truck_ = zone;
		truck.Truck_1 = Widget<UISprite>("Truck_Y_1", position, 80, 90).gameObject;
		truck.TgColl = thief;
		truck.SafeSC = safe;
		truck.DiamondSC = diamond;
		truck.TruckCT = control;
		return truck;
	}

	public static Pass GateX(TriggerColl thief, Vector3 position)
	{
		var gate = Widget<UIWidget>("Pass", position, 80, 80).gameObject.AddComponent<Pass>();
		gate.Pass_ = gate.gameObject;
		// Two 80 by 10 bars lie 40 units above and below the zone centre. GateY turns them into 10
		// by 80 bars 40 units to the left and right.
		gate.Pass_1 = Widget<UISprite>("Pass_1", position + new Vector3(0, 40, 0), 80, 10).gameObject;
		gate.Pass_2 = Widget<UISprite>("Pass_2", position - new Vector3(0, 40, 0), 80, 10).gameObject;
		gate.TgColl = thief;
		// Only GateX registers on the thief, as PassX.
		thief.PassX = gate;
		return gate;
	}

	public static Pass_Y GateY(TriggerColl thief, Vector3 position)
	{
		var gate = Widget<UIWidget>("Pass_Y", position, 80, 80).gameObject.AddComponent<Pass_Y>();
		gate.Pass_ = gate.gameObject;
		gate.Pass_1 = Widget<UISprite>("Pass_Y_1", position + new Vector3(40, 0, 0), 10, 80).gameObject;
		gate.Pass_2 = Widget<UISprite>("Pass_Y_2", position - new Vector3(40, 0, 0), 10, 80).gameObject;
		gate.TgColl = thief;
		return gate;
	}

	// A turning track: rotation 0 sends the thief up, 180 down.
	public static RoudTrack Track(TriggerColl thief, Vector3 position, float rotation)
	{
		var sprite = TrackSprite("RoudTrack", position, rotation, "Down_Up_");
		var track = sprite.gameObject.AddComponent<RoudTrack>();
		track.RoudTruck_ = sprite.gameObject;
		track.TgColl = thief;
		// This is the animation that TrackSprite added, found on the same object.
		track.RoundTruckAnim = sprite.GetComponent<UISpriteAnimation>();
		return track;
	}

	// A turning track of the other axis: rotation 180 sends the thief right, 0 left.
	public static RoudTrack_Y TrackY(TriggerColl thief, Vector3 position, float rotation)
	{
		var sprite = TrackSprite("RoudTrack_Y", position, rotation, "Sides_");
		var track = sprite.gameObject.AddComponent<RoudTrack_Y>();
		track.RoudTruck_ = sprite.gameObject;
		track.TgColl = thief;
		track.RoundTruckAnim = sprite.GetComponent<UISpriteAnimation>();
		return track;
	}

	static UISprite TrackSprite(string name, Vector3 position, float rotation, string prefix)
	{
		var sprite = Widget<UISprite>(name, position, 80, 80);
		// The rotation is about z only, turning the flat sprite within the screen plane.
		sprite.transform.localRotation = Quaternion.Euler(0, 0, rotation);
		// The atlas is replaced, not extended, by 14 frames, prefix00000 to prefix00013, and the
		// sprite shows the first. The animation uses the same prefix and starts disabled, so the
		// track stays still until it is enabled.
		sprite.atlas = Frames(prefix, 14);
		sprite.spriteName = prefix + "00000";
		var anim = sprite.gameObject.AddComponent<UISpriteAnimation>();
		anim.mPrefix = prefix;
		anim.enabled = false;
		return sprite;
	}

	// The restart button, which also shows an interstitial, and the home button.
	public static LoadMTEST Menu(PreloadSceneProgressBar preload)
	{
		var menu = Obj("LoadMTEST", Vector3.zero).AddComponent<LoadMTEST>();
		menu.Preload = preload;
		var ad = Obj("InstAd", Vector3.zero).AddComponent<InstAd>();
		// Restart runs RestartLevel and then ShowInterinstal; Home runs only StartScene.
		Button(Widget<UISprite>("Restart", new Vector3(-380, 400, 0), 100, 100).gameObject, menu.RestartLevel, ad.ShowInterinstal);
		Button(Widget<UISprite>("Home", new Vector3(-500, 400, 0), 100, 100).gameObject, menu.StartScene);
		return menu;
	}

	// The rate prompt: its panel waits below the screen.
	public static Rate_App Rate(TriggerColl thief)
	{
		var rate = Obj("Rate_App", Vector3.zero).AddComponent<Rate_App>();
		// The panel waits at y -951. Its Rate and Close buttons are children of it, so they move
		// with it.
		rate.RateApp = Widget<UISprite>("RateApp", new Vector3(0, -951, 0), 700, 400).gameObject;
		rate.TgColl = thief;
		Button(Widget<UISprite>("Rate", new Vector3(-150, -100, 0), 200, 80, rate.RateApp.transform).gameObject, rate.RateApp_GP);
		Button(Widget<UISprite>("Close", new Vector3(150, -100, 0), 200, 80, rate.RateApp.transform).gameObject, rate.ClouseRate);
		return rate;
	}

	// The level banner, the counter's glint and the frame counter.
	public static void Decorations()
	{
		// Each line makes a script object and gives it a widget made on the spot.
		Obj("LeveN", Vector3.zero).AddComponent<LeveN>().LevelN = Widget<UILabel>("LevelN", new Vector3(0, 680, 0), 300, 80).gameObject;
		Obj("DC", Vector3.zero).AddComponent<DC>().DC_Shadow = Widget<UISprite>("DC_Shadow", new Vector3(0, 400, 0), 40, 60).gameObject;
		Obj("FPS", Vector3.zero).AddComponent<FPS>();
	}

	// ---- the start screen ----

	public static void StartScreen()
	{
		// Music is made before the cards because each level button fades it. The cards come before
		// the stage menu, which wires their card checks and hands them the card 2 and 3 objects.
		LevelManager();
		var music = Music();
		var levels = LevelCards(music);
		StageMenu(levels);
		PageDots();
		Obj("Analytics", Vector3.zero).AddComponent<Analytics>().googleAnalytic = Obj("GoogleAnalytics", Vector3.zero).AddComponent<GoogleAnalyticsV3>();
		StartDecorations();
		Cameras();
	}

	public static BAckg_Sound Music()
	{
		var go = Obj("Music", Vector3.zero);
		var music = go.AddComponent<BAckg_Sound>();
		music.AudioBackground = Audio(go, "Theme", 120);
		music.Backg = Clips("Theme", 3, 120);
		return music;
	}

	// The sixteen level buttons, each opening its level of the chosen card, the three cards with
	// their locks and count labels.
	public static LevelOpenchack LevelCards(BAckg_Sound music)
	{
		var cards = Obj("LevelOpenchack", Vector3.zero).AddComponent<LevelOpenchack>();
		var levels = new GameObject[16];
		for (int i = 0; i < 16; i++)
		{
			// A four by four grid, 150 apart, starting at (2000, 300): i = 5, level 6, sits at
			// (2150, 150).
			var sprite = Widget<UISprite>("S1_L" + (i + 1) + "_O", new Vector3(2000 + 150 * (i % 4), 300 - 150 * (i / 4), 0), 120, 120);
			// A fresh local on each pass keeps its own suffix in the lambda; capturing i would
			// leave every button reading 16 after the loop.
			string level = "_L" + (i + 1);
			// The stage is read at click time: Card_2_P gives 2, else Card_3_P gives 3, else 1.
			// With card 3 chosen, the sixth button runs FadeSound and then loads Stage_3_L6.
			var button = Button(sprite.gameObject, music.FadeSound, () => Application.LoadLevel("Stage_" + (cards.Card_2_P ? 2 : cards.Card_3_P ? 3 : 1) + level));
			// Only level 1 starts enabled and opaque. The others are disabled at alpha 0.2, so a
			// press on them runs nothing.
			button.enabled = i == 0;
			sprite.alpha = i == 0 ? 1 : 0.2f;
			levels[i] = sprite.gameObject;
		}
		// Each public field named S1_L<n>_O gets levels[n - 1]: "S1_L12_O" has length 8,
		// Substring(4, 2) is "12", so it takes levels[11]. A field starting with S1_L in another
		// form makes int.Parse throw, and an n above 16 overruns the array.
		foreach (var field in typeof(LevelOpenchack).GetFields())
			if (field.Name.StartsWith("S1_L")) field.SetValue(cards, levels[int.Parse(field.Name.Substring(4, field.Name.Length - 6)) - 1]);
		cards.Cont = Widget<UISprite>("Cont", new Vector3(2450, 0, 0), 60, 60).gameObject;
		cards.Cont.GetComponent<UISprite>().alpha = 0.2f;
		cards.Lock_2 = Widget<UISprite>("Lock_2", new Vector3(0, -100, 0), 80, 80).gameObject;
		cards.Lock_3 = Widget<UISprite>("Lock_3", new Vector3(400, -100, 0), 80, 80).gameObject;
		cards.Troj = Widget<UISprite>("Troj", new Vector3(0, -100, 0), 200, 300).gameObject;
		cards.Dream = Widget<UISprite>("Dream", new Vector3(400, -100, 0), 200, 300).gameObject;
		cards.LockeText_2 = Widget<UILabel>("LockeText_2", new Vector3(0, -250, 0), 200, 40).gameObject;
		cards.LockeText_3 = Widget<UILabel>("LockeText_3", new Vector3(400, -250, 0), 200, 40).gameObject;
		cards.CardCount1 = Widget<UILabel>("CardCount1", new Vector3(-400, -300, 0), 100, 40).gameObject;
		cards.CardCount2 = Widget<UILabel>("CardCount2", new Vector3(0, -300, 0), 100, 40).gameObject;
		cards.CardCount3 = Widget<UILabel>("CardCount3", new Vector3(400, -300, 0), 100, 40).gameObject;
		// Only the first card's count label starts visible.
		cards.CardCount2.SetActive(false);
		cards.CardCount3.SetActive(false);
		return cards;
	}

	// The stage button, the cards that open the level panel and the back button.
	public static StageSelect StageMenu(LevelOpenchack levels)
	{
		var menu = Obj("StageSelect", Vector3.zero).AddComponent<StageSelect>();
		// The card row hangs at y 1201, above the view, with the three cards as its children.
		menu.Stages = Obj("Stages", new Vector3(0, 1201, 0));
		menu.ThiefLogo = Widget<UISprite>("ThiefLogo", new Vector3(0, 250, 0), 600, 200).gameObject;
		menu.ThiefLogo_SH = Widget<UISprite>("ThiefLogo_SH", new Vector3(0, 240, 0), 600, 200).gameObject;
		menu.StageSelect_Text = Widget<UILabel>("StageSelect_Text", new Vector3(0, 664, 0), 400, 80).gameObject;
		menu.MainLevelS = Obj("MainLevelS", new Vector3(1997, 0, 0));
		menu.Time = Obj("Time", Vector3.zero);
		var settings = Widget<UISprite>("Settings", new Vector3(-1033, 450, 0), 100, 100);
		settings.spriteName = "Settings";
		Button(settings.gameObject, menu.Back_butt);
		// One settings sprite serves as both Settings and Back_B, and a click on it calls
		// Back_butt.
		menu.Settings = menu.Back_B = settings.gameObject;
		// The stage button runs STPrassed and then CardsCheck.
		menu.StagesSButt = Button(Widget<UISprite>("Stage", new Vector3(0, -350, 0), 300, 120).gameObject, menu.STPrassed, levels.CardsCheck).gameObject;
		Action[] checks = { levels.Checkcard_1, levels.Checkcard_2, levels.Checkcard_3 };
		var card = new GameObject[3];
		for (int i = 0; i < 3; i++)
		{
			var sprite = Widget<UISprite>("Card_" + (i + 1), new Vector3(-400 + 400 * i, 0, 0), 300, 400, menu.Stages.transform);
			// Ten frames per card, e.g. Card_2_00000 to Card_2_00009, with the animation disabled
			// at first.
			sprite.atlas = Frames("Card_" + (i + 1) + "_", 10);
			sprite.gameObject.AddComponent<UISpriteAnimation>().enabled = false;
			// Every card runs the same menu.Card1 and then its own check, Checkcard_1 to
			// Checkcard_3.
			Button(sprite.gameObject, menu.Card1, checks[i]);
			card[i] = sprite.gameObject;
		}
		menu.Card_1Animation = card[0];
		// Cards 2 and 3 go to both scripts; card 1 goes only to the stage menu.
		menu.Card_2Animation = levels.Card_2 = card[1];
		menu.Card_3Animation = levels.Card_3 = card[2];
		return menu;
	}

	public static Point PageDots()
	{
		var dots = Obj("Point", Vector3.zero).AddComponent<Point>();
		// The scroll bar is named ScrollBar so that the console's scroll command can find it.
		dots.MainFScroll = Obj("ScrollBar", new Vector3(0, -450, 0)).AddComponent<UIScrollBar>();
		dots.Point_1 = Widget<UISprite>("Point_1", new Vector3(-20, -480, 0), 16, 16).gameObject;
		dots.Point_2 = Widget<UISprite>("Point_2", new Vector3(20, -480, 0), 16, 16).gameObject;
		return dots;
	}

	// The turning diamond, the moon, the stars and the swaying camera of the start screen.
	public static void StartDecorations()
	{
		var anim = Obj("StAnim", Vector3.zero).AddComponent<StAnim>();
		anim.Diamond = Widget<UISprite>("StartDiamond", new Vector3(300, 200, 0), 120, 120).gameObject;
		anim.Time = Obj("StAnimTime", Vector3.zero);
		anim.Moon = Widget<UISprite>("Moon", new Vector3(-600, 400, 0), 200, 200).gameObject;
		anim.Ch_Side_Dark = Widget<UISprite>("Ch_Side_Dark", new Vector3(-300, -200, 0), 150, 200).gameObject;
		var stars = Obj("Diam_StartE", Vector3.zero).AddComponent<Diam_StartE>();
		stars.Star_1 = Widget<UISprite>("Star_1", new Vector3(260, 240, 0), 30, 30).gameObject;
		stars.Star_2 = Widget<UISprite>("Star_2", new Vector3(340, 180, 0), 30, 30).gameObject;
		stars.Star_3 = Widget<UISprite>("Star_3", new Vector3(310, 260, 0), 30, 30).gameObject;
		stars.Time = Obj("StarsTime", Vector3.zero);
		// F_Cameras gets a plain Camera_1 object, and Star_Anim gets a UI Image named Stars.
		Obj("F_Cameras", Vector3.zero).AddComponent<F_Cameras>().Camera_1 = Obj("Camera_1", Vector3.zero);
		Obj("Star_Anim", Vector3.zero).AddComponent<Star_Anim>().Stars = Obj("Stars", Vector3.zero).AddComponent<UnityEngine.UI.Image>();
	}

	// The main camera, fitted to 16:9, and a viewport camera between two markers.
	public static UIViewport Cameras()
	{
		var main = Obj("Main Camera", new Vector3(0, 0, -10));
		main.tag = "MainCamera";
		// An orthographic size of 540 shows 1080 units of height; the tag marks this as the main
		// camera.
		main.AddComponent<Camera>().orthographicSize = 540;
		main.AddComponent<Cameraresolution>();
		var viewport = Obj("Viewport Camera", Vector3.zero);
		viewport.AddComponent<Camera>();
		var fit = viewport.AddComponent<UIViewport>();
		// The markers span 960 by 540, a 16:9 rectangle centred on the origin.
		fit.topLeft = Obj("TopLeft", new Vector3(-480, 270, 0)).transform;
		fit.bottomRight = Obj("BottomRight", new Vector3(480, -270, 0)).transform;
		return fit;
	}
}
