// The start: plays the host's part for the dress-up scene. It builds scene 0 as the Unity editor would
// have laid it out, taps its buttons as 2D Toolkit's UI manager does, and runs the engine's frames.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// Plays the host for one scene: it keeps the scene's showmanager and two extra buttons, turns
/// typed lines into taps, messages and goods flags, runs frames, and reports the scene back as text
/// through Screen.
/// </summary>
public class Game
{
	// Buttons are tapped here, right of the doll area (world x 280).
	const float ButtonX = 600, ButtonY = 480;
	/// <summary>
	/// Every message here has a button in Button, so Screen can ask each one whether it is shown
	/// and answering, in this order.
	/// </summary>
	static readonly string[] Messages = { "pressCloset", "pressOk", "presssetting", "Clickfaxin", "Clickdress",
		"Clickshadow", "Clickshoes", "Clickneck", "Clickbag", "Clickblusher", "Clickpupil", "Clickearing",
		"Clickheadorna", "replay", "share" };
	static readonly string[] Panels = { "ghair", "gdress", "gshadow", "gshoes", "gneck", "gbag", "gblusher",
		"gpupil", "gearing", "gheadorna" };
	// The goods flags' names without their numbers, each with the panel of Panels that holds its buttons.
	static readonly string[] Goods = { "ishair", "isdr", "isshadow", "isxie", "isneck", "isbag", "isblusher",
		"ispupil", "isear", "isheadorna" };
	/// <summary>
	/// Screen prints these in this order, so its text always starts with hairsprite; Build keeps
	/// only that first one shown.
	/// </summary>
	static readonly string[] DollSprites = { "hairsprite", "dresssprite", "bagsprite", "earingsprite",
		"eyeshadowsprite", "pupilsprite", "blushersprite", "headornasprite", "necksprite", "shoesprite" };

	/// <summary>
	/// Replaced by Build on every scene load, replay included, so a reference taken earlier keeps
	/// pointing at the old scene's objects.
	/// </summary>
	public showmanager manager;
	public GameObject replaybtn, sharebtn;

	public Game()
	{
		// Must be set before LoadScene, which calls it straight away and again whenever
		// Application.LoadLevel asks for a scene at the end of a frame.
		Engine.buildScene = Build;
		Engine.LoadScene(0);
	}

	// Scene 0: every public field of showmanager holds its own object.
	void Build(int index)
	{
		manager = new GameObject("showmanager").AddComponent<showmanager>();
		// Only GameObject and tk2dSprite fields are filled, each with a new object named after the
		// field; fields of other types keep their defaults.
		foreach (FieldInfo field in typeof(showmanager).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (field.FieldType == typeof(GameObject))
				field.SetValue(manager, new GameObject(field.Name));
			else if (field.FieldType == typeof(tk2dSprite))
				field.SetValue(manager, new GameObject(field.Name).AddComponent<tk2dSprite>());
		}
		// These two are not showmanager fields, so they are made here, anew on each load like the
		// rest.
		replaybtn = new GameObject("replaybtn");
		sharebtn = new GameObject("sharebtn");
		// Answers reads the collider's enabled flag, so each button needs one.
		foreach (string message in Messages)
			Button(message).AddComponent<BoxCollider>();
		manager.setpic.AddComponent<tk2dSlicedSprite>().SetSprite("M_xuanxiang-hd");
		manager.yifubtnpic.AddComponent<tk2dSlicedSprite>().SetSprite("M_huanzhuang-hd");
		manager.scrollgb.AddComponent<tk2dUIScrollableArea>();
		manager.hairsprite.SetSprite("blank");
		foreach (string name in DollSprites.Skip(1))
			Field<tk2dSprite>(name).gameObject.SetActive(false);
		// The list starts at x 467, right of the edge at 320, so Pick refuses every flag until a
		// category slides it in.
		manager.closetgm.transform.position = new Vector3(119.9f, -40.3f, -2);
		manager.scrollgb.transform.position = new Vector3(467, 25, 0);
	}

	GameObject Button(string message) => message switch
	{
		"pressCloset" => manager.yifubtn,
		"pressOk" => manager.huanokbtn,
		"presssetting" => manager.setbtn,
		"Clickfaxin" => manager.faxingbtn,
		"Clickdress" => manager.lifubtn,
		"Clickshadow" => manager.yanyingbtn,
		"Clickshoes" => manager.xiezibtn,
		"Clickneck" => manager.xianglianbtn,
		"Clickbag" => manager.baobaobtn,
		"Clickblusher" => manager.saihongbtn,
		"Clickpupil" => manager.meitongbtn,
		"Clickearing" => manager.erzhuibtn,
		"Clickheadorna" => manager.toushibtn,
		"replay" => replaybtn,
		"share" => sharebtn,
		_ => null
	};

