/*
 * Runs the in-game HUD and the end-of-level flow. OnGUI switches on Mode: 0 keeps the player
 * active and shows its HP on the armor text mesh, 1 freezes the player and starts the failure
 * sequence, and 2, set by Escape, only freezes the player. Update starts the success sequence when
 * the static count reaches the target for the loaded level. Each end sequence waits two seconds,
 * shows a dialog from the main camera and stops time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GameUI : MonoBehaviour {



	public GUISkin skin;
	public Texture2D Logo;
	public int Mode = 0;
	
	GameManager game;
	PlayerController play;
	WeaponController weapon;
	
	public TextMesh armor;
	bool ending;

	

	void Start(){
	
	// count is static and keeps its value between scenes, so it is reset here to restart the
	// tally.
	count = 0;
	
	game = (GameManager) FindObjectOfType(typeof(GameManager));
	play = (PlayerController) FindObjectOfType(typeof(PlayerController));
	weapon = play.GetComponent<WeaponController>();
	}
		
	void Update()
	{
	if(ending) return;

	
	if(Application.loadedLevel == 3 && count == 1)
	{
	StartCoroutine("lvlComplete");
	}	
	
		if(Application.loadedLevel == 4 && count == 2)
	{
	StartCoroutine("lvlComplete");
	}	

			if(Application.loadedLevel == 5 && count == 3)
	{
	StartCoroutine("lvlComplete");
	}

				if(Application.loadedLevel == 6 && count == 4)
	{
	StartCoroutine("lvlComplete");
	}

	// Every level index from 7 upward uses the same target of 5.
	if(Application.loadedLevel >= 7 && count == 5)
	{
	StartCoroutine("lvlComplete");
	}
	}
	
	
	public static int count = 0;
	
	
	public void OnGUI () 
	{
		if(skin)
		GUI.skin = skin;
		
		switch(Mode)
		{
			case 0:
		
			if(Input.GetKeyDown(KeyCode.Escape))
			Mode = 2;
			
			
					if(play)
					{
		
						play.Active = true;
						GUI.skin.label.alignment = TextAnchor.UpperLeft;
						GUI.skin.label.fontSize = 30;
					
						armor.text = play.GetComponent<DamageManager>().HP.ToString();
					
						GUI.skin.label.alignment = TextAnchor.UpperLeft;
					}
					else
					{
						play =(PlayerController) FindObjectOfType(typeof(PlayerController));
						if(play) weapon = play.GetComponent<WeaponController>();
					}
			
				break;
				
			case 1:
			
			if(play) 
			play.Active = false;
			
			if(!ending) StartCoroutine("lvlfailed");
			
				break;
				
			case 2:
			
			if(play) 
			play.Active = false;
				break;
			
		}

	
	}
	
	
	IEnumerator lvlfailed()
	{
		// StartCoroutine runs up to the first yield at once, so ending is set immediately and
		// stops Update and case 1 from starting a second sequence.
		ending = true;
		yield return new WaitForSeconds(2);
		
		GameObject.FindWithTag("MainCamera").GetComponent<GameDialogs>().Dia_Failed();
		
		Time.timeScale = 0;
		
	}
	
	
	IEnumerator lvlComplete()
	{
		ending = true;
		yield return new WaitForSeconds(2);
		
		Time.timeScale = 0;
		GameObject.FindWithTag("MainCamera").GetComponent<GameDialogs>().Dia_Success();

		
		Time.timeScale = 0;
		
	}
}
