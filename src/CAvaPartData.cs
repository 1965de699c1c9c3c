/*
 * Holds a mesh, a material, a shader name and a string array as a ScriptableObject asset.
 */
using UnityEngine;

public class CAvaPartData : ScriptableObject
{
    public string[] content;
    public Mesh mesh;
    public Material material;
    public string shader;
}