	/// <summary>
	/// Only called with messages that Button maps, since a null button would throw here.
	/// </summary>
	bool Answers(string message) => Button(message).activeSelf && Button(message).GetComponent<BoxCollider>().enabled;

	/// <summary>
	/// Throws if no public field has that name or its value is not a T.
	/// </summary>
	T Field<T>(string name) => (T)typeof(showmanager).GetField(name).GetValue(manager);

	// Each of these plays one frame and gives null, or says in a line why it can't.
	public string Press(string message)
	{
		// A refused press returns before any input is set or frame is played, so the scene is
		// untouched.
		if (Button(message) == null) return "no button sends " + message;
		if (!Answers(message)) return message + ": the button does not answer";
		// The tap makes GetMouseButtonDown(0) true during this one frame's Update calls, as a real
		// tap on the button would; screen (600, 480) is world (280, 0).
		Input.Tap(ButtonX, ButtonY);
		// The message runs at once, before the frame, so its changes and any coroutine it starts
		// are in place when Update runs.
		manager.gameObject.SendMessage(message);
		Engine.Frame();
		return null;
	}

	public string Pick(string flag)
	{
		FieldInfo field = typeof(goodsmanager).GetField(flag, BindingFlags.Public | BindingFlags.Static);
		if (field == null) return "no goods flag " + flag;
		// As with press, a goods button answers only while it shows: its panel shows, and the list is slid in
		// on screen, left of the screen's right edge at world x 320.
		GameObject panel = Field<GameObject>(Panels[Array.IndexOf(Goods, flag.TrimEnd("0123456789".ToCharArray()))]);
		if (!panel.activeSelf || manager.scrollgb.transform.position.x >= 320)
			return flag + ": its button is not on screen";
		// The flag is set before the frame so the scene's behaviours see it together with the tap.
		field.SetValue(null, true);
		Input.Tap(ButtonX, ButtonY);
		Engine.Frame();
		return null;
	}

	public string Tap(float x, float y)
	{
		Input.Tap(x, y);
		Engine.Frame();
		return null;
	}

	public void RunFor(float seconds)
	{
		// Seconds become whole frames: 0.2 / (1/60) rounds to 12, 0.05 to 3.
		for (int frame = 0; frame < Math.Round(seconds / Engine.FrameTime); frame++)
			Engine.Frame();
	}

	public string Command(string line)
	{
		// Runs of spaces give no empty words, so "tap  418 480" still has three.
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string answer;
		if (words.Length == 2 && words[0] == "press")
			answer = Press(words[1]);
		else if (words.Length == 2 && words[0] == "pick")
			answer = Pick(words[1]);
		else if (words.Length == 3 && words[0] == "tap" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
			&& float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
			answer = Tap(x, y);
		else
			answer = "can't read \"" + line + "\": type press MESSAGE, pick FLAG or tap X Y";
		// A refused line plays nothing more; a played one runs 0.2 s, 12 frames, before the screen
		// is read.
		if (answer != null) return answer;
		RunFor(0.2f);
		return Screen();
	}

	public string Screen()
	{
		StringBuilder screen = new StringBuilder();
		// The first line always starts with hairsprite, which tells a played line's answer from a
		// refusal's one-line reason.
		foreach (string name in DollSprites)
		{
			tk2dSprite sprite = Field<tk2dSprite>(name);
			screen.AppendLine(name + ": " + (sprite.gameObject.activeSelf ? sprite.spriteName : "hidden") + " at " + sprite.transform.position);
		}
		screen.AppendLine("closet: " + manager.closetgm.transform.position);
		string panel = string.Join(" ", Panels.Where(name => Field<GameObject>(name).activeSelf));
		screen.AppendLine("list: " + manager.scrollgb.transform.position + ", ContentLength "
			+ manager.scrollgb.GetComponent<tk2dUIScrollableArea>().ContentLength.ToString(CultureInfo.InvariantCulture)
			+ ", panel " + (panel == "" ? "none" : panel));
		screen.AppendLine("buttons shown: " + string.Join(" ", Messages.Where(message => Button(message).activeSelf)));
		screen.AppendLine("buttons answering: " + string.Join(" ", Messages.Where(Answers)));
		screen.AppendLine("hint: " + (manager.overhint.activeSelf ? "shown" : "hidden"));
		screen.Append("music button: " + manager.musicbtn.transform.position);
		return screen.ToString();
	}

	public static void Main()
	{
		Game game = new Game();
		game.RunFor(0.2f);
		Console.WriteLine(game.Screen());
		string line;
		// Reads lines until standard input ends, printing a screen or a reason for each.
		while ((line = Console.ReadLine()) != null)
			Console.WriteLine(game.Command(line));
	}
}
