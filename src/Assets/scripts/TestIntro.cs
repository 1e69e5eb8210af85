using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

public class TestIntro : IntroText
{
    public override IntroMessage setup()
    {
        string text = "intro narrative";
        string nextKey = "TestConvo";
        string r = "Option 1";
        string r2 = "Option 2";
        var r3 = new List<string>();
        r3.Add(r);
        r3.Add(r2);

        return new IntroMessage(text, nextKey, r3);
    }
}
