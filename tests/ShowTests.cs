/*
 * Checks the dress-up scene end to end through Game, the way a player would type lines. Each test
 * first sets every public static flag of showmanager and goodsmanager to false, builds a new Game
 * and runs 0.2 s, because those flags outlive scenes and tests. Lines go through Play, which
 * asserts each one was played rather than refused; positions are compared as Vector3 text with up
 * to three decimals, and refusals by their exact reason.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ShowTests
{
	// The game's static state as a new process has it.
	static void Reset()
	{
		// Every public static field of both classes is taken to be a bool; a field of another type
		// would make SetValue throw.
		foreach (Type type in new[] { typeof(showmanager), typeof(goodsmanager) })
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
				field.SetValue(null, false);
	}

	static Game Started()
	{
		// Flags are cleared before the scene is built, since its OnEnable and first-frame Start
		// run with whatever the flags hold.
		Reset();
		Game game = new Game();
		game.RunFor(0.2f);
		return game;
	}

	// Each line as the player types it; each must be played, not refused.
	static void Play(Game game, params string[] lines)
	{
		// Command gives the screen text, starting hairsprite:, only for a played line; every
		// refusal's reason starts otherwise.
		foreach (string line in lines)
			Assert.StartsWith("hairsprite:", game.Command(line));
	}

	/// <summary>
	/// Vector3 text, e.g. (119.9, -40.3, -2), so float noise below three decimals does not matter.
	/// </summary>
	static string At(GameObject thing) => thing.transform.position.ToString();

	static GameObject Field(showmanager manager, string name) => (GameObject)typeof(showmanager).GetField(name).GetValue(manager);

	[Fact]
	public void SceneStartHidesThePanelsAndHintClearsTheCategoriesAndHangsTheButtonsOnTheCloset()
	{
		Reset();
		// Set before the scene is built, to show that starting the scene clears it.
		showmanager.isdresspressed = true;
		Game game = new Game();
		game.RunFor(0.2f);
		showmanager m = game.manager;

		Assert.False(showmanager.isdresspressed);
		foreach (GameObject panel in new[] { m.ghair, m.gdress, m.gshadow, m.gshoes, m.gneck, m.gbag, m.gblusher, m.gpupil, m.gearing, m.gheadorna })
			Assert.False(panel.activeSelf);
		Assert.False(m.overhint.activeSelf);
		Assert.Equal("(231, -260, -2)", At(m.musicbtn));
		foreach (GameObject button in new[] { m.yifubtn, m.huanokbtn, m.faxingbtn, m.lifubtn, m.yanyingbtn, m.xiezibtn, m.xianglianbtn, m.baobaobtn, m.saihongbtn, m.meitongbtn, m.erzhuibtn, m.toushibtn })
			Assert.Same(m.closetgm.transform, button.transform.parent);
	}

	[Fact]
	public void ClosetButtonFlashesThenSlidesTheClosetOutWithItsButtonsAndBack()
	{
		Game game = Started();
		showmanager m = game.manager;
		tk2dSlicedSprite pic = m.yifubtnpic.GetComponent<tk2dSlicedSprite>();

		Assert.Null(game.Press("pressCloset"));
		Assert.Equal("D_huanzhuang_effect-hd", pic.spriteName);
		// 0.05 s is 3 frames: the flash is over but the closet has not moved yet; 0.1 s more, 6
		// frames, ends the slide.
		game.RunFor(0.05f);
		Assert.Equal("M_huanzhuang-hd", pic.spriteName);
		Assert.Equal("(119.9, -40.3, -2)", At(m.closetgm));
		game.RunFor(0.1f);
		// The closet moved by (-100 - 119.9, -54.3 + 40.3) = (-219.9, -14).
		Assert.Equal("(-100, -54.3, -2)", At(m.closetgm));
		// The hair button, laid at the origin, moved as far as the closet did.
		Assert.Equal("(-219.9, -14, 0)", At(m.faxingbtn));
		Assert.False(m.setbtn.activeSelf);

		// A second closet press, here through Command, slides it back and shows the setting button
		// again.
		Play(game, "press pressCloset");
		Assert.Equal("(119.9, -40.3, -2)", At(m.closetgm));
		Assert.True(m.setbtn.activeSelf);
	}

	/// <summary>
	/// Each category message, the panel it should show and the list's ContentLength for that panel.
	/// </summary>
	[Theory]
	[InlineData("Clickfaxin", "ghair", 4172.561f)]
	[InlineData("Clickdress", "gdress", 2500f)]
	[InlineData("Clickshadow", "gshadow", 697.35f)]
	[InlineData("Clickshoes", "gshoes", 1573f)]
	[InlineData("Clickneck", "gneck", 1720.34f)]
	[InlineData("Clickbag", "gbag", 857.54f)]
	[InlineData("Clickblusher", "gblusher", 513.45f)]
	[InlineData("Clickpupil", "gpupil", 613f)]
	[InlineData("Clickearing", "gearing", 1256.86f)]
	[InlineData("Clickheadorna", "gheadorna", 2372.74f)]
	public void CategoryButtonShutsTheClosetAndShowsItsOwnPanelAloneInTheList(string message, string panel, float length)
	{
		Game game = Started();
		showmanager m = game.manager;
		Play(game, "press pressCloset", "press " + message);

		Assert.Equal("(119.9, -40.3, -2)", At(m.closetgm));
		// x 210 is left of 320, so goods in this panel can now be picked.
		Assert.Equal("(210, 25, 0)", At(m.scrollgb));
		Assert.Equal(length, m.scrollgb.GetComponent<tk2dUIScrollableArea>().ContentLength);
		foreach (string name in new[] { "ghair", "gdress", "gshadow", "gshoes", "gneck", "gbag", "gblusher", "gpupil", "gearing", "gheadorna" })
			Assert.Equal(name == panel, Field(m, name).activeSelf);
		Assert.False(m.yifubtn.activeSelf);
		Assert.False(m.huanokbtn.activeSelf);
	}

	[Fact]
	public void TapOnTheDollSlidesTheListOutAndTheClosetOutThenAnOpenClosetBack()
	{
		Game game = Started();
		showmanager m = game.manager;
		// Screen (418, 480) is world (98, 0); a tap at 419, world 99, changes nothing in the next
		// test, so the edge lies between those two.
		Play(game, "press Clickfaxin", "tap 418 480");

		Assert.Equal("(467, 25, 0)", At(m.scrollgb));
		Assert.True(m.yifubtn.activeSelf);
		Assert.True(m.huanokbtn.activeSelf);
		Assert.False(m.setbtn.activeSelf);
		Assert.Equal("(-100, -54.3, -2)", At(m.closetgm));

		// Screen (0, 480) is world (-320, 0); with the closet out, this tap brings it back.
		Play(game, "tap 0 480");
		Assert.Equal("(119.9, -40.3, -2)", At(m.closetgm));
		Assert.True(m.setbtn.activeSelf);
	}

	[Fact]
	public void TapRightOfTheDollOrBeforeAnyCategoryChangesNothing()
	{
		Game game = Started();
		showmanager m = game.manager;
		// World (-220, 0), but no category has been opened yet.
		Play(game, "tap 100 480");
		Assert.Equal("(119.9, -40.3, -2)", At(m.closetgm));
		Assert.True(m.setbtn.activeSelf);

		Play(game, "press Clickfaxin", "tap 419 480");
		Assert.Equal("(210, 25, 0)", At(m.scrollgb));
		Assert.Equal("(119.9, -40.3, -2)", At(m.closetgm));
		Assert.False(m.yifubtn.activeSelf);
	}

	[Theory]
	[InlineData("Clickfaxin", "ishair20", "hairsprite", "hair_20", "(-86, 141.9, -4)", "(0.97, 0.97, 1)")]
	[InlineData("Clickdress", "isdr2", "dresssprite", "dr_2", "(-83.5, -147.5, -3)", "(1.04, 1, 1)")]
	[InlineData("Clickbag", "isbag7", "bagsprite", "bag_7", "(-243.4, -105.2, -3)", "(1, 1, 1)")]
	[InlineData("Clickearing", "isear3", "earingsprite", "ear_3", "(-104.2, 163.3, -5)", "(1.04, 1, 1)")]
	[InlineData("Clickshadow", "isshadow5", "eyeshadowsprite", "e_5", "(-106.1, 202.2, -3)", "(1, 1, 1)")]
	[InlineData("Clickpupil", "ispupil8", "pupilsprite", "ep_8", "(-106.4, 201.9, -3)", "(1, 1, 1)")]
	[InlineData("Clickblusher", "isblusher6", "blushersprite", "red_6", "(-103.7, 170.3, -5)", "(1, 1, 1)")]
	[InlineData("Clickheadorna", "isheadorna2", "headornasprite", "head_2", "(-78.9, 279.9, -5)", "(1, 1, 1)")]
	[InlineData("Clickneck", "isneck12", "necksprite", "neck_12", "(-99.4, 78.7, -5)", "(1, 1, 1)")]
	[InlineData("Clickshoes", "isxie13", "shoesprite", "shoe_13", "(-103.7, -419.4, -3)", "(1, 1, 1)")]
	public void PickedItemIsWornOnItsOwnSlotAndItsFlagCleared(string category, string flag, string slot, string sprite, string position, string scale)
	{
		Game game = Started();
		// Pick finds the panel from the flag's prefix, e.g. isdr2 to isdr to gdress, which the
		// category press has just shown.
		Play(game, "press " + category, "pick " + flag);
		tk2dSprite worn = (tk2dSprite)typeof(showmanager).GetField(slot).GetValue(game.manager);

		Assert.True(worn.gameObject.activeSelf);
		Assert.Equal(sprite, worn.spriteName);
		Assert.Equal(position, worn.transform.position.ToString());
		Assert.Equal(scale, worn.transform.localScale.ToString());
		// The frame that put the item on also set its flag back to false.
		Assert.False((bool)typeof(goodsmanager).GetField(flag).GetValue(null));
	}

	[Fact]
	public void PickIsRefusedWhileTheItemsButtonIsNotOnScreen()
	{
		Game game = Started();
		showmanager m = game.manager;
		// Refused at start: no panel is shown and the list sits at x 467.
		Assert.Equal("isdr5: its button is not on screen", game.Command("pick isdr5"));
		Play(game, "press Clickshoes");
		// Still refused: the shoes panel is shown, not the dress panel isdr belongs to.
		Assert.Equal("isdr5: its button is not on screen", game.Command("pick isdr5"));
		Play(game, "press Clickdress", "tap 100 480");
		// Refused again: the tap slid the list back out to x 467.
		Assert.Equal("isdr5: its button is not on screen", game.Command("pick isdr5"));

		// None of the refusals touched the doll or the flag.
		Assert.False(m.dresssprite.gameObject.activeSelf);
		Assert.False(goodsmanager.isdr5);
	}

	[Fact]
	public void FinishShowsTheHintAndTheDisabledButtonsNoLongerAnswer()
	{
		Game game = Started();
		showmanager m = game.manager;
		Play(game, "press pressOk");

		Assert.True(m.overhint.activeSelf);
		// After the finish these three are hidden or their colliders disabled, so Press returns
		// its reason and Command plays no frame.
		foreach (string message in new[] { "pressOk", "pressCloset", "presssetting" })
			Assert.Equal(message + ": the button does not answer", game.Command("press " + message));
	}

	[Fact]
	public void AfterTheFinishHintATapOnTheDollLeavesTheClosetShut()
	{
		Game game = Started();
		showmanager m = game.manager;
		// The same kind of tap that opens the closet before the finish only slides the list out
		// here.
		Play(game, "press pressOk", "press Clickfaxin", "tap 100 480");

		Assert.Equal("(467, 25, 0)", At(m.scrollgb));
		Assert.Equal("(119.9, -40.3, -2)", At(m.closetgm));
		Assert.False(showmanager.tanchu2);
	}

	[Fact]
	public void ReplayClearsTheGameAndLoadsTheSceneAnew()
	{
		Game game = Started();
		showmanager old = game.manager;
		// The replay press leads to a new scene, so game.manager is a new object afterwards while
		// old still holds the earlier one.
		Play(game, "press presssetting", "press Clickfaxin", "tap 100 480", "press pressOk");
		// Set straight on the class, not through Pick, to see that the replay clears it.
		goodsmanager.isneck5 = true;
		Play(game, "press replay");
		showmanager m = game.manager;

		Assert.NotSame(old, m);
		// Cleared before the replay's own tap could put it on.
		Assert.False(old.necksprite.gameObject.activeSelf);
		Assert.False(goodsmanager.isneck5);
		Assert.False(showmanager.tanchu || showmanager.tanchu2 || showmanager.okpressed);
		Assert.False(old.overhint.activeSelf);
		Assert.False(m.overhint.activeSelf);
		// The new scene hangs its buttons on its own closet again.
		Assert.Same(m.closetgm.transform, m.toushibtn.transform.parent);
		Assert.Equal("(231, -260, -2)", At(m.musicbtn));
		// The new scene answers presses, so its closet button is shown and its collider enabled.
		Assert.Null(game.Press("pressCloset"));
	}

	[Fact]
	public void SettingButtonFlashesAndSlidesTheMusicButtonInThenOut()
	{
		Game game = Started();
		showmanager m = game.manager;
		tk2dSlicedSprite pic = m.setpic.GetComponent<tk2dSlicedSprite>();

		Assert.Null(game.Press("presssetting"));
		Assert.Equal("M_xuanxiang_effect-hd", pic.spriteName);
		// 0.2 s, 12 frames, ends both the flash and the slide of the music button from x 231 to
		// 32.4.
		game.RunFor(0.2f);
		Assert.Equal("M_xuanxiang-hd", pic.spriteName);
		Assert.Equal("(32.4, -260, -2)", At(m.musicbtn));

		Play(game, "press presssetting");
		Assert.Equal("(231, -260, -2)", At(m.musicbtn));
	}

	[Fact]
	public void ShareSendsTheShareTextToTheShareSdk()
	{
		Game game = Started();
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		// Output is captured and restored in finally, so a failing Play still leaves later tests
		// writing to the real console.
		Console.SetOut(output);
		try { Play(game, "press share"); }
		finally { Console.SetOut(console); }

		// EasySDK.CallShare prints each text it gets after "share: ", so this checks the exact
		// share text.
		Assert.Contains("share: #活色生香换装#(^3^)-☆嘿嘿~新衣服新发型什么的最稀饭了！", output.ToString());
	}
}
