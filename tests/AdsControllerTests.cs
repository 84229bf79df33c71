/*
 * Each case resets the static globals and AdsController fields, which outlive a case, and rebuilds
 * the scene. It then feeds the semicolon-separated commands to Example.Frame and checks that the
 * last status contains the expected text.
 */
using Xunit;

public class AdsControllerTests {
	[Theory]
	[InlineData("state game", "banner False")]
	[InlineData("state game;state pause", "banner True")]
	[InlineData("menu 3", "banner False")]
	[InlineData("menu 3;menu 11", "banner True")]
	[InlineData("games 4;state game;state menu", "menu 8")]
	[InlineData("watch;games 4;state game;state menu", "interstitials 1, menu 0")]
	[InlineData("watch;state game", "items [item0]")]
	[InlineData("inter;inter;inter;inter;inter;wait 181;inter", "interstitials 3")]
	[InlineData("noads;state pause", "banner False")]
	public void FramesEndInStatus(string lines, string status) {
		Globals.noads = AdsController.oldNoAds = false;
		Globals.gameState = State.menu;
		Globals.gameCounter = Globals.coins = 0;
		Globals.items.Clear();
		AdsController.counter = AdsController.nextCounter = AdsController.oldMenuState = 0;
		Example.Scene();
		// At a price of 50, any GetItemConfirm call would leave coins at -50, so the final check
		// requires that no case spends coins.
		Globals.menu.getItemInfo.tempCoinsForPay = 50;
		string last = "";
		foreach (string line in lines.Split(';')) last = Example.Frame(line);
		Assert.Contains(status, last);
		Assert.Equal(0, Globals.coins);
	}
}
