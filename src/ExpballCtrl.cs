/*
 * Drives a liquid-fill display from Range, which runs from 0 to 1. Each frame, WaterFace is
 * positioned and scaled from two curves, and a shifted w offset is written into the UnderWater
 * material's _ShapeRGB_ST vector. Nothing updates unless UnderWater was set by Start.
 */
using SLua;
using System;
using UnityEngine;


[CustomLuaClass]
public class ExpballCtrl : MonoBehaviour
{
    [Header("液体")]
    public GameObject UnderWater;
    public AnimationCurve _liquidScaleCurve;
    public AnimationCurve _liquidPosCurve;

    [Header("水面")]
    public GameObject WaterFace;
    private Material UnderWaterTiliingMat;

    [Range(0, 1)]
    public float Range = 1;

    [Header("速度 液体")]
    private float Speed = 0.82f;
    public float HeighIntensity = 1;
    public Vector4 ShapeRGB = new Vector4(1, 0.5f, 0, -0.209f);
    // Start is called before the first frame update
    void Start()
    {
        if (UnderWater != null)
        {
            // Reading .material gives this renderer its own material instance, so other objects
            // sharing the material are not changed.
            UnderWaterTiliingMat = UnderWater.GetComponent<MeshRenderer>().material;
        }
    }

    /// <summary>
    /// Maps In from 0..1 linearly onto outmin..outmax; when outmax is below outmin the result falls
    /// as In grows.
    /// </summary>
    private float Remap(float In, float outmin, float outmax)
    {
        return outmin + In * (outmax - outmin);
    }
    // Update is called once per frame
    void Update()
    {
        if(UnderWaterTiliingMat != null)
        {
            Vector3 waterPos = new Vector3(0, 0, 0);
            // The face's x scale comes from the curve, while y and z stay 1; its local x and z
            // position stay 0.
            Vector3 waterScale = new Vector3(0, 1, 1);
            waterPos.y = _liquidPosCurve.Evaluate(Range) * HeighIntensity;
            waterScale.x = _liquidScaleCurve.Evaluate(Range);
            WaterFace.transform.localPosition = waterPos;
            WaterFace.transform.localScale = waterScale;

            // Range 0 gives 0.06; Range 1 gives 0.06 + 0.82 × (-0.56) ≈ -0.399.
            ShapeRGB.w = Remap(Range * Speed, 0.06f, -0.5f);
           
            UnderWaterTiliingMat.SetVector("_ShapeRGB_ST", ShapeRGB);
        }
    }
}
