/*
 * Checks WebCameraScript through Program's one-line frame summaries with cameras "back" and
 * "front*": startup, ON/OFF toggling and SWITCH cycling.
 */
using Xunit;

public class WebCameraScriptTests {
	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts from a fresh Load.
	/// </summary>
	public WebCameraScriptTests () => Program.Load(["back", "front*"]);

	[Fact]
	public void StartPlaysTheBackCameraUpsideDownAndUpdateCountsTheCameras () {
		Assert.Equal("Number of cameras:2 back <-1, -1, 1> playing:True shown:True", Program.Frame(""));
		Program.Load([]);
	}

	[Fact]
	public void OnOffHidesThenShowsTheCamera () {
		Assert.EndsWith("playing:False shown:False", Program.Frame("ON/OFF"));
		Assert.EndsWith("playing:True shown:True", Program.Frame("ON/OFF"));
	}

	[Fact]
	public void SwitchGoesRoundTheCameras () {
		Assert.Contains(" front ", Program.Frame("SWITCH"));
		Assert.Contains(" back ", Program.Frame("SWITCH"));
	}
}
