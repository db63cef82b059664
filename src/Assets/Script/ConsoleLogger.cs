/*
 * Copies every Unity log message into a numbered text file under the app's data folder and shows
 * an on-screen button that uploads that file. Start picks the first free file name, the log
 * callback registered in OnEnable appends to that file, and sendlog posts the file as a form
 * upload.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;


public class ConsoleLogger : MonoBehaviour {
	private string logFile;
	private int i = 0;
	bool butHidden;
	private bool logWinHidden = true;
	private string fileNumber = "0";

	void Start () 
	{
		DontDestroyOnLoad (this.gameObject);
		do 
		{
			// Tries MM_NDRD_0.log, MM_NDRD_1.log and so on, leaving i one past the chosen number;
			// with files 0 and 1 present, the loop stops at 2 with i = 3.
			logFile = GetDataPath()+"/MM_NDRD_"+(i++)+".log";
		}
		while (File.Exists (logFile));

		fileNumber = (i-1).ToString();
		Debug.Log (logFile);
	}

	private string GetDataPath()
	{
		String dataPath = null;
		
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			// On iPhone this drops the last 20 characters of dataPath and appends Documents.
			dataPath = Application.dataPath.Substring (0, Application.dataPath.Length - 20) +"Documents";
		}
		else 
		{
			dataPath = Application.persistentDataPath;
		}
		return dataPath;
	}

	void Update () {

	}

	void OnEnable () {
		Application.RegisterLogCallback(HandleLog);
	}
	
	void OnGUI()
	{
		GUILayout.BeginVertical ();
		GUILayout.BeginHorizontal();
		GUILayout.Space (100);
		GUILayout.Label ("LogFile: MM_NDRD_"+(i-1)+".log");
		GUILayout.EndHorizontal ();
		GUILayout.BeginHorizontal();
		GUILayout.Space (100);
		if (GUILayout.Button ("Send log"))
		{
			StartCoroutine (sendlog ());
		}
		GUILayout.EndHorizontal ();
		GUILayout.EndVertical ();
	}


	IEnumerator sendlog()
	{
		WWWForm form = new WWWForm ();
		form.AddBinaryData ("logfile", File.ReadAllBytes (GetDataPath () + "/MM_NDRD_" + fileNumber + ".log"), "MM_NDRD_" + fileNumber, "text/plain");
		WWW req = new WWW ("http://logs.example/MMLog.php", form);
		yield return req;
		
		Debug.Log (req.text);
	}

	void OnDisable()
	{
		Application.RegisterLogCallback(null);
	}

	void HandleLog(string logString, string stackTrace, LogType type)
	{
		File.AppendAllText(logFile, "----------------Log Message--------------\r\n" + logString + "\r\n----------------Stack Trace--------------\r\n" + stackTrace +"\r\n=====================================\r\n\r\n");
	}
}
