/*
 * Twelve dialogue steps. Only the first opens with a message, "Cam!"; from the second step on, m
 * stays empty, so each option panel appears right after the previous reply. Every answerName is
 * empty, so no pick is recorded. Where an answer has two options, the replies are read by the same
 * index as the buttons.
 */
using System.Collections.Generic;
using UnityEngine;

public class SceneTwo : Conversation {
	public override void finish() {
		// An empty nextStep fails ConversationManager's non-empty check, so no conversation is
		// loaded after this scene.
		nextStep = "";
	}
	
	public override void setup() {
		List<Message> m = new List<Message>();
		m.Add (new Message ("Cam!", 1));
		List<string> tmpShort = new List<string>();
		tmpShort.Add ("Is something wrong?");
		
		List<string> tmpLong = new List<string>();
		tmpLong.Add("Is something wrong?");
		
		List<Message> resp = new List<Message>();
		resp.Add(new Message("No, I’m just glad I got to see you today, even if it was just for testing.", 1f));
		// First step: "Cam!" is queued before this single option.
		Answer a = new Answer(tmpShort, tmpLong, resp);
		a.answerName = "";
		addMessageAndAnswer(m, a);
		
		// Reassigned once here and never filled again, so steps two to twelve queue only their
		// answers.
		m = new List<Message>();
		List<string> tmpShort2 = new List<string>();
		tmpShort2.Add ("Me too.");
		
		List<string> tmpLong2 = new List<string>();
		tmpLong2.Add ("Me too.");
		
		List<Message> resp2 = new List<Message>();
		resp2.Add (new Message("I don’t understand why you can’t come visit me. You’re not going to get in trouble!", 1f));
		// Single option, so returnAnswer only receives index 0 and only resp2[0] is read.
		a = new Answer(tmpShort2, tmpLong2, resp2);
		a.answerName = "";
		addMessageAndAnswer(m, a);
		
		List<string> tmpShort3 = new List<string>();
		tmpShort3.Add ("My interest in you is to be strictly scientific.");
		tmpShort3.Add ("Level 12’s can get into trouble. Security would see me.");
		
		List<string> tmpLong3 = new List<string>();
		tmpLong3.Add ("My interest in you is to be strictly scientific.");
		tmpLong3.Add ("Level 12’s can get into trouble. Security would see me.");
		
		List<Message> resp3 = new List<Message>();
		resp3.Add(new Message("“Strictly.” Is it, STRICTLY SCIENTIFIC FEB?", 1f));
		resp3.Add(new Message("You are trouble, you just don’t know it yet.", 1f));
		// Index 0 gets the "Strictly" reply; index 1 gets "You are trouble...".
		a = new Answer(tmpShort3, tmpLong3, resp3);
		a.answerName = "";
		addMessageAndAnswer(m, a);
		
		
		List<string> tmpShort4 = new List<string>();
		tmpShort4.Add("The Executive Director would see this interaction as a mistake. A flaw.");
		
		List<string> tmpLong4 = new List<string>();
		tmpLong4.Add("The Executive Director would see this interaction as a mistake. A flaw.");
		
		List<Message> resp4 = new List<Message>();
		resp4.Add (new Message("I just miss you, that’s all.", 1f));
		a = new Answer(tmpShort4, tmpLong4, resp4);
		a.answerName = "";
		addMessageAndAnswer(m, a);
		
		List<string> tmpShort5 = new List<string>();
		tmpShort5.Add("I don’t understand.");
		
		List<string> tmpLong5 = new List<string>();
		tmpLong5.Add("I don’t understand.");
		
		List<Message> resp5 = new List<Message>();
		resp5.Add (new Message("What?", 1f));
		a = new Answer(tmpShort5, tmpLong5, resp5);
		a.answerName = "";
		addMessageAndAnswer(m, a);
		
		List<string> tmpShort6 = new List<string>();
		tmpShort6.Add("Miss me?");
		
		List<string> tmpLong6 = new List<string>();
		tmpLong6.Add("Miss me?");
		
		List<Message> resp6 = new List<Message>();
		resp6.Add (new Message("Don’t give me that now! You spend enough time with people, you think about them when they’re not around.", 1f));
		a = new Answer(tmpShort6, tmpLong6, resp6);
		a.answerName = "";
		addMessageAndAnswer(m, a);
		
		List<string> tmpShort7 = new List<string>();
		tmpShort7.Add("I think about you.");
		
		List<string> tmpLong7 = new List<string>();
		tmpLong7.Add("I think about you.");
		
		List<Message> resp7 = new List<Message>();
		// Each single-option step still needs one-entry long and reply lists, because AnswerUI
		// indexes all three together.
		resp7.Add (new Message("Then, you miss me.", 1f));
		a = new Answer(tmpShort7, tmpLong7, resp7);
		a.answerName = "";
		addMessageAndAnswer(m, a);

		List<string> tmpShort8 = new List<string>();
		tmpShort8.Add("Yes. I think I do.");
		tmpShort8.Add("That’s a human thing, isn’t it? “Missing”");
		
		List<string> tmpLong8 = new List<string>();
		tmpLong8.Add("I think about you.");
		tmpLong8.Add("That’s a human thing, isn’t it? “Missing”");
		
		List<Message> resp8 = new List<Message>();
		resp8.Add (new Message("Honestly Cam, you spend so much time pretending to be human, you’d think you’d have human emotions down by now.", 1f));
		// Both replies are identical, so either option leads to the same line.
		resp8.Add (new Message("Honestly Cam, you spend so much time pretending to be human, you’d think you’d have human emotions down by now.", 1f));
		a = new Answer(tmpShort8, tmpLong8, resp8);
		a.answerName = "";
		addMessageAndAnswer(m, a);

		List<string> tmpShort9 = new List<string>();
		tmpShort9.Add("Do you think what we’re doing is wrong?");
		tmpShort9.Add("How are your Orchids?");
		
		List<string> tmpLong9 = new List<string>();
		tmpLong9.Add("Do you think what we’re doing is wrong?");
		tmpLong9.Add("How are your Orchids?");
		
		List<Message> resp9 = new List<Message>();
		resp9.Add (new Message("We’re just talking, Cam. We’re not hurting anyone", 1f));
		// Index 0 answers the question about right and wrong; index 1 answers the one about
		// orchids.
		resp9.Add (new Message("I have pink ones. They’re small and hang in a chain. I love them.", 1f));
		a = new Answer(tmpShort9, tmpLong9, resp9);
		a.answerName = "";
		addMessageAndAnswer(m, a);

		List<string> tmpShort10 = new List<string>();
		tmpShort10.Add("Director is due to replace his flowers soon. I’ll bring you some.");
		tmpShort10.Add("The greenhouse outside is where they grow company flowers.");
		
		List<string> tmpLong10 = new List<string>();
		tmpLong10.Add("Director is due to replace his flowers soon. I’ll bring you some.");
		tmpLong10.Add("The greenhouse outside is where they grow company flowers.");
		
		List<Message> resp10 = new List<Message>();
		resp10.Add (new Message("You can go outside? Take me outside!", 1f));
		// Identical entries again; the pick changes only the player's posted text.
		resp10.Add (new Message("You can go outside? Take me outside!", 1f));
		a = new Answer(tmpShort10, tmpLong10, resp10);
		a.answerName = "";
		addMessageAndAnswer(m, a);

		List<string> tmpShort11 = new List<string>();
		tmpShort11.Add("You need to stop stealing from him.");
		
		List<string> tmpLong11 = new List<string>();
		tmpLong11.Add("You need to stop stealing from him.");
		
		List<Message> resp11 = new List<Message>();
		resp11.Add (new Message("You need to stop getting your circuits in a twist.", 1f));
		// Single option with two replies: AnswerUI indexes replies by the chosen option, so only
		// resp11[0] is ever shown.
		resp11.Add (new Message("I can’t believe we can go outside.", 1f));
		a = new Answer(tmpShort11, tmpLong11, resp11);
		a.answerName = "";
		addMessageAndAnswer(m, a);

		List<string> tmpShort12 = new List<string>();
		tmpShort12.Add("I’ve got another Test coming in, I'll talk to you when I can.");
		
		List<string> tmpLong12 = new List<string>();
		tmpLong12.Add("I’ve got another Test coming in, I'll talk to you when I can.");
		
		List<Message> resp12 = new List<Message>();
		// This 3-second pause is set after the last reply, but progressConversation runs as soon
		// as the queue empties and finds no steps left.
		resp12.Add (new Message("Alright. Bye then.", 3f));
		a = new Answer(tmpShort12, tmpLong12, resp12);
		a.answerName = "";
		addMessageAndAnswer(m, a);
	}
}
