/*
 * Checks the main dressing room through scripted presses, mouse events and waits. Spawn buttons
 * put clothes on and take them off, and items that exclude each other replace one another and are
 * put on again on top. A press takes a worn item off as a draggable _un copy, which is worn again
 * when dropped on the doll, and Go leads to the season's photo scene. With Read set to 1 the room
 * shows the task and a progress bar, and Go appears only once all eight winter items are worn;
 * without it Go shows at once. The tests treat the order of object lines in a snapshot as the
 * order of layers.
 */
namespace Game.Tests;

/// <summary>The dressing room's task, dressing by buttons and by dragging, leaving with Go.</summary>
public class DressingTests
{
	/// <summary>
	/// The eight winter task items in their spawn button names. The first seven fill 84 of the
	/// bar's 100 width and a single hat fills 12, as the tests below assert.
	/// </summary>
	static readonly string[] Winter8 = { "SpawnWinterHat", "SpawnWinterBoots", "SpawnWinterSocks", "SpawnWinterJacket",
		"SpawnWinterPants", "SpawnWinterSweater", "SpawnWinterMittens", "SpawnSnowboard" };

	// ---------- 3: задание ----------

	[Fact]
	public void WinterTaskInReadingMode()
	{
		// With Read=1, level 1 starts with the winter task text, a bar of width 0 and the tip
		// button, while Go and the destination picture stay hidden.
		var show = Play.Shows(new Play().Pref("Read", "1").Run(0, Play.Room("show")))[0];
		Assert.StartsWith("level 1", show);
		Assert.Contains("object WinterPrefab(Clone)", show);
		Assert.Contains("text CloudText \"HI! MY NAME IS FREEDA. IT IS SNOWY OUTSIDE", show);
		Assert.Contains("size=0,20 sprite=ProgressPart", Play.Object(show, "Progress"));
		Assert.Contains("active=True", Play.Object(show, "ProgressBack"));
		Assert.Contains("active=True", Play.Object(show, "CloudTipBut"));
		Assert.Contains("active=False", Play.Object(show, "GoBut"));
		Assert.Contains("active=False", Play.Object(show, "DestinationStage"));
	}

	[Fact]
	public void WithoutReadingGoComesAtOnce()
	{
		var show = Play.Shows(new Play().Run(0, Play.Room("show")))[0];
		Assert.Contains("active=True", Play.Object(show, "GoBut"));
		Assert.Contains("text GoButText \"Let's Go!\"", show);
		Assert.Contains("active=False", Play.Object(show, "ProgressBack"));
		Assert.Contains("active=True pos=0,0 size=0,0 sprite=WinterCloud", Play.Object(show, "DestinationStage"));
	}

	// ---------- 4: одевание кнопками ----------

	[Fact]
	public void ButtonsWearExcludeAndRelayer()
	{
		// The hat replaces the cap. The diadem goes under the hat, so the hat is put on again
		// after it and its line comes later. A second WinterHat press takes the hat off and leaves
		// the diadem.
		var shows = Play.Shows(new Play().Run(0, Play.Room("SpawnCap", "SpawnWinterHat", "show", "SpawnDiadem", "show", "SpawnWinterHat", "show")));
		Assert.Contains("object WinterHat_1 tag=wearedtag active=True", shows[0]);
		Assert.DoesNotContain("object Cap_1 ", shows[0]);
		// Диадема под шапкой: шапку надевают заново, поверх.
		Assert.True(shows[1].IndexOf("object BaseDiadem_1 ") < shows[1].IndexOf("object WinterHat_1 "));
		Assert.DoesNotContain("object WinterHat_1 ", shows[2]);
		Assert.Contains("object BaseDiadem_1 ", shows[2]);
	}

	// Каждая кнопка надевает свою вещь, вторая нажатие снимает.
	const string Items = "Diadem=BaseDiadem HairDress=HolidayHairdress BeachGlasses BaseGlasses=BaseGlass HolidayMask SportHelmet JapainHair=JapHair " +
		"JapainMask=JapMask IndiaHead IndiaEarrings Bodik WinterSweater=Sweater WinterBoots=Boots BaseBoots SimpleSocks=Socks WinterSocks " +
		"RedBoots=RainBootsRed BrownBoots=RainBootsBrown SportSneakers SchoolSocks SchoolShoes JapanSocks=JapSocks JapanShoes=JapShoes IndiaShoes " +
		"Umbrella Snowboard=SnowBoard BeachBag=BeachBagNew BaseBag Fan=HolidayFan SportKnees SportElbow SportSkate WinterMittens=Mittens " +
		"BaseMittens HolidayMittens Belt Bolero=HolidayBolero SchoolTie IndiaNecklace IndiaBraceletes IndiaMehandi Pareo WinterPants=Pants " +
		"Jeans HolidaySkirt SportPants SchoolSkirt IndiaSkirt BeachShoes=Shoes HolidayShoes WinterJacket=Jacket BaseDress " +
		"AutumnSweater=SweaterAutumn BrownCoat=RaincoatBrown RedCoat=RaincoatRed HolidayTop SportJacket SchoolJacket SchoolShirt " +
		"JapanKimono=JapKimono IndiaShirt IndiaSari Cap WinterHat RoundGlasses=Sunglasses";

