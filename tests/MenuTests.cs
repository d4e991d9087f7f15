/*
 * Runs the built game as a child process fed one frame per input line, and checks its standard
 * output. Each run gets a fresh working directory, where the stub keeps its PlayerPrefs file, so a
 * run starts as a first launch unless a folder is reused.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class MenuTests
{
	const string Sound = "click 112 1752";

	static string NewFolder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

	static string Run(string folder, params string[] lines)
	{
		var game = Process.Start(new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Game.dll"))
			{ WorkingDirectory = folder, RedirectStandardInput = true, RedirectStandardOutput = true });
		game.StandardInput.Write(string.Join("\n", lines) + "\n");
		// Closing input makes ReadLine return null, ending the frame loop when nothing has loaded
		// a scene or quit.
		game.StandardInput.Close();
		// Reading all output before WaitForExit keeps a full pipe from stalling the child.
		var output = game.StandardOutput.ReadToEnd();
		game.WaitForExit();
		return output;
	}

	[Fact]
	public void ButtonsAndEscapeLeaveTheMenu()
	{
		Assert.EndsWith("fx plays click at volume 1\nload Select_Scene\nbox loading\n", Run(NewFolder(), "click 540 576", ""));
		Assert.Contains("load HighScore", Run(NewFolder(), "click 540 816"));
		Assert.Contains("open https://play.google.com/store/apps/details?id=", Run(NewFolder(), "click 540 1056"));
		Assert.Contains("open https://play.google.com/store/apps/developer?id=", Run(NewFolder(), "click 540 1296"));
		Assert.EndsWith("quit\nbox menu\n", Run(NewFolder(), "key Escape", ""));
	}

	[Fact]
	public void ClickOnNoButtonDoesNothing()
	{
		Assert.EndsWith("interstitial shown\nbox menu\n", Run(NewFolder(), "click 10 10"));
	}

	[Fact]
	public void FirstLaunchSetsVolumesOnce()
	{
		var folder = NewFolder();
		Assert.Contains("First time Call\nmusic volume 1\nfx volume 1\nmusic plays menu music at volume 1\n", Run(folder));
		// The reused folder holds the saved prefs, so no volume is set again.
		Assert.DoesNotMatch("(?m)^\\w+ volume", Run(folder));
	}

	[Fact]
	public void SoundToggleTurnsSoundOffThenOn()
	{
		Assert.Contains("box menu\nfx plays click at volume 1\nmusic volume 0\nfx volume 0\nbox menu\nfx plays click at volume 0\nmusic volume 1\nfx volume 1\n",
			Run(NewFolder(), Sound, Sound));
	}

	[Fact]
	public void InterstitialIsRequestedAndShownOnce()
	{
		var output = Run(NewFolder(), "", "");
		Assert.StartsWith("interstitial requested for ca-app-pub-0000000000000000/0000000000\n", output);
		// Two pieces mean exactly one showing across both frames.
		Assert.Equal(2, output.Split("interstitial shown").Length);
	}
}
