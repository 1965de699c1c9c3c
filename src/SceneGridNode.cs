/*
 * Serializable grid cell holding an int walkable value, a float height and an int region, the last
 * two starting at 0.
 */
using UnityEngine;

[System.Serializable]
public class SceneGridNode{
	public int walkable;
	public float height;
	public int region;    //区域标记

	public SceneGridNode(int walkable) {
		this.walkable = walkable;
		this.height = 0;
		this.region = 0;
	}

	public void SetHeight(float height) {
		this.height = height;
	}

	public void SetRegion(int region) {
		this.region = region;
	}
}
