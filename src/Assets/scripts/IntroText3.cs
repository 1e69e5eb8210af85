/*
 * Builds the third intro screen: narrative text, the key of the conversation to load next, and the
 * response labels, packed together into one IntroMessage.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

public class IntroText3 : IntroText
{
    public override IntroMessage setup()
    {
        string text = "February.8324 is a Level 5 testing device. Every LifeCHIP update is tested on her before it reaches anyone else.\n\nYou run her testing rounds. After one of them, a message from her arrives on your LifePAD.\n\n";
        string nextKey = "SceneOneActOne";
        var responses = new List<string>();
        // This single response is the only button on the screen; the intro test presses button 1
        // here to reach the chat.
        responses.Add("Read her message.");

        return new IntroMessage(text, nextKey, responses);
    }
}
