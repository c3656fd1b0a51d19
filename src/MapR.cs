/*
 * Holds one map's settings as public fields, each with a one-line setter, and initMap builds
 * playerPosUp from the first playerPosCount flags of posPlayerAtUp, so both must be set first.
 */
using UnityEngine;

public class MapR{

	public string name;
	public int index;
	public int price;
	public string spriteName;
	public bool active;
	public GameObject pref;

	public int playerPosCount;
	public bool[] posPlayerAtUp;
	public bool[] playerPosUp;

	public void setName(string n){
		name = n;
	}

	public void setIndex(int i){
		index = i;
	}

	public void setPrice(int p){
		price = p;
	}

	public void setSpriteName(string s){
		spriteName = s;
	}

	public void setActive(bool a){
		active = a;
	}

	public void setPref(GameObject p){
		pref = p;
	}

	// Sets up the map's player positions, each one up or not as posPlayerAtUp says.
	public void initMap(){
		playerPosUp = new bool[playerPosCount];
		for (int i = 0; i < playerPosCount; i++) {
			// Copies each flag, so later changes to posPlayerAtUp don't reach playerPosUp, and a
			// count beyond its length throws.
			playerPosUp[i] = posPlayerAtUp[i];
		}
	}
}
