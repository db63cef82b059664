// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;

namespace UnityEngine;

public class Object { public string name; public static void DontDestroyOnLoad (Object target) {} }
public class GameObject : Object { public bool active = true; public void SetActiveRecursively (bool state) { active = state; } }
/// <summary>
/// Only this component is searched, and a missing method is silently ignored; Unity sends the
/// message to every component on the GameObject and by default reports an error when no receiver
/// exists.
/// </summary>
public class Component : Object { public GameObject gameObject; public void SendMessage (string methodName) { GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null); } }
/// <summary>
/// Runs the whole coroutine at once, whereas Unity resumes it over later frames.
/// </summary>
public class MonoBehaviour : Component { public void StartCoroutine (System.Collections.IEnumerator routine) { while (routine.MoveNext ()) {} } }
public struct Vector3
{
	public float x, y, z;
	public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public override string ToString () { return $"({x:F1}, {y:F1}, {z:F1})"; }
}
public class Transform : Component
{
	public Vector3 position, forward;
	public void LookAt (Transform target)
	{
		Vector3 to = target.position;
		float x = to.x - position.x, y = to.y - position.y, z = to.z - position.z, length = MathF.Sqrt (x * x + y * y + z * z);
		forward = new Vector3 (x / length, y / length, z / length);
	}
}
public class Animator : Component
{
	Dictionary<string, bool> parameters = new Dictionary<string, bool> ();
	public void SetBool (string name, bool value) { parameters[name] = value; }
	public bool GetBool (string name) { return parameters.GetValueOrDefault (name); }
}
public class AudioClip : Object {}
public class AudioSource : Component { public AudioClip clip; public bool loop, isPlaying; public void Play () { isPlaying = true; } public void Stop () { isPlaying = false; } }
public static class Time { public static float deltaTime; }
public static class Input { public static int buttonDown = -1; public static bool GetMouseButtonDown (int button) { return button == buttonDown; } }
public enum RuntimePlatform { OSXPlayer, IPhonePlayer }
public enum LogType { Log }
public static class Application
{
	public static RuntimePlatform platform;
	public static string dataPath, persistentDataPath = ".";
	internal static Action<string, string, LogType> logCallback;
	public static void RegisterLogCallback (Action<string, string, LogType> handler) { logCallback = handler; }
}
public static class Debug { public static void Log (object message) { Console.WriteLine (message); Application.logCallback?.Invoke (message + "", Environment.StackTrace, LogType.Log); } }
public static class GUILayout
{
	public static string clicked;
	public static void BeginVertical () {} public static void EndVertical () {}
	public static void BeginHorizontal () {} public static void EndHorizontal () {} public static void Space (float pixels) {}
	public static void Label (string text) { Console.WriteLine (text); }
	public static bool Button (string text) { Console.WriteLine ("[" + text + "]"); return text == clicked; }
}
public class WWWForm : MultipartFormDataContent
{
	public void AddBinaryData (string fieldName, byte[] contents, string fileName, string mimeType) { Add (new ByteArrayContent (contents) { Headers = { { "Content-Type", mimeType } } }, fieldName, fileName); }
}
public class WWW
{
	public string text = "";
	/// <summary>
	/// Blocks until the reply arrives and leaves text empty on failure; Unity's WWW downloads
	/// asynchronously.
	/// </summary>
	public WWW (string url, WWWForm form) { try { text = new HttpClient ().PostAsync (url, form).Result.Content.ReadAsStringAsync ().Result; } catch (AggregateException) {} }
}
