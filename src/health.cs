using UnityEngine;

//Holds the health of an object that can be damaged

public class health : MonoBehaviour
{
    //current health of the object
    public int currentHealth;

    //lower the health by the damage taken
    public void losehealth(int amount)
    {
        currentHealth -= amount;
    }
}
