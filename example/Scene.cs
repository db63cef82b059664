/*
 * Builds a scene without the engine that wires the game scripts to stub objects and drives them
 * one frame at a time. The constructor sends Awake, OnEnable and Start, and Frame sends Update and
 * OnGUI. Each message reaches every script in list order before the next message is sent, so all
 * Awake calls finish before any Start. Main runs thirty one-second frames and logs the head
 * direction, shadow, lock, dance flags and music after each one.
 */
using UnityEngine;

public class Scene
{
	public Transform target = new Transform (), head = new Transform (), shadow = new Transform { position = new Vector3 (0, -0.1f, 0) };
	public LockedButtonController button = new LockedButtonController { Lock = new GameObject () };
	public AudioSource source = new AudioSource ();
	public Zombie zombie = new Zombie { animator = new Animator () };
	MonoBehaviour[] scripts;

	public Scene ()
	{
		scripts = new MonoBehaviour[] { new LookAtTarget { curTransform = head, target = target }, new PosFromTarget { curTransform = shadow, target = target }, button,
			new ConsoleLogger (), new MusicController { source = source, effects = new[] { new AudioClip { name = "Dance" } } }, zombie };
		Send ("Awake", "OnEnable", "Start");
	}

	void Send (params string[] messages)
	{
		foreach (string message in messages)
			foreach (MonoBehaviour script in scripts)
				script.SendMessage (message);
	}

	public void Frame (float seconds, int buttonDown = -1, string clicked = null)
	{
		Time.deltaTime = seconds;
		// A value of -1 means no button is pressed, because GetMouseButtonDown only compares the
		// index it is given with this value.
		Input.buttonDown = buttonDown;
		GUILayout.clicked = clicked;
		Send ("Update", "OnGUI");
	}

	public static void Main ()
	{
		Scene scene = new Scene ();
		Animator animator = scene.zombie.animator;
		for (int second = 1; second <= 30; second++)
		{
			// For example, second 7 puts the target at (2, 0, 4); x cycles from 0 to 4 and y from
			// -1 to 1.
			scene.target.position = new Vector3 (second % 5, second % 3 - 1, 4);
			if (second == 10)
				scene.button.Unlocking ();
			if (second == 20)
				scene.button.Locking ();
			// Only the last frame presses mouse button 0 and clicks the "Send log" button.
			scene.Frame (1, second == 30 ? 0 : -1, second == 30 ? "Send log" : null);
			Debug.Log (second + "s: head " + scene.head.forward + ", shadow " + scene.shadow.position + ", lock " + scene.button.Lock.active + ", dance "
				+ animator.GetBool ("dance1") + "/" + animator.GetBool ("dance2") + "/" + animator.GetBool ("dance3") + ", music " + scene.source.isPlaying);
		}
	}
}
