using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the engine afresh, with its own save folder, and reads what was printed.
public class Play : IDisposable
{
	readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;
	readonly string saves = Path.Combine(Path.GetTempPath(), "thief-tests-" + Guid.NewGuid());

	public Play()
	{
		Application.persistentDataPath = saves;
		Console.SetOut(output);
		NewRun();
	}

	public string Printed { get { return output.ToString(); } }

	// As a new run of the program starts: nothing kept but the saved file.
	public static void NewRun()
	{
		Engine.Reset();
		Scenes.Setup();
	}

	// Opens a scene of the build list, laid out by the start or by the given pieces alone.
	public static void Open(string scene, Action layout = null)
	{
		if (layout != null) Engine.Layout = _ => layout();
		Engine.Load(scene);
		Engine.Run(0.5f);
	}

	// The field, the thief, the swipe reader and the gate that LeftSwipe needs.
	public static TriggerColl Board(int column, int row, int gateColumn = 9, int gateRow = 6)
	{
		Scenes.Field();
		var thief = Scenes.Thief(Scenes.Cell(column, row));
		Scenes.Controls(thief);
		Scenes.GateX(thief, Scenes.Cell(gateColumn, gateRow));
		return thief;
	}

	public static Vector3 Where(string name) { return GameObject.Find(name).transform.localPosition; }

	public static T Get<T>(string name) where T : class { return GameObject.Find(name).GetComponent<T>(); }

	public static void Command(string line)
	{
		var words = line.Split(' ', 2);
		Program.Command(words[0], words.Length > 1 ? words[1] : "");
	}

	public void Dispose()
	{
		Console.SetOut(console);
		Engine.Reset();
		if (Directory.Exists(saves)) Directory.Delete(saves, true);
	}
}
