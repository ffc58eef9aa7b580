using UnityEngine;

//This script allows the player to switch between weapons on the fly

public class WeaponSwitch : MonoBehaviour
{
    public chartest charTest;

    //current weapon currently equipped
    public int weaponIndex;

    private void Start()
    {
        charTest = GetComponent<chartest>();
    }

    private void Update()
    {
        //check the input of every number key
        for (int i = 0; i < 10; i++) {

            //This part of the script allows the player to switch between weapons by entering the numbers 0-9 in keyboard
            //switching to specified weapons can be adjusted in Unity inspector in the Character Script
            if (Input.GetKeyDown ("" + i)) 
			{
                //Switches to the fist (defaults to 0 if the index does not go up into the positive numbers
                weaponIndex = 0;

                //if index number is higher than 0, then subtract one from said number to make up for the difference in array indexes
				if (i > 0) 
				{
					// Keys 0 and 1 both select slot 0; key 9 selects slot 8; a key past the last slot does nothing.
					weaponIndex = i - 1;
				}
			
				//as a failsafe, check if weapon slot is null to avoid breaking anything
                //If slot not empty, then switch weapon to the selected slot
				if (weaponIndex < charTest.equipment.Length && charTest.equipment[weaponIndex] != null) 
				{
					// currentEquip must already be set, or this call fails. If several keys are
					// pressed in one frame, the highest-numbered valid one wins.
					charTest.currentEquip.EquipmentDisable();
					charTest.currentEquip = charTest.equipment[weaponIndex];
					charTest.currentEquip.EquipmentEnable();
				}
            }
        }
    }
}
