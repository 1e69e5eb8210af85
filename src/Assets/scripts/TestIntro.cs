/*
 * Supplies a two-option test chapter. If "TestConvo" cannot be created as an IntroText type,
 * sendResponseIntro loads it as a conversation instead.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

public class TestIntro : IntroText
{
    public override IntroMessage setup()
    {
        string text = "intro narrative";
        string nextKey = "TestConvo";
        var responses = new List<string>();
        responses.Add("Option 1");
        responses.Add("Option 2");

        return new IntroMessage(text, nextKey, responses);
    }
}
