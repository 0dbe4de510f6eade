/*
 * Runs the example once with fixed arguments, capturing everything it prints, and checks each
 * expected line; a separate test calls a play button's OnMouseUp directly and checks the scene
 * index it requests.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
	static readonly string Printed = Run();

	static string Run()
	{
		var output = new System.IO.StringWriter();
		// Output is redirected before Main runs, so Printed holds every line it writes.
		Console.SetOut(output);
		Game.Main(new[] { "4", "3", "7" });
		return output.ToString();
	}

	[Theory]
	[InlineData("splash: scene 1 at 3.5 s, knob -120")]
	[InlineData("play: shown at 3.5 s, doit True, collider True, scene 2")]
	[InlineData("effect: gone at 2.6 s")]
	[InlineData("intro: over at 3.6 s")]
	[InlineData("bands: 3 4 0")]
	[InlineData("tap: stall 4, scene 4")]
	public void EachJobPrintsItsLine(string line) => Assert.Contains(line, Printed);

	[Fact]
	public void PlayButtonLoadsScenetoload()
	{
		var play = new GameObject().AddComponent<play_button>();
		play.scenetoload = 5;
		play.SendMessage("OnMouseUp");
		Assert.Equal(5, SceneManager.Requested);
	}
}
