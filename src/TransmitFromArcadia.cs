/*
 * Spawns a draggable copy of one of four GL resource prefabs under the Canvas-tagged object and
 * moves it with the mouse. On release it either sends that resource to the other side or discards
 * it. The copy's name, set at spawn, tells DragEnd which StartingCalcs transfer to call, and the
 * DragEnt value on BlaBlaLand's ZionCalculations decides whether the drop counts. A Make method,
 * Dragging and DragEnd all work on the one clone field, so for each drag they must run in that
 * order.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Making dinamical transmission and droping inside Zion side.
/// </summary>

public class TransmitFromArcadia : MonoBehaviour
{
    public GameObject MoneyGL;
    public GameObject BrainGL;
    public GameObject FoodGL;
    public GameObject FuelGL;

    /// <summary>
    /// Only the latest copy is tracked, so making a new one before DragEnd replaces the reference.
    /// </summary>
    GameObject clone;

    // Money Transmission
    public void MakeMoney()
    {
        // Spawned at the origin, then parented with worldPositionStays false so it keeps its local
        // values relative to the Canvas rather than its world position.
        clone = Instantiate(MoneyGL, new Vector3(0, 0, 0), Quaternion.identity);
        // DragEnd branches on this exact name.
        clone.name = "BitCoinGL";
        clone.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
    }

    public void MakeBrain()
    {
        clone = Instantiate(BrainGL, new Vector3(0, 0, 0), Quaternion.identity);
        clone.name = "BrainGL";
        clone.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
    }

    public void MakeFood()
    {
        clone = Instantiate(FoodGL, new Vector3(0, 0, 0), Quaternion.identity);
        clone.name = "FoodGL";
        clone.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
    }

    public void MakeFuel()
    {
        clone = Instantiate(FuelGL, new Vector3(0, 0, 0), Quaternion.identity);
        clone.name = "FuelGL";
        clone.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
    }

    public void Dragging()
    {
        //For dragging
        clone.transform.position = Input.mousePosition;
    }

    IEnumerator Destroyclone()
    {
        // The short delay lets the transfer finish before the clone disappears and the drop flag
        // is cleared. The dropped clone is held here, as another may be made during the delay.
        GameObject dropped = clone;
        yield return new WaitForSeconds(0.1f);
        Destroy(dropped);
        GameObject.Find("BlaBlaLand").GetComponent<ZionCalculations>().DragEnt = 0;
    }

    // For drag & drop stuff
    public void DragEnd()
    {
        
        // The same test repeats for each name. A DragEnt of 1 means the drop counts, so the
        // transfer runs and the clone is removed after the delay. A DragEnt of 0 destroys the
        // clone at once with no transfer. Any other value leaves the clone in place.
        if(clone.name == "BitCoinGL")
        {
            if (GameObject.Find("BlaBlaLand").GetComponent<ZionCalculations>().DragEnt == 1)
            {
                GameObject.Find("Game Manager").GetComponent<StartingCalcs>().TransmitMoneyFromGL();
                StartCoroutine(Destroyclone());
            }
            else if (GameObject.Find("BlaBlaLand").GetComponent<ZionCalculations>().DragEnt == 0)
            {
                Destroy(clone);
            }
        }
        else if (clone.name == "BrainGL")
        {
            if (GameObject.Find("BlaBlaLand").GetComponent<ZionCalculations>().DragEnt == 1)
            {
                GameObject.Find("Game Manager").GetComponent<StartingCalcs>().TransmitBrainFromGL();
                StartCoroutine(Destroyclone());
            }
            else if (GameObject.Find("BlaBlaLand").GetComponent<ZionCalculations>().DragEnt == 0)
            {
                Destroy(clone);
            }
        }
        else if (clone.name == "FoodGL")
        {
            if (GameObject.Find("BlaBlaLand").GetComponent<ZionCalculations>().DragEnt == 1)
            {
                GameObject.Find("Game Manager").GetComponent<StartingCalcs>().TransmitFoodFromGL();
                StartCoroutine(Destroyclone());
            }
            else if (GameObject.Find("BlaBlaLand").GetComponent<ZionCalculations>().DragEnt == 0)
            {
                Destroy(clone);
            }
        }
        else if (clone.name == "FuelGL")
        {
            if (GameObject.Find("BlaBlaLand").GetComponent<ZionCalculations>().DragEnt == 1)
            {
                GameObject.Find("Game Manager").GetComponent<StartingCalcs>().TransmitFuelFromGL();
                StartCoroutine(Destroyclone());
            }
            else if (GameObject.Find("BlaBlaLand").GetComponent<ZionCalculations>().DragEnt == 0)
            {
                Destroy(clone);
            }
        }
    }
}
