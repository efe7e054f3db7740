/*
 * Keeps a list of copies for each prefab and reuses an inactive copy before making a new one.
 */
using UnityEngine;
using System.Collections.Generic;

public static class ObjectPool {

	static Dictionary<Component, List<Component>> pools = new();

	public static void CreatePool<T>(T prefab) where T : Component {
		pools.TryAdd(prefab, new List<Component>());
	}

	public static T Spawn<T>(T prefab, Vector3 position, Quaternion rotation) where T : Component {
		// The prefab must first be registered with CreatePool, or this indexer throws
		// KeyNotFoundException; registering it twice is harmless because TryAdd keeps the first
		// list.
		T obj = (T)pools[prefab].Find(c => !c.gameObject.activeSelf);
		if (obj == null){
			obj = Object.Instantiate(prefab, position, rotation);
			pools[prefab].Add(obj);
		}
		obj.transform.position = position;
		obj.gameObject.SetActive(true);
		return obj;
	}
}
