/*
 * Drives ad display from game and menu state changes, passing every ad call to an AdsMobile
 * component found on the same GameObject in Start. Update compares the current game and menu state
 * with cached copies and reacts only when they change. It toggles the banner, offers a reward or
 * an interstitial, and hides the banner once when noads turns on. A finished rewarded video shows
 * up as a static flag and becomes a free item in the menu. The static wrappers need Start to have
 * run, because adsmobS is assigned there.
 */
using UnityEngine;
 
public class AdsController : MonoBehaviour {
	public	static AdsMobile adsmobS;

	public static int	counter, nextCounter;
	public static bool	isGameOver;
	public static float	timerInter;
	public int	oldGameState;

	public static bool	exist, oldNoAds;
	public static GameObject tempRewardedItem;
	public static string tempRewSku;
	public static bool isRequested;
	public static int oldMenuState;

public void Awake(){
}

public void Start () {
	// Seeds the cache so the first Update does not treat the starting state as a change.
	oldGameState = Globals.gameState;
		adsmobS= (AdsMobile)GetComponent(typeof(AdsMobile));

		if (!Globals.noads){
		RequestRewarded();
		RequestInterstitial();
		RequestBanner();
		ShowBanner();
		isRequested=true;
		}
	
	// The first time-based interstitial becomes due 180 seconds after start.
	timerInter=Time.time+180;
}
	
public void Update(){
if (oldGameState!=Globals.gameState){
	if (!Globals.noads){
	// With noads set, the cache is not updated and this branch does nothing.
	oldGameState=Globals.gameState;
		if (Globals.gameState==State.gameOver) ShowBanner();
	else if (Globals.gameState==State.pause) ShowBanner();
	else if (Globals.gameState==State.game) HideBanner();
	else if (Globals.gameState==State.menu){
		// Mathf.Repeat wraps gameCounter into 0 to 5, so gameCounter 9 gives 4: a rewarded offer
		// if one is loaded, otherwise an interstitial. A remainder of 0 requests both ads again.
		if(Mathf.RoundToInt(Mathf.Repeat(Globals.gameCounter,5))==4){
		if(adsmobS.RewardIsLoaded()){
			Globals.menu.rewScr.gameObject.SetActive(true);
			Globals.menu.rewScr.Randomize();
			Globals.menu.menuState=8;
			}
		else ShowInterstitial();
		}
		else if(Mathf.RoundToInt(Mathf.Repeat(Globals.gameCounter,5))==0){
			RequestRewarded();
			RequestInterstitial();
			}
		}
	}
	}
	

if (!Globals.noads){
	if (oldMenuState!=Globals.menu.menuState){
		oldMenuState=Globals.menu.menuState;
		if(oldMenuState==3 || oldMenuState==6 || oldMenuState==112) HideBanner();
		if(oldMenuState==0 || oldMenuState==11) ShowBanner();
		}
}
		// oldNoAds latches, so the banner is hidden only once, and only if Start requested ads.
		if (Globals.noads == true && oldNoAds == false){
			oldNoAds = true;
			if (isRequested) HideBanner();
		}
UpdateRewarded();
}
    public static void RequestBanner() => adsmobS.RequestBanner();
    public static void ShowBanner() => adsmobS.ShowBanner();
    public static void HideBanner() => adsmobS.HideBanner();
    public static void RequestInterstitial(){print("request interstitial"); adsmobS.RequestInterstitial();}
    public static void ShowInterstitial(){print("show interstitial");  adsmobS.ShowInterstitial();}

    public static void  UpdateIterstitial() {
    	print("update interstitial");
    	// Both counters start at 0, so the first call shows an ad. After a show at counter 2,
    	// nextCounter becomes 5, so the third call after it shows again, unless 180 seconds pass
    	// first.
    	if (counter==nextCounter || Time.time>timerInter){
    		ShowInterstitial();
    		RequestInterstitial();
    		timerInter=Time.time+180;
    		nextCounter=counter+3;
    		}
    	counter++;
    }
    public void RequestRewarded()=>adsmobS.RequestRewardBasedVideo();

	public void ShowRewarded(GameObject item){
        tempRewardedItem=item;
        adsmobS.ShowRewardBasedVideo();
    }
    public void UpdateRewarded(){
    if (AdsMobile.isRewarded){
    // Clearing the flag first means one reward grants one item.
    AdsMobile.isRewarded=false;
        Globals.menu.getItemInfo.tempSku=tempRewSku;
        // Copies the item passed to ShowRewarded under the same parent, with the sku from
        // SetTempSku and a price of zero.
        Globals.menu.getItemInfo.tempItemIcon=Instantiate(tempRewardedItem, Vector3.zero, Quaternion.identity);	
        Globals.menu.getItemInfo.tempItemIcon.SetActive(true);

        Globals.menu.getItemInfo.tempItemIcon.transform.SetParent(tempRewardedItem.transform.parent);
        
        Globals.menu.getItemInfo.tempCoinsForPay=0;
        
        Globals.menu.GetItemConfirm();
	  }
    }
public void SetTempSku(string sku) =>tempRewSku=sku;
}
