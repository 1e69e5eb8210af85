/*
 * Queues narrative items and, once Time.time passes the gate in nextDisplay, shows one per frame:
 * Message and PlayerMessage become stacked text rows and Answer becomes a choice panel. Each
 * Message's pause pushes the gate forward. When a Message or PlayerMessage empties the queue,
 * ConversationManager is asked for the next interaction. An Answer instead leaves the queue
 * waiting until sendResponse adds the player's line and the reply. messageOffset keeps the running
 * height so rows stack and the messenger window grows with them.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

public class ChatDisplay : MonoBehaviour {
	public string chatName;
	public GameObject textPrefab;
	public GameObject answerPrefab;
	public GameObject playerMessagePrefab;
	public GameObject chatContainer;
	/// <summary>
	/// Height of each text row; with 330, the third row starts at 660 and the window becomes 990
	/// tall.
	/// </summary>
	public float size = 330f;
	/// <summary>
	/// Time.time after which Update may show the next item; only Message entries move it forward.
	/// </summary>
	public float nextDisplay = 0f;
	private float messageOffset;
	/// <summary>
	/// Holds Message, Answer and PlayerMessage objects; null until the first block arrives and
	/// again after clearChat.
	/// </summary>
	private List<System.Object> displayList;

	public void displayIntro() {
		return;
	}

	public void addNarrativeBlock(System.Object block) {
		if(displayList == null) {
			displayList = new List<System.Object>();
		}
		Debug.Log ("Adding block " + block.ToString ());
		displayList.Add (block);
	}

	public void clearChat() {
		//Destroy all children of chatContainer
		for(int i = chatContainer.transform.childCount - 1; i >= 0; i--) {
			Destroy(chatContainer.transform.GetChild(i).gameObject);
		}

		// Dropping the queue and zeroing the offset makes new rows start from the top again.
		displayList = null;
		messageOffset = 0;
	}

	public void deliverText(string text) {
		GameObject go = Instantiate(textPrefab);
		go.transform.SetParent(chatContainer.transform);
		MessageUI ui = go.GetComponent<MessageUI>();
		ui.setMessage(messageOffset, text, size);
		messageOffset += size;
		// Grow the messenger window to the summed height of all rows.
		DisplayManager.Instance().messengerWindow.GetComponent<RectTransform>().sizeDelta = new Vector2(0,messageOffset);
	}

	/// <summary>
	/// The answer panel takes no row, so messageOffset is left unchanged.
	/// </summary>
	public void deliverAnswer(string answerName, List<string> answers, List<Message> responses, List<string> answersLong) {
		GameObject go = Instantiate(answerPrefab);
		go.transform.SetParent(chatContainer.transform);
		AnswerUI ui = go.GetComponent<AnswerUI>();
		ui.setAnswers(chatName, answerName, answers, responses, answersLong);
	}

	public void deliverPlayerText(string text) {
		GameObject go = Instantiate(playerMessagePrefab);
		go.transform.SetParent(chatContainer.transform);
		MessageUI ui = go.GetComponent<MessageUI>();
		ui.setMessage(messageOffset, text, size);
		messageOffset += size;
		DisplayManager.Instance().messengerWindow.GetComponent<RectTransform>().sizeDelta = new Vector2(0, messageOffset);
	}

	// Use this for initialization
	void Awake () {
		messageOffset = 0f;
	}

	private void askForNextContent() {
		ConversationManager.Instance ().progressConversation (chatName);
	}

	public void sendResponse(Message response, PlayerMessage playerLongAnswer) {
		// Player line goes first so it shows before the reply; this is how the queue refills after
		// an Answer.
		displayList.Add (playerLongAnswer);
		displayList.Add (response);
	}

	// Update is called once per frame
	void Update () {
		if(displayList != null && displayList.Count > 0 && nextDisplay < Time.time) {
			// Dispatch compares exact runtime types, so a subclass of these three matches no
			// branch.
			Type nextType = displayList[0].GetType();
			if(nextType == typeof(Message)) {
				Message top = displayList[0] as Message;
				deliverText(top.text);
				nextDisplay = Time.time + top.pauseForSecondsAfter;
				displayList.RemoveAt(0);
				// Progress only after the last item; if an Answer is still queued, the
				// conversation waits for the player instead.
				if(displayList.Count == 0) {
					ConversationManager.Instance ().progressConversation (chatName);
				}
			} else if(nextType == typeof(Answer)) {
				Answer top = displayList[0] as Answer;
				deliverAnswer(top.answerName, top.answersShort, top.response, top.answersLong);
				// No progress here: the panel's click, or its empty-answer path, moves things on.
				displayList.RemoveAt(0);
			} else if(nextType == typeof(PlayerMessage)) {
				PlayerMessage top = displayList [0] as PlayerMessage; 
				deliverPlayerText(top.text);
				displayList.RemoveAt (0);
				if (displayList.Count == 0) {
					ConversationManager.Instance ().progressConversation (chatName);
				}
			}
		}
	}
}
