/*
 * Holds the player's choices as name-to-int pairs in a singleton found by GameObject name, and its
 * dictionary is created on the first Instance call. setChoice overwrites any earlier value and
 * ignores null names.
 */
using UnityEngine;
using System.Collections.Generic;

public class StateManager : MonoBehaviour {
    static StateManager instance;
    Dictionary<string, int> choices;

    public static StateManager Instance()
    {
        if (instance == null){
            instance = GameObject.Find("StateManager").GetComponent<StateManager>();
            instance.choices =new Dictionary<string, int>();
        }
        if (instance == null)
            Debug.LogError("Can't find StateManage!");
        return instance;
    }


    public void setChoice(string choice, int value) {
        if (choice == null) return;
        Debug.Log("Set Choice: " + choice + " "+ value);
        if (choices.ContainsKey(choice))
            choices[choice] = value;
        else
            choices.Add(choice, value);
    }

    public bool checkChoice(string choice, int value) {
        if (choice == null)
            return false;
        else if (choices.ContainsKey(choice))
            return choices[choice]==value;
        else
            return false;
    }

    /// <summary>
    /// Returns -1 for a null or never-set name, and checkChoice likewise returns false in both
    /// cases.
    /// </summary>
    public int getChoice(string choice)
    {
        if (choice == null)
            return -1;
        else if (choices.ContainsKey(choice))
            return choices[choice];
        else
            return -1;
    }
}
