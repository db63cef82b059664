/*
 * Turns curTransform to face target on every frame.
 */
using UnityEngine;


public class LookAtTarget : MonoBehaviour {

	public Transform curTransform;
    public Transform target;

	void Start () {
	}

	void Update () {
		curTransform.LookAt (target);
	}
}
