/*
 * Runs Program.Main on the input "wait 1" and checks the printed level and the camera's first
 * projection row.
 */
using System;
using System.IO;
using Xunit;

public class StartTest : SceneTest
{
	[Fact]
	public void StartLoadsMainMenuAndShowsTheScene ()
	{
		Console.SetIn (new StringReader ("wait 1\n"));
		Program.Main ();
		string shown = output.ToString ();
		Assert.Contains ("level loaded: MainMenu", shown);
		Assert.Contains ("level: MainMenu", shown);
		Assert.Contains ("0.15000\t0.00000\t0.00000\t-0.00000", shown);
	}
}
