/*
 * Shows one intro chapter and reports the player's pick. setIntroUI fills the text fields from an
 * IntroMessage and keeps it. returnAnswer takes the chosen index, records it in StateManager under
 * the message's saveID when one is set, passes nextKey to DisplayManager, and then removes the
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class IntroUI : MonoBehaviour {
    public IntroMessage cachedMessage;
    public Text message;
    public Text question1Text;
    public Text question2Text;

    public void setIntroUI(IntroMessage introMessage)
    {
        cachedMessage = introMessage;
        message.text = introMessage.text;
        // Only the first two responses are shown, and a missing one leaves its text field as it
        // was.
        if (introMessage.responses.Count > 0)
            question1Text.text = introMessage.responses[0];
        if (introMessage.responses.Count > 1)
            question2Text.text = introMessage.responses[1];

        RectTransform rectTransform = gameObject.GetComponent<RectTransform>();
        rectTransform.sizeDelta = new Vector2(0, 400);
        rectTransform.offsetMin = new Vector2(0, 0);
        rectTransform.offsetMax = new Vector2(0, 0);
        
    }

    public void returnAnswer(int answer)
    {
        if (cachedMessage.saveID != "" && cachedMessage.saveID != null)
            StateManager.Instance().setChoice(cachedMessage.saveID, answer);
        DisplayManager.Instance().sendResponseIntro(cachedMessage.nextKey);
        Destroy(gameObject);
    }
}
