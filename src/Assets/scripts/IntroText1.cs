/*
 * Supplies the first intro chapter: a narrative block with one response. Its next key,
 * "IntroText2", is turned into the following chapter by DisplayManager.sendResponseIntro.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

public class IntroText1 : IntroText
{
    public override IntroMessage setup()
    {
        string text = " You weren’t born. \n\n You were designed to ensure the integrity of LifeCHIP.\n\n With LifeCHIP, people can order take-away with a thought. They are be identifiable as citizens, and as credit cards.\n\n Every time they fundamentally alter the code base, everyone receives new features. You ensure these updates are safe.\n\n If it wasn’t for you, the 2.3.4 LifeChip Shopping Cart update would have killed millions.\n\n";
        // This must match a class name, because sendResponseIntro creates the next chapter by
        // passing it to System.Type.GetType.
        string nextKey = "IntroText2";
        var responses = new List<string>();
        responses.Add("You are valued.");

        return new IntroMessage(text, nextKey, responses);
    }
}
