/*
 * Base for scripted conversations: the constructor calls the virtual setup, so subclasses fill
 * interactions at creation. ConversationManager takes the interactions front first, then calls
 * finish and loads nextStep.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Conversation {
	public List<Interaction> interactions;
	public string nextStep;

	public virtual void setup() {
	}

	public virtual void finish() {
	}

	public Conversation() {
		setup ();
	}

	public void addMessageAndAnswer(List<Message> messages, Answer answer) {
		if(interactions == null) {
			interactions = new List<Interaction>();
		}
		interactions.Add (new Interaction(ObjectCopier.Clone(messages), ObjectCopier.Clone(answer)));
	}

	public Type baseClass() {
		return typeof(Conversation);
	}
}
