/*
 * Drives a two-layer bar: the head slider jumps to the value at once, while the back slider jumps
 * up on increases but trails decreases, easing toward the value every frame.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;
using System;
using DG.Tweening;
using Callback = System.Action;
using SLua;

[CustomLuaClass]
public class CMeshRenderSliderProcess : MonoBehaviour
{
    private float mValue = 0;

    public CMeshRenderSlider headBlood;
    public CMeshRenderSlider backBlood;
    public float strength = 1;

    public float value
    {
        get
        {
            return mValue;
        }
        set
        {
            mValue = value;
            UpdateHead();
            UpdateBack();
        }
    }
	
	private void Start ()
    {
        if (headBlood == null || backBlood == null)
        {
            // Disabling stops Update, which would otherwise dereference the missing sliders.
            enabled = false;
            return;
        }
	}

    private void UpdateHead()
    {
        if (headBlood.value != value)
        {
            headBlood.value = value;
        }
    }

    private void UpdateBack()
    {
        // A value of zero or below empties the trailing bar at once instead of easing it.
        if (value <= 0)
        {
            backBlood.value = 0;
        }
        else if (value > backBlood.value)
        {
            backBlood.value = value;
        }
    }
    
    private void Update()
    {
        if (backBlood.value != value)
        {
            // Eases by strength times frame time; from 1 toward 0.5 with strength 1 and a 0.02 s
            // frame, it moves to 0.99.
            backBlood.value = Mathf.Lerp(backBlood.value, value, strength * Time.deltaTime);
        }
    }

    [ContextMenu("Value 0")]
    private void Half1()
    {
        value = 0;
    }

    [ContextMenu("Value 0.5")]
    private void Half2()
    {
        value = 0.5f;
    }

    [ContextMenu("Value 1")]
    private void Half3()
    {
        value = 1;
    }
}
