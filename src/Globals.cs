/*
 * Shared static game state: State names the game-state numbers, and Globals holds counters, flags,
 * the menu and owned item skus.
 */
using System.Collections.Generic;

public static class State {
	public const int menu = 0, game = 1, pause = 2, gameOver = 3;
}

public static class Globals {
	public static int gameState, gameCounter, coins;
	public static bool noads;
	public static Menu menu;
	public static List<string> items = new List<string>();
}
