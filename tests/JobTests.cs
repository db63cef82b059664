/*
 * Tests the scripts through a Scene built for each test. xUnit creates a new instance per test, so
 * every test starts right after Awake, OnEnable and Start have run.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests
{
	string folder = Directory.CreateTempSubdirectory ().FullName;
	Scene scene;

	public JobTests ()
	{
		// A log file with index 0 already exists, so the next free index is 1, which the logger
		// test expects.
		File.WriteAllText (folder + "/MM_NDRD_0.log", "");
		// This is set before the Scene is built so that the scripts' startup messages see the
		// temporary folder.
		Application.persistentDataPath = folder;
		scene = new Scene ();
	}

	[Fact]
	public void HeadFacesTarget ()
	{
		scene.target.position = new Vector3 (3, 0, 4);
		scene.Frame (1);
		// The head stays at the origin, so the vector to (3, 0, 4) has length 5 and normalizes to
		// (0.6, 0, 0.8).
		Assert.Equal (new Vector3 (0.6f, 0, 0.8f), scene.head.forward);
	}

	[Fact]
	public void ShadowTakesTargetHeightOnlyBelowLimit ()
	{
		scene.target.position = new Vector3 (2, 1, 5);
		scene.Frame (1);
		Assert.Equal (new Vector3 (2, -0.1f, 5), scene.shadow.position);
		scene.target.position.y = -0.5f;
		scene.Frame (1);
		Assert.Equal (-0.5f, scene.shadow.position.y);
	}

	[Fact]
	public void LockShownOnlyWhenLocked ()
	{
		scene.button.Unlocking ();
		Assert.False (scene.button.Lock.active);
		scene.button.Locking ();
		Assert.True (scene.button.Lock.active);
	}

	[Fact]
	public void LoggerAppendsLogsToFirstFreeFile ()
	{
		// The new log file starts with its own full path followed by "\r\n---".
		Assert.Contains (folder + "/MM_NDRD_1.log\r\n---", File.ReadAllText (folder + "/MM_NDRD_1.log"));
	}

	[Fact]
	public void ZombieDancesByClockUntilTapped ()
	{
		// Eight seconds pass over two frames before the dance and looping music are checked.
		scene.Frame (7);
		scene.Frame (1);
		Assert.True (scene.zombie.animator.GetBool ("dance2") && scene.source.isPlaying && scene.source.loop);
		// Pressing mouse button 0 counts as the tap that stops both the dance and the music.
		scene.Frame (1, 0);
		Assert.False (scene.zombie.animator.GetBool ("dance2") || scene.source.isPlaying);
	}

	[Fact]
	public void SendLogUploadsLogFile ()
	{
		string server = Directory.CreateTempSubdirectory ().FullName;
		// Passing port 0 to the server script makes it print the port it chose on its first line,
		// and uploaded files land in its working directory.
		var python = System.Diagnostics.Process.Start (new System.Diagnostics.ProcessStartInfo ("python3", Path.GetFullPath ("../../../../stubs/logserver.py") + " 0") { WorkingDirectory = server, RedirectStandardOutput = true });
		// HttpClient's default proxy now points at the server, so the stub WWW's post reaches it
		// whatever URL is used.
		System.Net.Http.HttpClient.DefaultProxy = new System.Net.WebProxy ("http://127.0.0.1:" + python.StandardOutput.ReadLine ());
		scene.Frame (1, -1, "Send log");
		python.Kill ();
		Assert.Contains (folder, File.ReadAllText (server + "/MM_NDRD_1"));
	}
}
