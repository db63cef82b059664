/*
 * Holds an inspector-assigned array of button objects; Start and Update contain no code.
 */
using UnityEngine;


public class MoreAppsButton : MonoBehaviour 
{
	public GameObject[] Buttons; 
	public void Start () {
	}
	
	public void Update () {
	}
}