	[Fact]
	public void EverySpawnButtonPutsItsItemOnAndOff()
	{
		// Each word of Items is Button or Button=Object, and p[^1] takes the object part if
		// present, else the button name itself. So Diadem=BaseDiadem gives (SpawnDiadem,
		// BaseDiadem_1) and BaseBoots gives (SpawnBaseBoots, BaseBoots_1).
		var items = Items.Split(' ').Select(w => w.Split('=')).Select(p => ("Spawn" + p[0], p[^1] + "_1")).ToArray();
		// Each item gets press, show, press, show, so snapshot 2i must hold it worn and 2i+1 must
		// lack it. The length check makes sure every show step gave a snapshot, which keeps that
		// index pairing aligned.
		var shows = Play.Shows(new Play().Run(0, Play.Room(items.SelectMany(i => new[] { i.Item1, "show", i.Item1, "show" }).ToArray())));
		Assert.Equal(2 * items.Length, shows.Length);
		for (int i = 0; i < items.Length; i++)
		{
			Assert.Contains("object " + items[i].Item2 + " tag=wearedtag active=True", shows[2 * i]);
			Assert.DoesNotContain("object " + items[i].Item2 + " ", shows[2 * i + 1]);
		}
	}

	[Fact]
	public void AllEightWinterItemsBringGoInReadingMode()
	{
		// Seven items and then a show give a bar 84 wide with ProgressPart and no Go. The
		// snowboard and a second show then give a bar 100 wide with ProgressFull, Go shown and the
		// tip button hidden.
		var shows = Play.Shows(new Play().Pref("Read", "1").Run(0, Play.Room(Winter8.Take(7).Append("show").Concat(Winter8.Skip(7)).Append("show").ToArray())));
		Assert.Contains("size=84,20 sprite=ProgressPart", Play.Object(shows[0], "Progress"));
		Assert.Contains("active=False", Play.Object(shows[0], "GoBut"));
		Assert.Contains("size=100,20 sprite=ProgressFull", Play.Object(shows[1], "Progress"));
		Assert.Contains("active=True", Play.Object(shows[1], "GoBut"));
		Assert.Contains("active=False", Play.Object(shows[1], "CloudTipBut"));
	}

	// ---------- 5: перетаскивание ----------

	[Fact]
	public void ClickTakesOffDragToTheDollWearsAgain()
	{
		// Pressing the worn hat at 0,0 swaps it for WinterHat_1_un, which is thrown left to x
		// between about -2 and -8 at y 3.5, and the bar drops to 0. Dragging moves the copy to
		// 0.3,0.2, and releasing it there wears it again. That takes off the cap spawned meanwhile
		// and brings the bar to 12.
		var shows = Play.Shows(new Play().Pref("Read", "1").Run(0, Play.Room("SpawnWinterHat", "mouse WinterHat_1 down 0 0", "wait 0.05", "show",
			"SpawnCap", "mouse WinterHat_1_un drag 0.3 0.2", "show", "mouse WinterHat_1_un up 0.3 0.2", "wait 0.05", "show")));
		Assert.DoesNotContain("object WinterHat_1 ", shows[0]);
		Assert.Matches(@"object WinterHat_1_un tag=unwearedtag active=True pos=-[2-8][.\d]*,3.5", shows[0]);
		Assert.Contains("size=0,20", Play.Object(shows[0], "Progress"));
		Assert.Contains("pos=0.3,0.2", Play.Object(shows[1], "WinterHat_1_un"));
		Assert.Contains("object WinterHat_1 tag=wearedtag", shows[2]);
		Assert.DoesNotContain("object WinterHat_1_un ", shows[2]);
		Assert.DoesNotContain("object Cap_1 ", shows[2]);
		Assert.Contains("size=12,20", Play.Object(shows[2], "Progress"));
	}

