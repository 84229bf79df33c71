/*
 * Builds a small scene around the ads controller and drives it from standard input. Scene must run
 * first, because Menu.Awake publishes the menu that Frame reads through Globals.menu. Each line is
 * one command that changes global state; then the controller gets one Update, and Frame reports
 * the banner, interstitials, menu state and owned items.
 */
using UnityEngine;

public static class Example {
	static AdsController controller;

	public static void Scene() {
		GameObject ads = new GameObject();
		ads.AddComponent<AdsMobile>();
		controller = ads.AddComponent<AdsController>();
		Menu menu = new GameObject().AddComponent<Menu>();
		menu.rewScr = new GameObject().AddComponent<RewardScreen>();
		menu.rewScr.items = new[] { new GameObject(), new GameObject() };
		menu.getItemInfo = new GameObject().AddComponent<GetItemInfo>();
		menu.Awake();
		controller.Start();
	}

	public static string Frame(string line) {
		string[] words = line.Split(' ');
		switch (words[0]) {
			// Looks up the State constant by its name, so "state game" sets 1.
			case "state": Globals.gameState = (int)typeof(State).GetField(words[1]).GetValue(null); break;
			case "menu": Globals.menu.menuState = int.Parse(words[1]); break;
			case "games": Globals.gameCounter = int.Parse(words[1]); break;
			case "wait": Time.time += float.Parse(words[1]); break;
			case "noads": Globals.noads = true; break;
			case "inter": AdsController.UpdateIterstitial(); break;
			case "watch":
				GameObject[] items = Globals.menu.rewScr.items;
				// The items made in Scene start active, so without a Randomize this picks index 0
				// and the sku becomes "item0".
				int offered = System.Array.FindIndex(items, item => item.activeSelf);
				controller.SetTempSku("item" + offered);
				controller.ShowRewarded(items[offered]);
				break;
		}
		controller.Update();
		AdsMobile ads = AdsController.adsmobS;
		return $"banner {ads.bannerShown}, interstitials {ads.interstitialsShown}, menu {Globals.menu.menuState}, items [{string.Join(" ", Globals.items)}]";
	}

	public static void Main() {
		Scene();
		string line;
		while ((line = System.Console.ReadLine()) != null) System.Console.WriteLine(Frame(line));
	}
}
