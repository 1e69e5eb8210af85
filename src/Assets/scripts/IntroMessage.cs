/*
 * Carries text, a next key, response labels and an optional save key; TestConvo.finish builds one
 * for DisplayManager.displayIntroMessage.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class IntroMessage {
	public string text;
	public string nextKey;
	public List<string> responses;
	public string saveID;

	/// <summary>
	/// saveKey defaults to null when omitted.
	/// </summary>
	public IntroMessage(string inputDialogue, string nextStep, List<string> inputResponses, string saveKey = null){
		responses = inputResponses;
		nextKey = nextStep;
		text = inputDialogue;
		saveID = saveKey;
	}
	
	public IntroMessage() {
		text = "";
		nextKey = "";
		responses = new List<string>();
		saveID = null;
	}

	public override string ToString() {
		return text;
	}
}
