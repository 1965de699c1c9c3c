/*
 * Moves an effect with iTween from a start point to an end point, either in a straight line or
 * along a three-point curve, and spawns follow-up effects listed in listEffect. Time-triggered
 * entries fire from Update once the elapsed time reaches theirs; end-triggered entries fire from
 * OnComplete. SetData must come before PlayLine or PlayCurve, since both read moveData. When
 * targetUid is set, the per-update callbacks re-aim the running tween at the target avatar's
 * current position.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SLua;

[CustomLuaClass]
public class CEffectMove : MonoBehaviour 
{
	/// <summary>
	/// When set, OnComplete recycles the FXController on efxTransform.
	/// </summary>
	public bool DisableOnFinish = true;
	/// <summary>
	/// Falls back to this object's transform in Awake.
	/// </summary>
	public Transform efxTransform;
	/// <summary>
	/// Each entry fires at most once per play; resetEffect clears the flags.
	/// </summary>
	public EffectNum[] listEffect;
	public EffectMoveData moveData;
	EffectNum effectNum;
	/// <summary>
	/// Seconds accumulated by Update while isStart is true; compared with each entry's time.
	/// </summary>
	float fTimePlay;
	/// <summary>
	/// Start, control and end points for the curve tween.
	/// </summary>
	Vector3 [] paths = new Vector3[3];
    EfxOrder efxOrder;
    
	/// <summary>
	/// Line: the offset start point. Curve: the middle control point.
	/// </summary>
	Vector3 topPos = Vector3.zero;
	
	/// <summary>
	/// Set by PlayLine and PlayCurve and cleared by OnComplete; it gates Update.
	/// </summary>
	bool isStart = false;
	Vector3 endPos;
	/// <summary>
	/// Its layer and efxOrder.isForce are copied into every spawned effect.
	/// </summary>
	FXController fxController;
	CAvatar cavatar;

    void Awake()
    {
        if (efxTransform == null)
        {
            efxTransform = transform;
        }
        fxController = efxTransform.GetComponent<FXController>();
    }

    void Update()
	{
		if(!isStart)
			return;
		
		if(listEffect == null || listEffect.Length == 0)
			return;
		
		fTimePlay += Time.deltaTime;
		
		for(int i = 0 , imax = listEffect.Length ; i < imax; i++)
		{
			effectNum = listEffect[i];
			if(!effectNum.isTriggered)
			{
				if(effectNum.triggeredType == EffectNum.TriggeredType.TimeTriggered)
				{
					if(fTimePlay >= effectNum.time)
					{
						FXController efx = CEfxManager.getInstance().getEffect(effectNum.skillName, efxTransform.parent,fxController.efxOrder.isForce);
						// If getEffect returns null, the entry stays untriggered and is tried
						// again next frame.
						if(efx != null)
						{
							effectNum.isTriggered = true;

                            efxOrder = efx.efxOrder;
                            efxOrder.name = effectNum.skillName;
							// The spawned effect starts where the moving effect is now, under the
							// same parent.
							efxOrder.pos = efxTransform.localPosition;
							efxOrder.Euler = efxTransform.eulerAngles;
							efxOrder.parent = efxTransform.parent;
							efxOrder.layer = fxController.layer;
							efxOrder.isForce = fxController.efxOrder.isForce;
                            
                            CEfxManager.getInstance().createAndPlay(efx);
                        }
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Called at the start of both Play methods, before the tween is configured.
	/// </summary>
	void resetEffect()
	{
		for(int i =0 , imax = listEffect.Length ; i<imax;i++)
		{
			listEffect[i].isTriggered = false;
		}
		
		// 設置位置
		efxTransform.position = moveData.startPos;
	}
	
	/// <summary>
	/// 设置移动数据
	/// </summary>
	public void SetData(EffectMoveData pData)
	{
		moveData = pData;
	}
	
	/// <summary>
	/// 播放直线特效
	/// </summary>
	public void PlayLine()
	{		
		isStart = true;
		
		resetEffect();
		
		Hashtable hashArgs = new Hashtable();
		hashArgs.Add("easeType", iTween.EaseType.linear);
		// iTween speed gives a duration derived from the distance to travel.
		hashArgs.Add("speed",moveData.speed);

		// 暫存方向資訊
		Quaternion tempRotation;

        // 發射方向由程式界面選定
        switch (moveData.direction)
        {
            // 偏左
            case 2:
                // Left, right, up and down each tilt the transform's rotation 30 degrees and start
                // the line one unit from startPos in that rotated direction. Only the exact values
                // 2, 4, 8 and 16 match; any other value uses default.
                tempRotation = Quaternion.Euler(efxTransform.rotation.eulerAngles.x,efxTransform.rotation.eulerAngles.y - 30, efxTransform.rotation.eulerAngles.z);
                topPos = moveData.startPos + tempRotation * Vector3.left;
                break;

            // 偏右
            case 4:
                tempRotation = Quaternion.Euler(efxTransform.rotation.eulerAngles.x, efxTransform.rotation.eulerAngles.y + 30, efxTransform.rotation.eulerAngles.z);
                topPos = moveData.startPos + tempRotation * Vector3.right;
                break;

            // 偏上
            case 8:
                tempRotation = Quaternion.Euler(efxTransform.rotation.eulerAngles.x - 30, efxTransform.rotation.eulerAngles.y, efxTransform.rotation.eulerAngles.z);
                topPos = moveData.startPos + tempRotation * Vector3.up;
                break;

            // 偏下
            case 16:
                tempRotation = Quaternion.Euler(efxTransform.rotation.eulerAngles.x + 30, efxTransform.rotation.eulerAngles.y, efxTransform.rotation.eulerAngles.z);
                topPos = moveData.startPos + tempRotation * Vector3.down;
                break;

            // 正常
            default:
                topPos = moveData.startPos;
                break;
        }
        
        // The line begins at topPos, not at startPos.
        efxTransform.position = topPos;
		
		hashArgs.Add("position", moveData.endPos);
		hashArgs.Add("oncomplete", "OnComplete");
		hashArgs.Add("onupdate", "OnUpdateLine");
		hashArgs.Add("onupdatetarget", gameObject);
		// The table passes itself as the update parameter so the callbacks can edit it and restart
		// the same tween.
		hashArgs.Add("onupdateparams", hashArgs);
		
		if(moveData.isLookAt)
		{
			// Faces the end point at once; looktarget keeps it facing during the tween.
			efxTransform.LookAt(moveData.endPos);
			hashArgs.Add("looktarget", moveData.endPos);
		}

		// Stops any running tween first, so only one moves the object.
		iTween.Stop(efxTransform.gameObject);
		iTween.MoveTo(efxTransform.gameObject, hashArgs);
	}
	
	/// <summary>
	/// 播放曲线特效
	/// </summary>
	public void PlayCurve()
	{	
		isStart = true;
		
		resetEffect();
		
		Hashtable hashArgs = new Hashtable();
		hashArgs.Add("easeType", iTween.EaseType.linear);
		
		hashArgs.Add("speed",moveData.speed);		// 设置移动速度
		
		// 與直線不同的點為Y軸
		Quaternion tempRotation;
        switch (moveData.direction)
		{
			// 偏左
			case 2:
				// The curve uses 45 degree tilts; the tilted forward direction sets where the
				// control point bends.
				tempRotation = Quaternion.Euler(efxTransform.rotation.eulerAngles.x , efxTransform.rotation.eulerAngles.y - 45, efxTransform.rotation.eulerAngles.z);
                break;

			// 偏右
			case 4:
				tempRotation = Quaternion.Euler(efxTransform.rotation.eulerAngles.x , efxTransform.rotation.eulerAngles.y + 45, efxTransform.rotation.eulerAngles.z);
                break;

			// 偏上
			case 8:
				tempRotation = Quaternion.Euler(efxTransform.rotation.eulerAngles.x - 45, efxTransform.rotation.eulerAngles.y , efxTransform.rotation.eulerAngles.z);
                break;

			// 偏下
			case 16:
				tempRotation = Quaternion.Euler(efxTransform.rotation.eulerAngles.x + 45, efxTransform.rotation.eulerAngles.y , efxTransform.rotation.eulerAngles.z);
                break;

			// 正常
			default:
				tempRotation = Quaternion.Euler(efxTransform.rotation.eulerAngles.x, efxTransform.rotation.eulerAngles.y, efxTransform.rotation.eulerAngles.z);
                break;
        }
        
        // Example: start (0,0,0), end (0,0,10), identity rotation. direction 0 gives (0,0,3),
        // which lies on the straight line; direction 8 tilts forward upward and gives about (0,
        // 2.12, 2.12).
        topPos = moveData.startPos + tempRotation * Vector3.forward * Vector3.Distance(moveData.startPos,moveData.endPos) * 0.3f;

        paths[0] = moveData.startPos;
		paths[1] = topPos;
		paths[2] = moveData.endPos;

        // Unlike the line, the curve starts exactly at startPos.
        efxTransform.position = moveData.startPos;

		hashArgs.Add("path", paths);
		hashArgs.Add("position", moveData.endPos);
		hashArgs.Add("delay", moveData.delay);	// 设置飞行延迟
		hashArgs.Add("oncomplete", "OnComplete");
		hashArgs.Add("onupdate", "OnUpdateCurve");
		hashArgs.Add("onupdatetarget", gameObject);
		hashArgs.Add("onupdateparams", hashArgs);
		
		if(moveData.isLookAt)
		{
			efxTransform.LookAt(moveData.endPos);
			hashArgs.Add("looktarget", moveData.endPos);
		}
		
		iTween.Stop(efxTransform.gameObject);
		iTween.MoveTo(efxTransform.gameObject, hashArgs);
	}
	
	/// <summary>
	/// iTween invokes this by name when the tween finishes. Clearing isStart stops further time
	/// triggers before the end-triggered entries fire.
	/// </summary>
	void OnComplete()
	{		
		isStart = false;
		for(int i = 0 , imax = listEffect.Length ; i < imax; i++)
		{
			effectNum = listEffect[i];
			if(!effectNum.isTriggered)
			{
				if(effectNum.triggeredType == EffectNum.TriggeredType.OverTriggered)
				{
					FXController efx = CEfxManager.getInstance().getEffect(effectNum.skillName, efxTransform.parent,fxController.efxOrder.isForce);
					if(efx != null)
					{
						effectNum.isTriggered = true;

                        efxOrder = efx.efxOrder;
                        efxOrder.name = effectNum.skillName;
						efxOrder.pos = efxTransform.localPosition;
						efxOrder.Euler = efxTransform.eulerAngles;
						efxOrder.parent = efxTransform.parent;
						efxOrder.layer = fxController.layer;
						efxOrder.isForce = fxController.efxOrder.isForce;
                        
                        CEfxManager.getInstance().createAndPlay(efx);
                    }
				}
			}
		}

		if(DisableOnFinish)
		{
			efxTransform.GetComponent<FXController>().Recycle(true);
		}
	}

	/// <summary>
	/// Runs on every tween update; it reactivates the object and, when targetUid is set, re-aims
	/// the tween at the target.
	/// </summary>
	private void OnUpdateLine(Hashtable pArgs)
	{        
		if(!efxTransform.gameObject.activeSelf)
		{
			efxTransform.gameObject.SetActive(true);
		}

        // A targetUid of 0 means the end point stays fixed.
        if (moveData != null && moveData.targetUid != 0)
		{
			CAvatar cAvatar = CAvatarManager.getInstance().GetCAvatar(moveData.targetUid);
            if (!cAvatar)
            {
                return;
            }
            // posType 0 aims at the target's hook transform; any other value aims at the floor
            // height under its root.
            if (moveData.posType == 0)
			{
				endPos = cAvatar.hookTransform.position;
			}
			else
			{
				endPos = cAvatar.m_transform.position;
				
				bool isExp = CAvatarManager.getInstance().IsAvatarExp(moveData.targetUid);
				
				endPos.y = CSceneManager.getFloorY(endPos.x, endPos.z, isExp);
			}
			// Re-aims only when the target drifted more than 0.5 from the current end. Example:
			// end (0,0,10) with target at (0,0,10.3) keeps the tween; at (0,0,10.6) it restarts.
			if (cAvatar != null && Vector3.Distance(moveData.endPos, endPos) > 0.5f)// 不能移动距离过短
			{
				cavatar = CAvatarManager.getInstance().GetCAvatar(moveData.targetUid);
                // If the target is dead, the tween keeps heading to the last end point.
                if (!cavatar.animationMotion.isDie)//玩家没有死亡的时候追踪
                {
                    moveData.endPos = endPos;
                    // Restarting with the same speed recomputes the duration from the remaining
                    // distance.
                    pArgs["position"] = moveData.endPos;
                    if (moveData.isLookAt)
                    {
                        efxTransform.LookAt(moveData.endPos);
                    }

                    iTween.Stop(efxTransform.gameObject);
                    iTween.MoveTo(efxTransform.gameObject, pArgs);
                }
			}
		}
	}

	private void OnUpdateCurve(Hashtable pArgs)
	{
		if(!efxTransform.gameObject.activeSelf)
		{
			efxTransform.gameObject.SetActive(true);
		}
		
		// Same tracking as OnUpdateLine, but with a 0.9 threshold and the floor lookup given
		// false.
		if(moveData.targetUid != 0)
		{
			CAvatar cAvatar = CAvatarManager.getInstance().GetCAvatar(moveData.targetUid);
            if (!cAvatar)
            {
                return;
            }
            if (moveData.posType == 0)
			{
				endPos = cAvatar.hookTransform.position;
			}
			else
			{
				endPos = cAvatar.m_transform.position;
				
				endPos.y = CSceneManager.getFloorY(endPos.x, endPos.z,false);
			}
			
			if(cAvatar != null && Vector3.Distance(moveData.endPos,endPos) > 0.9f)
            {
                cavatar = CAvatarManager.getInstance().GetCAvatar(moveData.targetUid);
                if (!cavatar.animationMotion.isDie)//玩家没有死亡的时候追踪
                {
                    moveData.endPos = endPos;

                    // Dropping the path turns the rest of the flight into a straight move toward
                    // the new end.
                    pArgs.Remove("path");
                    pArgs["position"] = moveData.endPos;
                    if (moveData.isLookAt)
                    {
                        efxTransform.LookAt(moveData.endPos);
                    }

                    iTween.Stop(efxTransform.gameObject);
                    iTween.MoveTo(efxTransform.gameObject, pArgs);
                }
			}
		}
	}
}
