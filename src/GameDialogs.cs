/*
 * Draws a box titled by the last result method called, and nothing until then.
 */
using UnityEngine;

public class GameDialogs : MonoBehaviour {

	string title;

	public void Dia_Failed(){
		title = "Level Failed";
	}

	public void Dia_Success(){
		title = "Level Complete";
	}

	void OnGUI(){
		if(title != null)
		GUILayout.Box(title);
	}
}
