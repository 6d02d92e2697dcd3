/*
 * Checks the older IMGUI dressing room, the older scene scripts that spawn and drag clothes, and
 * the drag helpers. The old room is driven by clicks and scrolls at fixed screen coordinates, so
 * moving its scroll views or buttons breaks these tests. Text is read from the gui Label lines.
 */
namespace Game.Tests;

/// <summary>The older dressing room (SpawnItems), the older scene clothes (Example, Dragging) and the drag tools.</summary>
public class OlderScriptsTests
{
	/// <summary>
	/// Joins the quoted text of each gui Label line with |, in output order, so two labels A and B
	/// give "A|B".
	/// </summary>
	static string Labels(string show) => string.Join("|", show.Split('\n').Where(l => l.Contains("\" Label ")).Select(l => l.Split('"')[1]));

	[Fact]
	public void OldRoomButtonsInTheirScrollViews()
	{
		// Шапки (795,65), верх (795,150) и прочее (1174,65, столбиком); кнопки 70x70.
		var shows = Play.Shows(new Play().Run(1, "add OldRoom SpawnItems", "wait 0.1", "click 830 100", "wait 0.05", "show", "click 900 100",
			"click 1200 170", "click 830 185", "wait 0.05", "show", "click 830 185", "wait 0.05", "show"));
		Assert.Contains("object Cap_1 tag=wearedtag", shows[0]);
		Assert.Contains("gui \"capy1\" Button", shows[0]);
		Assert.DoesNotContain("object Cap_1 ", shows[1]);
		Assert.Contains("object WinterHat_1 ", shows[1]);
		Assert.Contains("object SnowBoard_1 ", shows[1]);
		Assert.Contains("object Bodik_1 ", shows[1]);
		Assert.DoesNotContain("object RaincoatBrown_1 ", shows[1]);
		Assert.DoesNotContain("object Bodik_1 ", shows[2]);
	}

	[Fact]
	public void ScrolledOldRoomShoesReachTheRainBoots()
	{
		// Обувь (795,405): содержимое 570 при рамке 323 - прокрутка не дальше 247, сапоги (497) тогда на 1045.
		var show = Play.Shows(new Play().Run(1, "add OldRoom SpawnItems", "wait 0.1", "scroll 900 440 300 0", "wait 0.05",
			"click 1100 440", "wait 0.05", "show"))[0];
		Assert.Contains("object RainBootsBrown_1 tag=wearedtag", show);
	}

	[Fact]
	public void OldRoomAuthorsScreen()
	{
		// Автор идеи, художник и программист: нажатие увеличивает, второе (по увеличенной) возвращает.
		var shows = Play.Shows(new Play().Run(1, "add OldRoom SpawnItems", "wait 0.1", "click 1200 650", "wait 0.5", "show",
			"click 470 320", "wait 1", "show", "click 470 320", "wait 1", "click 610 320", "wait 1", "show", "click 610 320", "wait 1",
			"click 760 320", "wait 1", "show", "click 600 320", "wait 1", "click 760 490", "wait 0.05", "show",
			"click 890 40", "wait 0.05", "show", "click 760 490", "click 830 40", "wait 0.05", "show", "click 1200 650", "wait 1", "show"));
		Assert.Contains("gui \"AuthFonSea\" Box", shows[0]);
		Assert.Equal("Команда разработчиков|Наши сайтьы", Labels(shows[0]));
		Assert.Equal("Автор идеи|Иван Петров", Labels(shows[1]));
		Assert.Contains("sound Wow", shows[1]);
		Assert.Equal("Художник|Анна Соколова", Labels(shows[2]));
		Assert.Equal("Программист|Олег Кузнецов", Labels(shows[3]));
		Assert.Equal("Команда разработчиков|Наши сайтьы|Перейти на сайт studio-one.example?", Labels(shows[4]));
		Assert.Equal("Команда разработчиков|Наши сайтьы", Labels(shows[5]));
		Assert.DoesNotContain("url ", shows[5]);
		Assert.Contains("url http://www.studio-one.example", shows[6]);
		Assert.Contains("gui \"capy1\" Button", shows[7]);
		Assert.DoesNotContain("AuthFonSea", shows[7]);
	}

