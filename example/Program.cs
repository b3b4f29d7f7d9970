// The start: does Unity's part and no more. It lays out the scene named by the first argument
// (StartScreen by default), then runs the frame loop on the player's typed commands.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		Scenes.Setup();
		Engine.Load(args.Length > 0 ? args[0] : "StartScreen");
		Engine.Frame();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// The count of 2 keeps everything after the first word as one argument, so "show Main
			// Camera" gives the verb "show" and the argument "Main Camera". A line of spaces alone
			// yields no words and is skipped.
			var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			string argument = words.Length > 1 ? words[1] : "";
			Console.WriteLine("> " + line.Trim());
			Command(words[0], argument);
		}
	}

	public static void Command(string verb, string argument)
	{
		switch (verb)
		{
			// Each direction is a 400-pixel drag from the screen centre, with up as positive y.
			case "left": Drag(-400, 0); break;
			case "right": Drag(400, 0); break;
			case "up": Drag(0, 400); break;
			case "down": Drag(0, -400); break;
			case "press":
				// The ?. stops at a missing object, so an unknown name prints a message instead of
				// throwing. After a click, one second of game time runs so that what the handlers
				// start can play out.
				var button = GameObject.Find(argument)?.GetComponent<UIButton>();
				if (button == null) Console.WriteLine("no button " + argument);
				else { button.OnClick(); Engine.Run(1); }
				break;
			case "scroll":
				var bar = GameObject.Find("ScrollBar")?.GetComponent<UIScrollBar>();
				if (bar == null) Console.WriteLine("no scroll bar here");
				else { bar.scrollValue = Number(argument); Engine.Frame(); }
				break;
			case "load": Application.LoadLevel(argument); Engine.Frame(); break;
			case "wait": Engine.Run(Number(argument)); break;
			case "show": Show(argument); break;
			default: Console.WriteLine("commands: left, right, up, down, press NAME, scroll VALUE, load SCENE, wait SECONDS, show NAME"); break;
		}
	}

	static float Number(string text)
	{
		// Text that does not parse gives 0, so "wait" alone runs no time and "scroll x" moves the
		// bar to 0. The invariant culture reads "0.5" with a dot in every locale.
		return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float value) ? value : 0;
	}

	// A quick drag across the screen, then frames until the thief stands still.
	public static void Drag(float dx, float dy)
	{
		float x = Screen.width / 2f, y = Screen.height / 2f;
		Engine.Press(x, y);
		Engine.Run(0.05f);
		Engine.Release(x + dx, y + dy);
		Engine.Frame();
		var thief = GameObject.Find("Character_1");
		if (thief == null) return;
		Vector3 last = thief.transform.localPosition;
		// Stops after 15 frames in a row with no change in x or y, or after 600 frames at most.
		// Any movement resets the run of still frames.
		for (int still = 0, i = 0; still < 15 && i < 600; i++)
		{
			Engine.Frame();
			// Unity's == reports a destroyed object as null, so the wait ends if the thief is
			// destroyed mid-move.
			if (thief == null) return;
			Vector3 now = thief.transform.localPosition;
			still = now.x == last.x && now.y == last.y ? still + 1 : 0;
			last = now;
		}
	}

	public static void Show(string name)
	{
		var go = GameObject.Find(name);
		if (go == null) { Console.WriteLine(name + ": not found (inactive or gone)"); return; }
		string text = name + ": position " + go.transform.localPosition + ", active " + go.activeInHierarchy;
		var widget = go.GetComponent<UIWidget>();
		if (widget != null) text += ", alpha " + widget.alpha.ToString("0.##", CultureInfo.InvariantCulture);
		// A widget is either a sprite or a label, so at most one of these two adds text.
		if (widget is UISprite sprite) text += ", sprite " + sprite.spriteName;
		if (widget is UILabel label) text += ", text \"" + label.text + "\"";
		var button = go.GetComponent<UIButton>();
		if (button != null) text += ", button " + (button.enabled ? "enabled" : "disabled");
		Console.WriteLine(text);
	}
}
