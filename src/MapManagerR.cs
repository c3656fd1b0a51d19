/*
 * Builds a fixed list of five MapR objects when constructed and tracks the current map by a
 * 1-based index that GetCurMap turns into a 0-based list position. It can also activate every
 * listed map, attach scene objects to maps by position, destroy scene objects tagged "MAP", and
 * turn a level number into a map number through a ten-entry table.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class MapManagerR{

	private GameResR gameRes;
	public MapR curUnlockMap;

	public ArrayList maps = new ArrayList();
	/// <summary>
	/// The starting value 3 does not last, because the constructor's InitMaps call sets the index
	/// to 2.
	/// </summary>
	private int curMapIndex1 = 3;

	public bool[] posPlayerAtUpMap1 = new bool[]{true,true,true,true,true,true, true,true,true,true,true,true,true, true,true,true,true,true,true, true};
	public bool[] posPlayerAtUpMap2 = new bool[]{true,true,true,true,true,true, true,true,true,true,true,true,true, true,true,true,true,true,true, true};
	public bool[] posPlayerAtUpMap3 = new bool[]{true,true,true,true,true,true,true, true,true,true,true,true,true, true,true,true,true,true,true, true};
	public bool[] posPlayerAtUpMap4 = new bool[]{true, true,true,true,true,true,true, true,true,true,true,true, true,true,true,true,true,true,true, true};

    public int[] mapMaping = { 9, 10, 7, 8, 5, 6, 11, 12, 13, 14 };

	public MapManagerR(){
		InitMaps();
	}

	public int curMapIndex{
		get{return curMapIndex1;}
		set{curMapIndex1 =value;}
	}

	public void SetCurMapIndex(int cmi){
		curMapIndex = cmi ;
	}

	public int GetCurMapIndex(){
		return curMapIndex;
	}

	public MapR GetCurMap(){
		// The index is 1-based, so a current index of 2 returns maps[1], the "Training Ground"
		// map.
		return (MapR)maps[curMapIndex-1];
	}

	public MapR GetMapByIndex(int index){
		// Unlike GetCurMap, this index is 0-based and matches the value passed to setIndex in
		// InitMaps.
		return (MapR)maps [index];
	}
	public void InitMaps(){

		MapR map1 = new MapR ();
		map1.setName ("Enemy Camp");
		map1.setIndex (0);
		map1.setPrice (20000);
		map1.setSpriteName ("map1");
		map1.playerPosCount = 9;
		map1.setActive (true);
		map1.posPlayerAtUp = posPlayerAtUpMap1;
		map1.initMap ();
		maps.Add (map1);

		MapR map2 = new MapR ();
		map2.setName ("Training Ground");
		map2.setIndex (1);
		map2.setPrice (20000);
		map2.setSpriteName ("map2");
		map2.playerPosCount = 9;
		map2.setActive (true);
		map2.posPlayerAtUp = posPlayerAtUpMap2;
		map2.initMap ();
		maps.Add (map2);

		MapR map3 = new MapR ();
		map3.setName ("Small Factory");
		map3.setIndex (2);
		map3.setPrice (20000);
		map3.setSpriteName ("map3");
		map3.playerPosCount = 9;
		map3.setActive (true);
		map3.posPlayerAtUp = posPlayerAtUpMap3;
		map3.initMap ();
		maps.Add (map3);

		MapR map4 = new MapR ();
		map4.setName ("Warehouse");
		map4.setIndex (3);
		map4.setPrice (21000);
		map4.setSpriteName ("map4");
		map4.playerPosCount = 9;
		map4.setActive (true);
		map4.posPlayerAtUp = posPlayerAtUpMap4;
		map4.initMap ();
		maps.Add (map4);

		MapR map5 = new MapR ();
		map5.setName ("map5");
		map5.setIndex (4);
		map5.setPrice (22000);
		map5.setSpriteName ("map3t");
		// The fifth map gets no setActive or playerPosCount call and is given the same array as
		// map2.
		map5.posPlayerAtUp = posPlayerAtUpMap2;
		map5.initMap ();
		maps.Add (map5);

		curMapIndex = 2;
	}

	public void CreateMap(){
	}

	public void ClearAllMaps(){
		// This local array hides the maps field, so only tagged scene objects are destroyed and
		// the MapR list is left unchanged.
		GameObject[] maps = GameObject.FindGameObjectsWithTag("MAP");
		foreach (GameObject map in maps) {
			Object.Destroy (map.gameObject);
			
		}
	}

	public void SetCurUnlockMap(MapR map){
		curUnlockMap = map;
	}

	public void UnlockAllMaps(){
        for (int i = 0; i<maps.Count; i++){
            ((MapR)maps[i]).setActive(true);
        }
    }

    public void setMapsRref(GameObject[] mapsO)
    {
        // The count comes from mapsO, so it must not exceed maps.Count, and the objects are paired
        // with maps by position.
        for (int i = 0; i < mapsO.Length; i++)
        {
            ((MapR)maps[i]).setPref(mapsO[i]);
        }
    }

    public int getZombieModeMap(int level) {
        // Levels repeat every ten, and level must be at least 1 to avoid a negative remainder. For
        // example, level 13 gives r = 2, then 7 + 1 = 8.
        int r = (level - 1) % 10;
        return mapMaping[r] + 1;
    }

}
