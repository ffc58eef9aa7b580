using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using System;

//A single main menu option, defined in the inspector

//Creating a struct is a lightweight way of combining two related variables
[Serializable]
public struct MenuItem
{
    //label that appears in the menu
    public string label;

    //Unity event to execute 
    public UnityEvent menuEvent;
}
