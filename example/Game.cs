// Plays Unity's part: builds each scene, runs it at 60 fps, taps as a player would.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Game
{
	/// <summary>
	/// Steps frames of 1/60 s until the condition holds or the clock reaches 99 s, returning the
	/// clock to one decimal, such as "3.5 s"; the condition is checked before each frame.
	/// </summary>
	static string Play(Func<bool> until)
	{
		while (!until() && Engine.Time < 99) Engine.Frame(1 / 60f);
		return $"{Engine.Time:0.0} s";
	}

	/// <summary>
	/// Stands in for a scene change by dropping every object and resetting the clock, while static
	/// state such as PlayerPrefs and SceneManager.Requested carries over.
	/// </summary>
	static void Load() { Engine.Objects.Clear(); Engine.Time = 0; }

	public static void Main(string[] args)
	{
		var knob = new GameObject().AddComponent<splashknob>();
		new GameObject().AddComponent<splash>();
		Console.WriteLine($"splash: scene 1 at {Play(() => SceneManager.Requested == 1)}, knob {knob.transform.localRotation.eulerAngles.z}");
		Load();
		var button = new GameObject();
		var play = button.AddComponent<play_button>();
		var sprite = button.AddComponent<SpriteRenderer>();
		var collider = button.AddComponent<Collider2D>();
		// Both start off so the Play below waits until a script turns the sprite on.
		sprite.enabled = collider.enabled = false;
		var animator = button.AddComponent<Animator>();
		var shown = Play(() => sprite.enabled);
		play.SendMessage("OnMouseUp");
		Console.WriteLine($"play: shown at {shown}, doit {animator.bools["doit"]}, collider {collider.enabled}, scene {SceneManager.Requested}");
		// Extra arguments fill stall keys from stall3 upward: with 4 3 7, stall3 gets 3 and stall4
		// gets 7.
		for (int i = 1; i < args.Length; i++) PlayerPrefs.SetInt("stall" + (i + 2), int.Parse(args[i]));
		Load();
		var stalls = new[] { 3, 4, 5 }.Select(id =>
		{
			var stall = new GameObject();
			stall.AddComponent<Collider2D>().enabled = false;
			var bands = stall.AddComponent<bands>();
			bands.y = "stall" + id;
			bands.band = Enumerable.Range(0, 4).Select(_ => new GameObject()).ToArray();
			// Each stall gets four inactive band objects, so the count printed later shows how
			// many a script switched on.
			Array.ForEach(bands.band, b => b.SetActive(false));
			stall.AddComponent<Stalls>().id = id;
			return stall;
		}).ToArray();
		new GameObject().AddComponent<demo>().stalls = stalls;
		var effect = new GameObject();
		effect.AddComponent<PerfectDestroy>();
		Console.WriteLine($"effect: gone at {Play(() => !Engine.Objects.Contains(effect))}");
		Console.WriteLine($"intro: over at {Play(() => !demo.go && stalls.All(s => s.GetComponent<Collider2D>().enabled))}");
		Console.WriteLine("bands: " + string.Join(" ", stalls.Select(s => s.GetComponent<bands>().band.Count(b => b.activeSelf))));
		// The first argument is a stall id, so 4 maps to index 1 of the array built for ids 3, 4
		// and 5.
		stalls[int.Parse(args[0]) - 3].GetComponent<Stalls>().SendMessage("OnMouseUp");
		Console.WriteLine($"tap: stall {Appcontroller.Selected_stall}, scene {SceneManager.Requested}");
	}
}
