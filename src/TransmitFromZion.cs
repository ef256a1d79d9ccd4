/*
 * Spawns one of four prefab icons under the object tagged "Canvas", moves it with the mouse while
 * dragged, and on release decides whether the icon is transmitted or thrown away. The latest icon
 * is kept in clone, which every method shares, so a Make call must come before Dragging and
 * DragEnd. On release, the icon's name picks which StartingCalcs transmit method on "Game Manager"
 * runs. That happens only when DragEnt of ArcadiaCalculations on "GibberishLand" is 1, after which
 * the icon is destroyed after a short delay; when DragEnt is 0 the icon is destroyed at once.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class TransmitFromZion : MonoBehaviour {

public GameObject MoneyBBL;
public GameObject BrainBBL;
public GameObject FoodBBL;
public GameObject FuelBBL;
/// <summary>
/// Holds only the most recent icon, since each Make call overwrites it.
/// </summary>
private GameObject clone;

	public void MakeMoney(){
		clone = Instantiate(MoneyBBL, new Vector3(0,0,0), Quaternion.identity);
		// DragEnd tests this name to choose the resource, so it must match the strings checked
		// there.
		clone.name = "BitCoin";
		// Passing false keeps the zero position as a local position under the canvas rather than a
		// world position.
		clone.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
}


	public void MakeBrain(){
		clone = Instantiate(BrainBBL, new Vector3(0,0,0), Quaternion.identity);
		clone.name = "Brain";
		clone.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
}

	public void MakeFood(){
		clone = Instantiate(FoodBBL, new Vector3(0,0,0), Quaternion.identity);
		clone.name = "Food";
		clone.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
}


	public void MakeFuel(){
		clone = Instantiate(FuelBBL, new Vector3(0,0,0), Quaternion.identity);
		clone.name = "Fuel";
		clone.transform.SetParent(GameObject.FindGameObjectWithTag("Canvas").transform, false);
}

	public void Dragging (){
		clone.transform.position = Input.mousePosition;

}


IEnumerator Destroyclone() {
    // The 0.1 second delay runs before DragEnt is reset to 0 and the dropped icon destroyed; the
    // icon is held here, as another may be made during the delay.
    GameObject dropped = clone;
    yield return new WaitForSeconds(0.1f);
    Destroy (dropped);
    GameObject.Find("GibberishLand").GetComponent<ArcadiaCalculations>().DragEnt = 0;
}


	/// <summary>
	/// If DragEnt is neither 0 nor 1, or the name matches no branch, nothing happens and the icon
	/// stays.
	/// </summary>
	public void DragEnd (){

		if (clone.name == "BitCoin"){
			if (GameObject.Find("GibberishLand").GetComponent<ArcadiaCalculations>().DragEnt == 1)
			{
				GameObject.Find("Game Manager").GetComponent<StartingCalcs>().TransmitMoneyFromBBL();
				StartCoroutine(Destroyclone());
			}
			else if (GameObject.Find("GibberishLand").GetComponent<ArcadiaCalculations>().DragEnt == 0)
			{
				Destroy (clone);
		}
	}

		else if (clone.name == "Brain"){
		if (GameObject.Find("GibberishLand").GetComponent<ArcadiaCalculations>().DragEnt == 1)
		{
			GameObject.Find("Game Manager").GetComponent<StartingCalcs>().TransmitBrainFromBBL();
			StartCoroutine(Destroyclone());
	}
	else if (GameObject.Find("GibberishLand").GetComponent<ArcadiaCalculations>().DragEnt == 0)
	{
		Destroy (clone);

			}
		}
		else if (clone.name == "Food"){
		if (GameObject.Find("GibberishLand").GetComponent<ArcadiaCalculations>().DragEnt == 1)
		{
		GameObject.Find("Game Manager").GetComponent<StartingCalcs>().TransmitFoodFromBBL();
		StartCoroutine(Destroyclone());
	}
	else if (GameObject.Find("GibberishLand").GetComponent<ArcadiaCalculations>().DragEnt == 0)
	{
	Destroy (clone);

		}
	}
	else if (clone.name == "Fuel"){
		if (GameObject.Find("GibberishLand").GetComponent<ArcadiaCalculations>().DragEnt == 1)
		{
		GameObject.Find("Game Manager").GetComponent<StartingCalcs>().TransmitFuelFromBBL();
		StartCoroutine(Destroyclone());
	}
	else if (GameObject.Find("GibberishLand").GetComponent<ArcadiaCalculations>().DragEnt == 0)
	{
	Destroy (clone);

		}
	}
}
}
