/*
 * Routes the game's text to the screen. Intro chapters go into the intro container, and chat
 * messages go to one ChatDisplay per person name, each created on first use by
 * checkChatDisplayExists. Every per-person method runs that check before indexing the dictionary,
 * so callers need no setup call first. An intro answer comes back through sendResponseIntro, which
 * either builds the next IntroText from its type name or hands the key to ConversationManager for
 * the chat last opened by showChat.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class DisplayManager : MonoBehaviour {
    
    /// <summary>
    /// Keyed by person name and created lazily in checkChatDisplayExists, so it stays null until
    /// the first per-person call.
    /// </summary>
    Dictionary<string, ChatDisplay> chatDisplays;
    public GameObject textPrefab;
    public GameObject answerPrefab;
    public GameObject playerMessagePrefab;
    public GameObject chatContainerPrefab;
    public GameObject messengerWindow;
    public GameObject introChoicePrefab;
    public GameObject introContainer;
    static DisplayManager instance;
    List<object> displayList;
    /// <summary>
    /// Set by showChat and used by sendResponseIntro as the conversation to load when an intro key
    /// does not resolve to an IntroText.
    /// </summary>
    public static string currentConversation;

    public static DisplayManager Instance()
    {
        // Looked up once by GameObject name, then cached in the static field for later calls.
        if (instance == null)
            instance = GameObject.Find("DisplayManager").GetComponent<DisplayManager>();
        if (instance == null)
            Debug.LogError("Can't find StateManage!");
        return instance;
    }

    public void loadIntroMessage(IntroMessage messageText) {
        //hide messaging
        messengerWindow.SetActive(false);
        displayIntroMessage(messageText);
    }

    public void displayIntroMessage(IntroMessage message)
    {
        // clear other messages
        foreach (Transform child in introContainer.transform)
        {
            GameObject.Destroy(child.gameObject);
        }
        // display messageText
        GameObject container = Instantiate(introChoicePrefab);
        introContainer.SetActive(true);
        container.transform.SetParent(introContainer.transform);
        container.GetComponent<IntroUI>().setIntroUI(message);
    }

    /// <summary>
    /// The key is treated as a type name. For example, "IntroText2" resolves to that class, and its
    /// setup() result is shown as the next intro panel. Null or empty keys do nothing.
    /// </summary>
    public void sendResponseIntro(string response) {
        if (response == null || response == "")
            return;
        Debug.Log("sending response " + response + " "+ System.Type.GetType(response));
        Debug.Log("checking " + System.Type.GetType(response)+ " == "+ typeof(Conversation)+ " = " +(System.Type.GetType(response) == typeof(Conversation)));
        try
        {
            System.Type objType = System.Type.GetType(response);
            IntroText nextChapter = System.Activator.CreateInstance(objType) as IntroText;
            loadIntroMessage(nextChapter.setup());
        }
        catch
        {
            // Reached when GetType gives null, when the type is not an IntroText, or when building
            // or showing the chapter throws. The key is then loaded as a conversation for
            // currentConversation.
            ConversationManager.Instance().LoadConversation(currentConversation, response);
        }
    }

    public void sendResponse(string personName, Message response, PlayerMessage playerLongAnswer)
    {
        Debug.Log("sending response " + response.ToString());
        checkChatDisplayExists(personName);
        chatDisplays[personName].sendResponse(response, playerLongAnswer);
    }

    public void addNarrativeBlock(string personName, object block)
    {
        checkChatDisplayExists(personName);
        chatDisplays[personName].addNarrativeBlock(block);
    }

    /// <summary>
    /// Hide a conversation
    /// </summary>
    public void hideChat(string personName)
    {

        checkChatDisplayExists(personName);
        // The activeSelf guard means repeated hides add 86400 to nextDisplay only once, and
        // showChat subtracts it again, so a hide followed by a show leaves it unchanged.
        if (chatDisplays[personName].chatContainer.activeSelf)
            chatDisplays[personName].nextDisplay += 60 * 60 * 24;
        chatDisplays[personName].chatContainer.SetActive(false);
    }
    
    /// <summary>
    /// Show a conversation
    /// </summary>
    public void showChat(string personName)
    {
        currentConversation = personName;
        checkChatDisplayExists(personName);
        if (!chatDisplays[personName].chatContainer.activeSelf)
            chatDisplays[personName].nextDisplay -= 60 * 60 * 24;
        chatDisplays[personName].chatContainer.SetActive(true);
        messengerWindow.SetActive(true);
    }

    public void clearChat(string personName)
    {
        checkChatDisplayExists(personName);
        chatDisplays[personName].clearChat();
    }

    public void checkChatDisplayExists(string name)
    {
        if (chatDisplays == null)
        {
            chatDisplays = new Dictionary<string, ChatDisplay>();
        }

        if (!chatDisplays.ContainsKey(name))
        { // if doesn't exist make the container that holds the private messages
            GameObject container = Instantiate(chatContainerPrefab);
            container.transform.SetParent(messengerWindow.transform); 
            // The ChatDisplay is added to this manager's own GameObject, not to the container, and
            // is linked to the container and prefabs below.
            ChatDisplay chat=gameObject.AddComponent<ChatDisplay>();

            //correct size
            RectTransform rectTransform = container.GetComponent<RectTransform>();
            // Zeroing the offsets and size makes the new container fill the messenger window it
            // was parented to.
            rectTransform.offsetMin = new Vector2(0, 0);
            rectTransform.offsetMax = new Vector2(0, 0);
            rectTransform.sizeDelta = new Vector2(0, 0);
            
            chatDisplays.Add(name, chat );
            chatDisplays[name].chatName = name;
            chatDisplays[name].chatContainer = container;
            chatDisplays[name].textPrefab = textPrefab;
            chatDisplays[name].answerPrefab = answerPrefab;
            chatDisplays[name].playerMessagePrefab = playerMessagePrefab;
        }
    }
}
