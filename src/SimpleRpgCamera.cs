using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SLua;

/// <summary>
/// Generic RPG/Platformer camera used for orbiting around targets and following.
/// </summary>
public  abstract class SimpleRpgCameraBase : MonoBehaviour
{
    /// <summary>
    /// PC and console inverts vertical mouse movement by default.
    /// Flip the invert for both axes here.
    /// </summary>
    public bool invertX;
    public bool invertY;
	           
    /// <summary>
    /// Determines whether the camera should orbit around the target or
    /// just stay behind on collision.
    /// </summary>
    public bool stayBehindTarget;
    	
	/// <summary>
    /// Distance added between camera lookAt point and target entity;
	/// Two coordinates: vertical(y) is affected by rotation, horizontal(x) is not.
	/// Used to move the point of focus elsewhere above the player towards which the camera is directed.
    /// </summary>
    public Vector2 targetOffset;

    /// <summary>
    /// Used to make camera initially look at following object from certain direction:
    /// x coordinate - relative rotation around Y axis,
    /// y coordinate - distance of the camera from tracked object (must be equal or bigger than minDistance)
    /// </summary>
    public Vector2 originRotation;

    public float minDistance;

    public bool allowRotation = true;
    public float lerpSpeed = 20.0f;

    #region Camera Collision properties
    public bool canShowTargeting;
    public bool isShowTargeting;

    public float collisionDistanceMin = .5f;

    public bool isUserInput;

    public abstract void UpdateR();
    public abstract void LateUpdateR();
    public abstract void ResetParam();
    public abstract float GetWantedDistance();
    public abstract void SetWantedDistance(float value);
    public abstract void FinishNow();


    public Transform target;
	public LayerMask collisionLayers;
	public CameraCollisionStyle collisionStyle;
	public float collisionAlpha = .15f;
	public float collisionFadeSpeed = 10f;
	#endregion
	
	#region AutoRotate and Fade properties
	
	public bool rotateObjects = true;
	public bool fadeObjects = true;
	public float fadeDistance = 1.5f;
	public bool returnToOrigin = true;
	public float returnSmoothing = 3f;
	#endregion
	
	#region Objects to Rotate/Fade properties
	public List<Transform> objectsToRotate;
	public List<Renderer> objectsToFade;
	#endregion
	
	#region Zoom properties
	public float distance = 5f;

	public float maxDistance = 10f;

	public Vector2 sensitivity = new Vector2(3, 3);
	public float zoomSpeed = 1f;
	public float zoomSmoothing = 16f;

	public float minAngle = -90f;
	public float maxAngle = 90f;
	
	protected List<Material> _faded_mats = new List<Material>();
	protected List<Material> _current_faded_mats = new List<Material>();
	
	protected bool _allowScrollWheel = true;
	protected bool _controllable = true;
	
	/// <summary>
	/// Optional property
	/// If set to false then the mouse wheel won't be read, and won't work
	/// </summary>
	public bool AllowScrollWheel
	{
		get{return _allowScrollWheel; }
		set { _allowScrollWheel = value; }
	}

	/// <summary>
	/// Optional property
	/// If set to false then the camera won't be controlled, and won't allow rotation 
	/// </summary>
	public bool Controllable
	{
		get{return _controllable; }
		set { _controllable = value; }
	}	
	#endregion
}

/// <summary>
/// Exposed to Lua through SLua. The defaults fit the base class rule that originRotation.y is at
/// least minDistance: 18 is above 10, and bestDistance 15 lies within 10..15.
/// </summary>
[CustomLuaClass]
public class SimpleRpgCameraParam
{
    public bool stayBehindTarget;
    
    /// <summary>
    /// 如何跟随
    /// </summary>
    public CameraFollwType cameraType;

    public object arg1;
    public object arg2;
    public object arg3;
    public object arg4;
    public object arg5;

    public Vector2 targetOffset = new Vector2 (0.0f, 2.0f);
    public Vector2 originRotation = new Vector2(0.0f, 18.0f);
    /// <summary>
    /// Controls how fast camera will return to origin direction (X)
    /// and origin distance (Y)
    /// </summary>
    public float returnSmoothing = 0.2f;
    public float returnSmoothingChanging = 2;
    public float returnSmoothingIncrement = 0.06f;
    public float returnSmoothingMax = 5;

    public float minDistance = 10.0f;
    public float maxDistance = 15.0f;

    public float bestDistance= 15.0f;

    public float minAngle = 10f;
    public float maxAngle = 90f;
    
    public bool allowRotation = true;
    public float lerpSpeed = 20.0f;
    public float follwTypeChangeSpeed = 20.0f;
    public Vector2 sensitivityPC = new Vector2 (0.3f, 0.3f);
    public Vector2 sensitivityMobile = new Vector2 (0.3f, 0.3f);

    public float collisionDistanceMin = .5f;
}
/// <summary>
/// Fixed-angle follow camera that recomputes its pose from the target every frame, keeping no state
/// between frames.
/// </summary>
internal class SimpleRpgCameraTopDown : MonoBehaviour
{
    public Transform targetTransform;
    public float distance = 17;
    public float rotationX = 34;
    public float targetDisUp = 1;
    /// <summary>
    /// World X axis, used as the pivot axis for tilting the camera upward.
    /// </summary>
    Vector3 tmpPos = new Vector3(1, 0, 0);
    public void Update()
    {
        // With distance 17 and rotationX 34, the camera ends about 9.5 above and 14.1 behind the
        // target, still 17 away.
        transform.position = targetTransform.position;
        transform.position -= Vector3.forward * distance;
        // RotateAround also turns the camera, so LookAt must come last to set the final aim at the
        // raised point.
        transform.RotateAround(targetTransform.position, tmpPos, rotationX);
        transform.LookAt(targetTransform.position + Vector3.up * targetDisUp);
    }
}
