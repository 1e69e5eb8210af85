/*
 * Supplies the second intro chapter with a single response. Its next key, "IntroText3", is looked
 * up as a type name by DisplayManager.sendResponseIntro, which loads a conversation instead if
 * that fails.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

public class IntroText2 : IntroText
{
    public override IntroMessage setup()
    {
        string text = "WAVETek’s Executive Director promotes you to Head of Research. You are the first Synth to make it to level 12. Security has extended your proximity monitor to include the company grounds.   \n\nSynths who are Level 5 and lower, are bug testing devices for the LifeCHIPs.\n\n";
        string nextKey = "IntroText3";
        var responses = new List<string>();
        responses.Add("That’s how you met February.");

        return new IntroMessage(text, nextKey, responses);
    }
}
