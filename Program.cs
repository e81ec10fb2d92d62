// Plays the engine.
using UnityEngine;

class Program {
	static WebCameraScript script;

	public static void Load (string[] cameras) {
		// Each argument names one camera; a trailing asterisk marks it front-facing and is
		// stripped, so "front*" becomes front-facing device "front".
		WebCamTexture.devices = [.. cameras.Select(c => new WebCamDevice { name = c.TrimEnd('*'), isFrontFacing = c.EndsWith('*') })];
		// Frame reads its debug text by looking this object up by name.
		new GameObject("debugText");
		script = new WebCameraScript { myCameraTexture = new GUITexture() };
		script.SendMessage("Start");
	}

	public static string Frame (string click) {
		// Only a button whose label equals this text reports a press this frame.
		GUI.clicked = click;
		script.SendMessage("OnGUI");
		script.SendMessage("Update");
		var view = script.myCameraTexture;
		return $"{GameObject.Find("debugText").guiText.text} {view.texture.deviceName} {view.transform.localScale} playing:{view.texture.isPlaying} shown:{view.enabled}";
	}

	/// <summary>
	/// Each input line is one frame's click, until input ends.
	/// </summary>
	static void Main (string[] args) {
		Load(args);
		Console.WriteLine(Frame(""));
		while (Console.ReadLine() is string line) Console.WriteLine(Frame(line));
	}
}
