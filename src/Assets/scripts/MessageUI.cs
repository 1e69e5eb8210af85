/*
 * Sets a chat bubble's text and places it. The top edge sits position units down, so position 250
 * gives offsetMax (0, -250), and the height is size minus 10, which is 100 with the default.
 */
using UnityEngine;
using UnityEngine.UI;

public class MessageUI : MonoBehaviour {
    public Text textBox;
    public void setMessage(float position, string message, float size=110){
        textBox.text = message;
        Debug.Log("Delivering text: " + message);
        RectTransform rectTransform = gameObject.GetComponent<RectTransform>();
        rectTransform.offsetMin = new Vector2(0, 0);
        rectTransform.offsetMax = new Vector2(0, position*-1);
        rectTransform.sizeDelta = new Vector2(0, size-10);
    }

    void Awake () {
	
	}
}
