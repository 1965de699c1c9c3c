/*
 * Bundles one drawable ghost: a mesh, its transform and material, with an age, an alpha starting
 * at 1 and a fade value.
 */
using Game;
using UnityEngine;

public class AboutVFXGhostItem
{
    public Mesh Mesh;
    public Matrix4x4 Matrix;
    public Material Mat;
    public float Age;
    public float Alpha = 1.0f;

    public float FadeLerp;

    public AboutVFXGhostItem(Mesh _Mesh, Matrix4x4 _Matrix, Material _Mat)
    {
        this.Mesh = _Mesh;
        this.Matrix = _Matrix;
        this.Mat = _Mat;
    }
}
