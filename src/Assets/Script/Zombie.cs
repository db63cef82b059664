/*
 * Runs one state per frame, starting with a dance state, and drops it once its Update returns
 * anything but 1.
 */
using UnityEngine;

public class Zombie : MonoBehaviour
{
	public Animator animator;
	public float time;
	private BasicState state;

	void Start ()
	{
		state = new StateDance (this, 1);
	}

	void Update ()
	{
		if (state != null && state.Update () != 1)
			state = null;
	}
}