	[Fact]
	public void NoDraggingBehindTheAuthorsScreen()
	{
		// While the authors' screen is open, a press on the worn cap leaves it worn; once the
		// screen is closed, the same press takes it off.
		var shows = Play.Shows(new Play().Run(1, "add OldRoom SpawnItems", "wait 0.1", "click 830 100", "click 1200 650", "wait 0.5",
			"mouse Cap_1 down", "wait 0.05", "show", "click 1200 650", "wait 1", "mouse Cap_1 down", "wait 0.05", "show"));
		Assert.Contains("object Cap_1 tag=wearedtag", shows[0]);
		Assert.DoesNotContain("object Cap_1_un ", shows[0]);
		Assert.Contains("object Cap_1_un tag=unwearedtag", shows[1]);
	}

	[Fact]
	public void ExampleButtonsSpawnTheClothesToDragOntoTheDoll()
	{
		// The Example buttons at 860,60 and 860,165 bring the cap and body from x 25 into the area
		// left of the doll. A drop on the doll snaps the cap to 0,-0.6 with Zip, and two releases
		// on the body log a double click and wear it. Dragging the cap to 5,0 sends it back to 25
		// with Take.
		var shows = Play.Shows(new Play().Run(2, "add Cap Dragging", "add Bodik Dragging", "add Ex Example", "wait 0.1", "show",
			"click 860 60", "click 860 165", "wait 0.1", "show", "mouse Cap drag 0.5 2", "mouse Cap up 0.5 2", "wait 0.1", "show",
			"mouse Bodik up", "wait 0.1", "mouse Bodik up", "wait 0.5", "show", "mouse Cap drag 5 0", "mouse Cap up 5 0", "wait 0.5", "show"));
		Assert.Contains("pos=25,-0.6", Play.Object(shows[0], "Cap"));
		Assert.Matches(@"pos=-[2-7][.\d]*,-?[01][.\d]*$", Play.Object(shows[1], "Cap"));
		Assert.Matches(@"pos=-[2-7][.\d]*,-?[01][.\d]*$", Play.Object(shows[1], "Bodik"));
		Assert.Contains("pos=0,-0.6", Play.Object(shows[2], "Cap"));
		Assert.Contains("sound Zip", shows[2]);
		Assert.Contains("log Double Click", shows[3]);
		Assert.Contains("pos=0,-0.6", Play.Object(shows[3], "Bodik"));
		Assert.Contains("pos=25,-0.6", Play.Object(shows[4], "Cap"));
		Assert.Contains("sound Take", shows[4]);
	}

	[Fact]
	public void DragToolsWearTheDroppedItemAndMoveTheColliderUnderTheMouse()
	{
		// Dropping Cap_1_un near the doll wears it as Cap_1 and removes WinterHat_1, while
		// Boots_1_un dropped at 3,0 is gone. Under RaysDragging the Ball collider follows the held
		// mouse to 0.8,0.6 and stays there after release, so the later drag to 1.2,0.9 does not
		// move it.
		var shows = Play.Shows(new Play().Run(2, "add Cap_1_un PrefabsDragging unwearedtag", "add Boots_1_un PrefabsDragging unwearedtag",
			"add WinterHat_1 AudioSource wearedtag", "wait 0.1", "mouse Cap_1_un drag 0.5 0", "mouse Cap_1_un up 0.5 0",
			"mouse Boots_1_un drag 3 0", "mouse Boots_1_un up 3 0", "wait 0.1", "show",
			"add Belt_1_un PrefabsDragging unwearedtag", "wait 0.1", "mouse Belt_1_un drag -8.5 1", "wait 0.05", "show",
			"mouse Belt_1_un up -8.5 1", "wait 0.05", "show",
			"add Cam RaysDragging", "add Ball Collider2D", "mouse Ball down 0 0", "mouse Ball drag 0.4 0.3", "mouse Ball drag 0.8 0.6", "show",
			"mouse Ball up 0.8 0.6", "mouse Ball drag 1.2 0.9", "show"));
		Assert.Contains("object Cap_1 tag=wearedtag active=True", shows[0]);
		Assert.DoesNotContain("Cap_1_un", shows[0]);
		Assert.DoesNotContain("WinterHat_1", shows[0]);
		Assert.DoesNotContain("Boots_1", shows[0]);
		Assert.Contains("sound Zip", shows[0]);
		Assert.Contains("sound Take", shows[0]);
		// Вещь идёт за мышкой, а брошенная мимо куклы возвращается на место появления.
		Assert.Contains("pos=-8.5,1", Play.Object(shows[1], "Belt_1_un"));
		Assert.Matches(@"pos=-[2-7][.\d]*,-?[01][.\d]*$", Play.Object(shows[2], "Belt_1_un"));
		Assert.Contains("pos=0.8,0.6", Play.Object(shows[3], "Ball"));
		Assert.Contains("pos=0.8,0.6", Play.Object(shows[4], "Ball"));
	}
}
