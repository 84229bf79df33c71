// Stands in for the mobile ads service: it keeps the state of the ads it loads and shows, and reaches no ad network.
using UnityEngine;

public class AdsMobile : MonoBehaviour {
	public static bool isRewarded;
	public bool bannerLoaded, bannerShown, interstitialLoaded, rewardLoaded;
	public int interstitialsShown;

	public void RequestBanner() => bannerLoaded = true;
	public void ShowBanner() => bannerShown = bannerLoaded;
	public void HideBanner() => bannerShown = false;
	public void RequestInterstitial() => interstitialLoaded = true;
	public void ShowInterstitial() {
		if (interstitialLoaded) interstitialsShown++;
		interstitialLoaded = false;
	}
	public void RequestRewardBasedVideo() => rewardLoaded = true;
	public bool RewardIsLoaded() => rewardLoaded;
	public void ShowRewardBasedVideo() {
		if (rewardLoaded) isRewarded = true;
		rewardLoaded = false;
	}
}