	[Fact]
	public void DroppedFarOffIsGoneNearTheSideItStays()
	{
		// The cap dropped at x -9.5 disappears altogether, while the boots dropped at -5,-1 stay
		// there as an unworn item and are not worn.
		var shows = Play.Shows(new Play().Run(0, Play.Room("SpawnCap", "SpawnWinterBoots", "mouse Cap_1 down", "mouse Boots_1 down", "wait 0.05",
			"mouse Cap_1_un drag -9.5 0", "mouse Cap_1_un up -9.5 0", "mouse Boots_1_un drag -5 -1", "mouse Boots_1_un up -5 -1", "wait 0.05", "show")));
		Assert.DoesNotContain("object Cap_1", shows[0]);
		Assert.Contains("object Boots_1_un tag=unwearedtag active=True pos=-5,-1", shows[0]);
		Assert.DoesNotContain("object Boots_1 ", shows[0]);
	}

	[Fact]
	public void BaseBootsDraggedOnTakeOffTheShoesAndKeepTrousersAsWorn()
	{
		// Sneakers spawned while the base boots are off are removed when the boots are dragged
		// back on. Then sport pants are spawned and the boots taken off and put back; the pants
		// stay worn, and their line follows the boots'.
		var shows = Play.Shows(new Play().Run(0, Play.Room("SpawnBaseBoots", "mouse BaseBoots_1 down", "wait 0.05", "SpawnSportSneakers",
			"mouse BaseBoots_1_un drag 0 0", "mouse BaseBoots_1_un up 0 0", "wait 0.05", "show", "SpawnSportPants", "mouse BaseBoots_1 down", "wait 0.05",
			"mouse BaseBoots_1_un drag 0 0", "mouse BaseBoots_1_un up 0 0", "wait 0.05", "show")));
		Assert.Contains("object BaseBoots_1 tag=wearedtag", shows[0]);
		Assert.DoesNotContain("object SportSneakers_1 ", shows[0]);
		Assert.DoesNotContain("object SportPants_1 ", shows[0]);
		// Брюки надевают заново, поверх ботинок.
		Assert.True(shows[1].IndexOf("object BaseBoots_1 ") < shows[1].IndexOf("object SportPants_1 "));
	}

	[Fact]
	public void HolidayShoesCountForTheBeach()
	{
		// After the click at 440,270 and the wait, the cloud names the beach task. Holiday shoes
		// fill 16 of that bar, and a second press takes them off and brings it back to 0.
		var shows = Play.Shows(new Play().Seasons(2).Pref("Read", "1").Run(0, Play.Steps("click 440 270", "wait 2.5",
			"SpawnHolidayShoes", "show", "SpawnHolidayShoes", "show")));
		Assert.Contains("GOING TO THE BEACH", Play.Text(shows[0], "CloudText"));
		Assert.Contains("size=16,20", Play.Object(shows[0], "Progress"));
		Assert.Contains("size=0,20", Play.Object(shows[1], "Progress"));
	}

	// ---------- 6: выход из комнаты ----------

	[Fact]
	public void GoKeepsTheClothesAndOpensTheWinterPhoto()
	{
		// Go plays the leave sounds and hides the banner. Two seconds later level 2 shows the hat
		// still worn at 0,-0.65, and a press on it there makes no unworn copy.
		var shows = Play.Shows(new Play().Run(0, Play.Room("SpawnWinterHat", "ClickGoButton", "show", "wait 2", "mouse WinterHat_1 down", "wait 0.05", "show")));
		Assert.Contains("object LeaveSounds ", shows[0]);
		Assert.Contains("banner YOUR_ADMOB_BANNER_AD_UNIT_ID Banner Bottom hidden", shows[0]);
		Assert.StartsWith("level 2", shows[1]);
		Assert.Contains("object WinterHat_1 tag=wearedtag active=True pos=0,-0.65", shows[1]);
		Assert.DoesNotContain("WinterHat_1_un", shows[1]);
	}

	[Theory]
	[InlineData("Android", 1, 3)]
	[InlineData("Android", 2, 4)]
	[InlineData("Android", 3, 5)]
	[InlineData("Android", 4, 6)]
	[InlineData("Android", 5, 7)]
	[InlineData("Android", 6, 8)]
	[InlineData("WindowsEditor", 1, 3)]
	public void GoOpensTheSeasonsPhotoScene(string platform, int seasons, int scene)
	{
		// The run starts at level 0 and loads level 1 itself. In every row Go leads to scene
		// seasons + 2, for example 4 seasons to level 6, and on WindowsEditor as well.
		var output = new Play { Platform = platform }.Seasons(seasons).Run(0, "wait 0.1", "level 1", "wait 0.1", "press Dressing ClickGoButton", "wait 2", "show");
		Assert.StartsWith("level " + scene, Play.Shows(output)[0]);
	}
}
