using UnityEngine;

//A weapon the player can equip, placed on its own object

public class Equipment : MonoBehaviour
{
    //show the weapon when it is equipped
    public void EquipmentEnable()
    {
        gameObject.SetActive(true);
    }

    //hide the weapon when another one is equipped
    public void EquipmentDisable()
    {
        gameObject.SetActive(false);
    }
}
