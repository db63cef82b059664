/*
 * Holds recording and playback fields for sample data; Start zeroes the three timers and clears
 * both flags, while Update and PrepareData contain no code.
 */
using UnityEngine;

public class Recorder : MonoBehaviour 
{
	private int offset;
	private float[] samples;

	private int recordStartPosition;
	private int recordEndPosition;
	
	private float recordLimitTimer;
	private float recordStartTimer;
	private float recordEndTimer;
	
	private bool isPlayback;
	private bool isRecording;

	void Start () 
	{
		recordLimitTimer=0;
		recordStartTimer=0;
		recordEndTimer=0;
		
		isPlayback=false;
		isRecording=false;
	}
	
	void Update () 
	{

	}

	private void PrepareData(float scale)
	{

	}
}
