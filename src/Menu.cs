/*
 * Registers itself as the global menu on Awake; on confirm, it pays the pending coin price and
 * adds the pending sku to the owned items.
 */
using UnityEngine;

public class Menu : MonoBehaviour {
	public int menuState;
	public RewardScreen rewScr;
	public GetItemInfo getItemInfo;

	public void Awake() => Globals.menu = this;

	public void GetItemConfirm() {
		Globals.coins -= getItemInfo.tempCoinsForPay;
		Globals.items.Add(getItemInfo.tempSku);
	}
}
