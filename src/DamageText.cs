/*
 * Shows a damage record's text followed by its amount on this object's TextMesh.
 */
using UnityEngine;
using dma;

public class DamageText : MonoBehaviour {

	void showDamageOnScreen(Stats.data data){
		GetComponent<TextMesh>().text = data.text + data.damage;
	}
}
