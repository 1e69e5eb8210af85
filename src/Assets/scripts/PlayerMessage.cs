/*
 * Player's posted text; kept a separate type because ChatDisplay dispatches on exact type, and its
 * Update does not read this pause.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerMessage {
	public string text;
	public float pauseForSecondsAfter;
	
	public PlayerMessage(string inputDialogue, float inputPauseForSecondsAfter){
		text = inputDialogue;
		pauseForSecondsAfter = inputPauseForSecondsAfter;
	}
	
	public override string ToString() {
		return text;
	}
}
