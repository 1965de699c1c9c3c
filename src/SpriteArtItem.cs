/*
 * An asset holding a mesh, material, sheet grid, frame count, speed and tint, plus a plain sprite
 * sheet data class.
 */
using UnityEngine;

public class SpriteArtItem : ScriptableObject
{
	public Mesh mesh;
	public Material material;
	public int rows;
	public int columns;
	public int totalFrames;
	public int animateSpeed;
	public Color tintColor = Color.white;
}

public class SpriteSheetData {
	public int columns;
	public int rows;
	public int frameCount;
	public int frameRate;
}
