/*
 * Sets DragEnt to 1 when a 2D collider tagged BitCoin, Brain, Food or Fuel enters this trigger,
 * and back to 0 when one leaves; other tags leave it unchanged.
 */
using UnityEngine;

public class ArcadiaCalculations : MonoBehaviour
{
    [HideInInspector]
    public float DragEnt;

    public void OnTriggerEnter2D(Collider2D other)
    {
        // 4 different transpotations to Arcadia land
        if (other.tag == "BitCoin" || other.tag == "Brain" || other.tag == "Food" || other.tag == "Fuel")
        {
            DragEnt = 1;

        }
    }
    public void OnTriggerExit2D(Collider2D other)
    {
        // 4 different transpotations to Arcadia land
        if (other.tag == "BitCoin" || other.tag == "Brain" || other.tag == "Food" || other.tag == "Fuel")
        {
            DragEnt = 0;

        }
    }
}
