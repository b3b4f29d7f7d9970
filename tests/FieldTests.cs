/*
 * Drives the thief across Stage_1_L2, each test laying out its own pieces in Open's setup callback
 * or taking the level as it stands. Input goes in as screen points through Engine.Press and
 * Engine.Release or as named Commands, and Engine.Run advances 60 frames a second. Checks read
 * positions through Where, plus sprite names, clip names and flags. NewRun separates sub-cases
 * that each reopen the level.
 */
using UnityEngine;
using Xunit;
using static Play;

// The thief on the field: swipes, safes, diamonds, trucks, gates and turning tracks.
public class FieldTests : Play
{
	[Fact]
	public void SwipeRunsTheThiefToEachEdgeAndStandsItThere()
	{
		Open("Stage_1_L2", () => Board(5, 3));
		var thief = Get<TriggerColl>("Character_1");
		var sprite = Get<UISprite>("Character_2");
		// Press at the middle of the stub's 1920 by 1080 screen, hold three frames (0.05 s at 1/60
		// s), then release 400 px to the right: a fast horizontal swipe.
		Engine.Press(960, 540);
		Engine.Run(0.05f);
		Engine.Release(1360, 540);
		Engine.Run(0.1f);
		Assert.StartsWith("Side_", sprite.spriteName);
		Assert.True(thief.Runing.isPlaying);
		// After 120 more frames the run has ended at the right edge, x 400, on the plain Side
		// sprite with the clip stopped.
		Engine.Run(2);
		Assert.Equal(400, Where("Character_1").x, 1);
		Assert.Equal("Side", sprite.spriteName);
		Assert.False(thief.Runing.isPlaying);

		// The left edge lies at -398, not at the mirror of 400, and each stopping direction has
		// its own standing sprite.
		Command("left");
		Assert.Equal(-398, Where("Character_1").x, 1);
		Command("up");
		Assert.Equal(240, Where("Character_1").y, 1);
		Assert.Equal("Back Stop _ED", sprite.spriteName);
		Command("down");
		Assert.Equal(-293, Where("Character_1").y, 1);
		Assert.Equal("CHStop", sprite.spriteName);
	}

	[Fact]
	public void ShortSlowOrDiagonalDragsMoveNothing()
	{
		Open("Stage_1_L2", () => Board(5, 3));
		Vector3 start = Where("Character_1");
		void Drag(float dx, float dy, float seconds)
		{
			Engine.Press(960, 540);
			Engine.Run(seconds);
			Engine.Release(960 + dx, 540 + dy);
			Engine.Run(1);
		}
		// Too short (40 px in three frames), too slow (300 px held for 60 frames), and diagonal.
		Drag(40, 0, 0.05f);
		Drag(300, 0, 1);
		Drag(300, 300, 0.05f);
		// Exact equality: not even a partial step may have been taken.
		Assert.Equal(start.x, Where("Character_1").x);
		Assert.Equal(start.y, Where("Character_1").y);
		Assert.True(Get<TriggerColl>("Character_1").MoveDone);
	}

	[Fact]
	public void SafeStopsTheThiefInTheCellBeforeItWithACollisionClip()
	{
		Open("Stage_1_L2", () =>
		{
			var thief = Board(2, 3);
			Scenes.Safe(thief, 1, Scenes.Cell(6, 3));
			Scenes.Safe(thief, 2, Scenes.Cell(1, 1));
		});
		// The thief stops at x 3, the cell before the safe at column 6.
		Command("right");
		Assert.Equal(3, Where("Character_1").x, 1);
		Assert.StartsWith("Hit_", Get<AudioSource>("Zone_Safe_1").clip.name);
		Command("left");
		Command("up");
		Assert.Equal(103, Where("Character_1").y, 1);
		Assert.StartsWith("Hit_", Get<AudioSource>("Zone_Safe_2").clip.name);
	}

	[Fact]
	public void TapBesideADiamondCollectsItAndATapFromACellAwayDoesNot()
	{
		Open("Stage_1_L2", () =>
		{
			var thief = Board(3, 3);
			var count = Scenes.Counter(thief, new Vector3(380, 400, 0));
			Scenes.Diamond(thief, count, 1, Scenes.Cell(5, 3));
			Scenes.Diamond(thief, count, 2, Scenes.Cell(9, 1));
		});
		// From column 3 the diamond at column 5 is out of reach, so it stays active (Find returns
		// only active objects).
		Command("press Tap");
		Assert.NotNull(GameObject.Find("Diamond_1"));
		Assert.Equal("0/2", Get<UILabel>("Count").text);

		Command("right");
		Assert.Equal(-95, Where("Character_1").x, 1);
		Command("press Tap");
		Assert.NotNull(GameObject.Find("Light_1"));
		Assert.Null(GameObject.Find("Diamond_1"));
		Assert.Equal("1/2", Get<UILabel>("Count").text);
	}

