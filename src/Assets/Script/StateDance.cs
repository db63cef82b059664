/*
 * Dance state for a Zombie that plays a looped Dance effect and steps the animator through dance
 * bools by elapsed time, leaving the state when the player clicks.
 */
using UnityEngine;

public class StateDance : BasicState
{
	private enum EPhases
	{
		FIRST,
		SECOND,
		THIRD,
		FOURTH
	}
	
	/// <summary>
	/// Each value is the cumulative number of seconds on target.time at which a phase ends; after
	/// 27 the timer resets and the cycle restarts.
	/// </summary>
	private enum AnimState
	{
		FIRST=6,
		SECOND=13,
		THIRD=20,
		FOURTH=27
	}
	
	private EPhases Phase;
	
	public StateDance (Zombie target, int id) : base (target, id)
	{
		MusicController.Instance.StopPlaying ();
		MusicController.Instance.PlayEffectByNameLooped ("Dance");
		target.time = 0;
		Phase = EPhases.FIRST;
	}
	
	public override int Update()
	{
		target.time += Time.deltaTime;
		switch (Phase)
		{
		case EPhases.FIRST:
			if(target.time <= (int)AnimState.FIRST)
			{
				target.animator.SetBool("dance1", true);
				target.animator.SetBool("dance2", false);
			}
			else
			{
				// The phase changes on the first frame past the threshold, for example at time
				// 6.01, and that frame sets no bools.
				Phase = EPhases.SECOND;
			}
			break;
		case EPhases.SECOND:
			if(target.time <= (int)AnimState.SECOND)
			{
				target.animator.SetBool("dance1", false);
				target.animator.SetBool("dance2", true);
			}
			else
			{
				Phase = EPhases.THIRD;
			}
			break;
		case EPhases.THIRD:
			if(target.time <= (int)AnimState.THIRD)
			{
				target.animator.SetBool("dance2", false);
				target.animator.SetBool("dance3", true);
			}
			else
			{
				Phase = EPhases.FOURTH;
			}
			break;
		case EPhases.FOURTH:
			if(target.time <= (int)AnimState.FOURTH)
			{
				target.animator.SetBool("dance3", false);
				target.animator.SetBool("dance2", true);
			}
			else
			{
				Phase = EPhases.FIRST;
				target.time = 0;
			}
			break;
		}
		if (Input.GetMouseButtonDown (0))
		{
			MusicController.Instance.StopPlaying ();
			target.time = 0;
			target.animator.SetBool("dance3", false);
			target.animator.SetBool("dance2", false);
			target.animator.SetBool("dance1", false);
			// After stopping the music and clearing all three dance bools, this returns 0 instead
			// of id.
			return 0;
		}
		return id;
	}
}
