// Does Unity's part: lays out the scene, creates the map manager and calls it as the game does.
using System;
using UnityEngine;

public class Program{

	public static void Main(string[] args){
		// Builds five scene objects tagged MAP, named map1 to map5, for the manager to bind.
		GameObject[] mapsO = new GameObject[5];
		for (int i = 0; i < mapsO.Length; i++) {
			mapsO[i] = new GameObject("map" + (i + 1)){tag = "MAP"};
		}
		MapManagerR mm = new MapManagerR();
		mm.setMapsRref(mapsO);

		// args[0] must be an integer map index, and a missing or non-numeric argument makes this
		// throw.
		mm.SetCurMapIndex(int.Parse(args[0]));
		MapR map = mm.GetCurMap();
		Console.WriteLine("current map " + mm.GetCurMapIndex() + ": " + map.name + ", price " + map.price + ", sprite " + map.spriteName + ", active " + map.active + ", " + map.playerPosUp.Length + " positions, object " + map.pref.name);

		mm.SetCurUnlockMap(map);
		mm.UnlockAllMaps();
		foreach (MapR m in mm.maps) {
			Console.WriteLine("map " + m.index + ": " + m.name + ", active " + m.active);
		}

		// Starts at 1 because args[0] is the map index, and each later argument is a zombie level.
		for (int i = 1; i < args.Length; i++) {
			int level = int.Parse(args[i]);
			Console.WriteLine("zombie level " + level + ": map " + mm.getZombieModeMap(level));
		}

		// The next line counts the MAP-tagged objects still in the scene after clearing.
		mm.ClearAllMaps();
		Console.WriteLine(GameObject.FindGameObjectsWithTag("MAP").Length + " map objects left");
	}
}
