/*
 * Randomize activates one randomly chosen item and deactivates the rest; the upper bound of Range
 * is exclusive.
 */
using UnityEngine;

public class RewardScreen : MonoBehaviour {
	public GameObject[] items;

	public void Randomize() {
		int offered = Random.Range(0, items.Length);
		for (int i = 0; i < items.Length; i++) items[i].SetActive(i == offered);
	}
}
