/*
 * Keeps curTransform on target's x and z each frame; y follows target only below -0.2 and
 * otherwise stays at its starting height.
 */
using UnityEngine;


public class PosFromTarget : MonoBehaviour {

	public Transform curTransform;
	public Transform target;
	private float normalYPos;

	void Start () 
	{
		normalYPos = curTransform.position.y;
	}

	void Update () 
	{
		curTransform.position = new Vector3 (target.position.x, target.position.y<-0.2f? target.position.y:normalYPos, target.position.z);
	}
}
