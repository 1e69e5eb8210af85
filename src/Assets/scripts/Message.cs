/*
 * One line of incoming chat text plus how long ChatDisplay waits before showing the next queued
 * item.
 */
using System;
using UnityEngine;

[Serializable]
public class Message {
	public string text;
	public float pauseForSecondsAfter;

	public Message(string inputDialogue, float inputPauseForSecondsAfter){
		text = inputDialogue;
		pauseForSecondsAfter = inputPauseForSecondsAfter;
	}

	public override string ToString() {
		return text;
	}
}
