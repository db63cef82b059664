/*
 * Plays sound effects chosen by clip name, looping, through one AudioSource that other code
 * reaches through the static Instance set in Awake.
 */
using UnityEngine;

public class MusicController : MonoBehaviour
{
	public static MusicController Instance;
	public AudioSource source;
	public AudioClip[] effects;

	void Awake ()
	{
		Instance = this;
	}

	public void StopPlaying ()
	{
		source.Stop ();
	}

	public void PlayEffectByNameLooped (string name)
	{
		// If no clip matches, the source is left as it was; with duplicate names the last match
		// ends up as the clip.
		foreach (AudioClip clip in effects)
		{
			if (clip.name == name)
			{
				source.clip = clip;
				source.loop = true;
				source.Play ();
			}
		}
	}
}
