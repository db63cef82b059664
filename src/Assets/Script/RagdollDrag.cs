/*
 * Component whose Start and Update are empty, so it adds no per-frame behaviour.
 */
using UnityEngine;


public class RagdollDrag : MonoBehaviour {
	
	void Start () {

	}
	
	void Update () {

	}
}