	// Both trucks, with the safes and a diamond off their ways.
	static Truck Trucks(TriggerColl thief, Vector3 truckX, Vector3 truckY)
	{
		var control = Scenes.TruckControl(thief);
		var safe = Scenes.Safe(thief, 1, Scenes.Cell(3, 1));
		Scenes.Safe(thief, 2, Scenes.Cell(8, 6));
		Scenes.Safe(thief, 3, Scenes.Cell(8, 5));
		var diamond = Scenes.Diamond(thief, Scenes.Counter(thief, new Vector3(380, 400, 0)), 1, Scenes.Cell(9, 1));
		var truck = Scenes.TruckX(thief, control, safe, diamond, truckX);
		Scenes.TruckY(thief, control, safe, diamond, truckY);
		return truck;
	}

	[Fact]
	public void TruckStopsTheThiefThenDrivesOnATapToASafeOrTheEdge()
	{
		// The level as laid out: the thief stops at -194 against the truck at -100, and a tap plus
		// a second of frames drives the truck to 303.
		Open("Stage_1_L2");
		Command("down");
		Command("right");
		Assert.Equal(-194, Where("Character_1").x, 1);
		Assert.Equal(-100, Where("Zone_Truck_1").x, 1);
		Command("press Tap");
		Engine.Run(1);
		Assert.Equal(303, Where("Zone_Truck_1").x, 1);

		NewRun();
		Open("Stage_1_L2", () => Trucks(Board(8, 3), Scenes.Cell(5, 3), Scenes.Cell(3, 6)).GetComponent<UIWidget>().width = 60);
		Command("left");
		Command("press Tap");
		Engine.Run(2);
		Assert.Equal(-408, Where("Zone_Truck_1").x, 1);
	}

	[Fact]
	public void TruckYDrivesUpToASafeOnATapFromBelow()
	{
		Open("Stage_1_L2", () => Trucks(Board(3, 6), Scenes.Cell(6, 6), Scenes.Cell(3, 4)));
		// The tap drives the Y truck up to y 103.
		Command("up");
		Assert.Equal(-195, Where("Character_1").y, 1);
		Command("press Tap");
		Engine.Run(1);
		Assert.Equal(103, Where("Zone_Truck_Y").y, 1);
	}

	[Fact]
	public void GatesLetTheThiefThroughAlongTheirAxisAndStopItAcross()
	{
		// Along a gate's axis the thief runs through to the edge (400, 240); across a gate it
		// stops (-97, -194).
		Open("Stage_1_L2", () => Board(1, 3, 4, 3));
		Command("right");
		Assert.Equal(400, Where("Character_1").x, 1);

		NewRun();
		Open("Stage_1_L2", () => Board(4, 6, 4, 3));
		Command("up");
		Assert.Equal(-97, Where("Character_1").y, 1);

		NewRun();
		Open("Stage_1_L2", () => Scenes.GateY(Board(2, 6), Scenes.Cell(2, 3)));
		Command("up");
		Assert.Equal(240, Where("Character_1").y, 1);

		NewRun();
		Open("Stage_1_L2", () => Scenes.GateY(Board(6, 3), Scenes.Cell(2, 3)));
		Command("left");
		Assert.Equal(-194, Where("Character_1").x, 1);
	}

	[Fact]
	public void TrackSnapsTheThiefOnAndSendsItUp()
	{
		// The thief ends at x -100, y 240, with the track's animation off on frame Down_Up_00013.
		Open("Stage_1_L2", () => Scenes.Track(Board(1, 5), Scenes.Cell(4, 5), 0));
		Command("right");
		Assert.Equal(-100, Where("Character_1").x, 1);
		Assert.Equal(240, Where("Character_1").y, 1);
		Assert.Equal("Down_Up_00013", Get<UISprite>("RoudTrack").spriteName);
		Assert.False(Get<UISpriteAnimation>("RoudTrack").enabled);
	}

	[Theory]
	[InlineData(180, 4, 6, "up", -100, -293)]
	[InlineData(180, 9, 3, "left", 400, 0)]
	[InlineData(0, 4, 6, "up", -398, 0)]
	[InlineData(90, 4, 6, "up", -95, 0)]
	public void TrackRotationChoosesTheWayOn(float rotation, int column, int row, string swipe, float x, float y)
	{
		Open("Stage_1_L2", () =>
		{
			var thief = Board(column, row);
			// Only the up swipe at rotation 180 uses Track; the other cases use TrackY.
			if (swipe == "up" && rotation == 180) Scenes.Track(thief, Scenes.Cell(4, 3), rotation);
			else Scenes.TrackY(thief, Scenes.Cell(4, 3), rotation);
		});
		Command(swipe);
		Engine.Run(2);
		Assert.Equal(x, Where("Character_1").x, 1);
		Assert.Equal(y, Where("Character_1").y, 1);
	}
}
