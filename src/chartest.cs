using UnityEngine;

//The Character Script: holds the weapons the player can switch between

public class chartest : MonoBehaviour
{
    //weapon slots, set in the Unity inspector; an empty slot is null
    public Equipment[] equipment;

    //weapon currently equipped
    public Equipment currentEquip;
}
