/*
 * Shows or hides the Lock object and all its children; Unlocked is not referenced by either
 * method.
 */
using UnityEngine;


public class LockedButtonController : MonoBehaviour 
{
	public GameObject Lock;
	public GameObject Unlocked;
	
	public void Locking()
	{
		Lock.SetActiveRecursively (true);
	}

	public void Unlocking()
	{
		Lock.SetActiveRecursively (false);
	}
}
