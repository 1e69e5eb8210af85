using UnityEngine;
using System.Collections.Generic;
using System;

public class ConversationManager : MonoBehaviour {
	private static ConversationManager instance;

	public Dictionary<string, int> nameToConversationMap;
	public List<Conversation> conversations;

	public String ConvoToLoad;

	/// <summary>
	/// Looks up the scene object named ConversationManager once and caches it.
	/// </summary>
	public static ConversationManager Instance () {
		// Setup The singleton
		if(instance == null) {
			instance = GameObject.Find("ConversationManager").GetComponent<ConversationManager>();
		}
		if(instance == null) {
			Debug.LogError("Can't find ConversationManager!");
		}

		return instance;
	}

	// Use this for initialization
	void Start () {
		nameToConversationMap = new Dictionary<string, int>();
		conversations = new List<Conversation>();

		loadDefaultConversation();
	}

	public void loadIntroText() {
		DisplayManager.Instance().sendResponseIntro(ConvoToLoad);
	}
	
	public void loadDefaultConversation() {
		// The person key is always "february". ConvoToLoad must be the exact name of a
		// Conversation subclass.
		LoadConversation("february", ConvoToLoad);
	}

	//Set a conversation for a person to have.
	public void LoadConversation(string personName, string conversationName) {
		DisplayManager.Instance().introContainer.SetActive(false);
		DisplayManager.Instance().messengerWindow.SetActive(true);

		DisplayManager.currentConversation = personName;
		Debug.Log("Loading conversation: " + conversationName);
		// The name is looked up as a type, so every nextStep value must match a Conversation
		// subclass name exactly.
		Type t = Type.GetType(conversationName);
		Conversation newConvo = Activator.CreateInstance(t) as Conversation;
		// Replaces whatever conversation this person had before. nameToInt registers a new name
		// first, so the index exists.
		conversations[nameToInt(personName)] = newConvo;
		progressConversation(personName);
	}

	/// <summary>
	/// Indices are handed out in order of first use: the first name gets 0, the second gets 1. The
	/// map and the list grow together.
	/// </summary>
	private int nameToInt(string name) {
		// Check if name is in our map. If not, create a new entry.
		int num = 0;
		if(!nameToConversationMap.ContainsKey(name)) {
			num = conversations.Count;
			nameToConversationMap.Add(name, num);
			conversations.Add(new Conversation()); // Start with empty conversation
		} else {
			num = nameToConversationMap[name];
		}
		return num;
	}

	// Progress the conversation for a person, or topic.
	public void progressConversation(string personName) {
		// Get the int value for the name map
		Conversation convo = conversations[nameToInt(personName)];
		// Add the entire block into the queue to deliver upto and including the answer, which is the end of the interaction.
		// Or, move to the next step.
		if(convo.interactions.Count > 0) {	
			for(int i = 0; i < convo.interactions[0].messages.Count; i++) {
				DisplayManager.Instance().addNarrativeBlock(personName, convo.interactions[0].messages[i]);
			}
			DisplayManager.Instance().addNarrativeBlock(personName, convo.interactions[0].answer);
			convo.interactions.RemoveAt(0);
		} else {
			convo.finish();
			if(convo.nextStep != null && convo.nextStep != "") {
				LoadConversation(personName, convo.nextStep);
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
