/*
 * Exercises the map manager with xUnit, covering the five-map catalogue, the current map,
 * unlocking, binding and clearing scene objects, and zombie-level lookup.
 */
using System;
using UnityEngine;
using Xunit;

public class MapManagerRTests{

	/// <summary>
	/// xUnit creates a new class instance for each fact, so each fact gets a freshly built manager.
	/// </summary>
	MapManagerR mm = new MapManagerR();

	[Fact]
	public void Catalogue(){
		Assert.Equal(5, mm.maps.Count);
		for (int i = 0; i < 5; i++) {
			Assert.Equal(i, mm.GetMapByIndex(i).index);
		}
		Assert.Equal("Warehouse", mm.GetMapByIndex(3).name);
		Assert.Equal(21000, mm.GetMapByIndex(3).price);
		MapR map5 = mm.GetMapByIndex(4);
		Assert.False(map5.active);
		Assert.Same(mm.posPlayerAtUpMap2, map5.posPlayerAtUp);
		Assert.Equal(9, mm.GetMapByIndex(0).playerPosUp.Length);
		Assert.Empty(map5.playerPosUp);
	}

	[Fact]
	public void CurrentMap(){
		Assert.Equal(2, mm.curMapIndex);
		Assert.Equal("Training Ground", mm.GetCurMap().name);
		// After index 4 is set, the current map carries the name that Catalogue reads at index 3.
		mm.SetCurMapIndex(4);
		Assert.Equal(4, mm.GetCurMapIndex());
		Assert.Equal("Warehouse", mm.GetCurMap().name);
	}

	[Fact]
	public void Unlocking(){
		MapR map5 = mm.GetMapByIndex(4);
		mm.SetCurUnlockMap(map5);
		Assert.Same(map5, mm.curUnlockMap);
		mm.UnlockAllMaps();
		foreach (MapR map in mm.maps) {
			Assert.True(map.active);
		}
	}

	// The only test that touches the stand-in's shared scene.
	[Fact]
	public void SceneMaps(){
		GameObject first = new GameObject("map1"){tag = "MAP"};
		GameObject second = new GameObject("map2"){tag = "MAP"};
		GameObject other = new GameObject("player");
		mm.setMapsRref(new GameObject[]{first, second});
		Assert.Same(first, mm.GetMapByIndex(0).pref);
		Assert.Same(second, mm.GetMapByIndex(1).pref);
		// An array of six entries, one more than the five maps, must throw.
		Assert.Throws<ArgumentOutOfRangeException>(() => mm.setMapsRref(new GameObject[6]));
		mm.ClearAllMaps();
		Assert.Empty(GameObject.FindGameObjectsWithTag("MAP"));
		// Untagged objects stay in the shared scene, and the map list keeps its five entries after
		// clearing.
		Assert.Contains(other, GameObject.scene);
		Assert.Equal(5, mm.maps.Count);
	}

	[Fact]
	public void ZombieMode(){
		// Levels 1 and 11 both give 10, and level 0 throws, so lookups start at level 1.
		Assert.Equal(10, mm.getZombieModeMap(1));
		Assert.Equal(15, mm.getZombieModeMap(10));
		Assert.Equal(10, mm.getZombieModeMap(11));
		Assert.Throws<IndexOutOfRangeException>(() => mm.getZombieModeMap(0));
	}
}
