/*
 * Keeps this object's skinned mesh renderer in the scene's DepthFieldManager list while enabled,
 * so the manager draws it at this scale. Needs a DepthFieldManager present on enable and disable.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(SkinnedMeshRenderer))]
public class DepthObject : MonoBehaviour {

    [Range(1.013f, 2f)]
    public float scale = 1.013f;
 
    [HideInInspector]
    public SkinnedMeshRenderer meshRenderer;
 
    void Awake () {
        meshRenderer = GetComponent<SkinnedMeshRenderer>();
    }
 
    void OnEnable()
    {
        FindObjectOfType<DepthFieldManager>().renderers.Add(this);	
    }
 
    void OnDisable()
    {
		if (FindObjectOfType<DepthFieldManager>().renderers.Count != 0)
		{
            FindObjectOfType<DepthFieldManager>().renderers.Remove(this);

        }
        
    }
}
