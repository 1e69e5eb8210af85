/*
 * Fills a choice panel's text slots from the short answers. On click it records the picked index,
 * sends the matching long text and reply back through DisplayManager, and then destroys itself.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;

public class AnswerUI : MonoBehaviour {

	public List<Text> answerText;
	public string questionTitle;
	public string convoReturnName;
	public List<Message> responses;
	public List<string> answerLong;

	public void setAnswers (string convoName, string questionName, List<string> answers, List<Message> responseList, List<string> inputAnswerLong) {
		answerLong = inputAnswerLong;
		responses = responseList;
		convoReturnName = convoName;
		questionTitle = questionName;
		
		// An empty answer list, as from new Answer(), moves the conversation straight on with no
		// input and removes the panel.
		if(answers == null || answers.Count == 0) {
			Debug.Log("Nothing to ask, mocing on.");
			ConversationManager.Instance().progressConversation(convoName);
			Destroy (gameObject);
			return;
		}

		for(int i = 0; i < answers.Count; i++) {
			// Answers beyond the available text slots stop the filling and skip the layout step
			// below.
			if(i >= answerText.Count) {
				Debug.Log("That's too many questions.");
				return;
			}
			answerText[i].text = answers[i];
		}

		RectTransform r = gameObject.GetComponent<RectTransform> ();
		r.offsetMin = new Vector2(0f,0f);
		r.offsetMax = new Vector2(0f,0f);
		r.sizeDelta = new Vector2 (0f, 150f);
	}

	public void returnAnswer(int answer) {
		if(questionTitle != null && questionTitle != "") {
			StateManager.Instance().setChoice(questionTitle, answer);
		}
		// One index selects from both responses and answerLong, so each must have at least as many
		// entries as the shown answers.
		DisplayManager.Instance ().sendResponse (convoReturnName, responses [answer], new PlayerMessage(answerLong[answer], 1f));
		Destroy (gameObject);
	}
}
