/*
 * Holds one choice point: answersShort, answersLong and response are parallel lists read by the
 * same index, and answerName is the key a pick is recorded under.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class Answer
{
	public string answerName;
	public List<string> answersShort;
	public List<string> answersLong;
	public List<Message> response;

	public Answer(List<string> inputAnswersShort, List<string> inputAnswersLong, List<Message> responseList)
	{
		answersShort = inputAnswersShort;
		answersLong = inputAnswersLong;
		response = responseList;
	}

	public Answer() {
		answersShort = new List<string>();
		answersLong = new List<string>();
		response = new List<Message>();
	}

	public override string ToString() {
		string retVal = "";
		// Joins the short answers one per line, so answers A and B give A, newline, B, newline.
		for(int i = 0; i < answersShort.Count; i++) {
			retVal = retVal + answersShort[i] + "\n";
		}
		return retVal;
	}
}
