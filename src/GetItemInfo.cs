/*
 * Holds the pending purchase (sku, icon and coin price) that Menu.GetItemConfirm reads.
 */
using UnityEngine;

public class GetItemInfo : MonoBehaviour {
	public string tempSku;
	public GameObject tempItemIcon;
	public int tempCoinsForPay;
}
