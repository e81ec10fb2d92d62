// Unity engine stand-in: only what WebCameraScript uses.
global using Vector3 = System.Numerics.Vector3;
global using Rect = System.Drawing.RectangleF;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Transform { public Vector3 localScale = Vector3.One; }
public class GUIText { public string text; }
public class GameObject {
	static Dictionary<string, GameObject> named = new();
	public GUIText guiText = new();
	public GameObject (string name) => named[name] = this;
	/// <summary>
	/// An unknown name throws here, unlike Unity, which returns null.
	/// </summary>
	public static GameObject Find (string name) => named[name];
}
public class MonoBehaviour { public void SendMessage (string methodName) => GetType().GetMethod(methodName, Instance | NonPublic).Invoke(this, null); }
public class GUITexture {
	public bool enabled = true;
	public Transform transform = new();
	public WebCamTexture texture;
}
public static class Screen { public const int width = 640, height = 480; }
public static class GUI {
	public static string clicked;
	/// <summary>
	/// Draws nothing, unlike Unity; reports a press whenever the label equals GUI.clicked.
	/// </summary>
	public static bool Button (Rect position, string text) => text == clicked;
}
public struct WebCamDevice { public string name; public bool isFrontFacing; }
public class WebCamTexture {
	public static WebCamDevice[] devices;
	public string deviceName;
	public bool isPlaying;
	public WebCamTexture (string deviceName, int requestedWidth, int requestedHeight) => this.deviceName = deviceName;
	public WebCamTexture (int requestedWidth, int requestedHeight) { }
	public void Play () => isPlaying = true;
	public void Stop () => isPlaying = false;
}
