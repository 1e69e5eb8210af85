/*
 * One conversation step: ConversationManager queues each message in order, then the answer that
 * ends the step.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Interaction
{
	public List<Message> messages;
	public Answer answer;

	public Interaction(List<Message> inputMessages, Answer inputAnswer) {
		messages = inputMessages;
		answer = inputAnswer;
	}

	public Interaction() {
		messages = new List<Message>();
		answer = new Answer();
	}
}
