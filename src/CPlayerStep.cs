/*
 * Moves the local avatar along a path and reports waypoints to Lua. The component is added lazily
 * to the main camera. aPathMove stores the path, splits it into steps no longer than distance (2
 * units) in sendPath, and hands the full path and its length to the avatar's moveMotion. onUpdate,
 * called from outside each frame, advances the reported target when the avatar gets within 0.5
 * units of it on the XZ plane. sendMove filters and scales each point before calling
 * ava_move.send. SetAvatar must come before any path call, because those calls dereference
 * m_Avatar.
 */
using System.Collections.Generic;
using SLua;
using UnityEngine;

[CustomLuaClass]
public class CPlayerStep : MonoBehaviour
{
	public static CPlayerStep getInstance()
	{
		if (CPlayerStep.g_instance == null)
		{
			CPlayerStep.g_instance = CCamera.getInstance().mainCamera.gameObject.AddComponent<CPlayerStep>();
		}
		return CPlayerStep.g_instance;
	}

	public void SetAvatar(CAvatar avatar)
	{
		if (null != avatar)
		{
			this.m_Avatar = avatar;
			// Seeding prePos makes the first sendMove distance count from the avatar's current
			// position.
			this.prePos = this.m_Avatar.moveMotion.moveTransform.position;
			return;
		}
		DB.LogError("CPlayerStep.setAvatar():Avatar is Null", 0);
	}

	public CAvatar GetAvatar()
	{
		return this.m_Avatar;
	}

	public List<Vector3> MovePath
	{
		get
		{
			return this.movePath;
		}
	}

	[DoNotToLua]
	public void onUpdate()
	{
		// A zero targetPos or an empty sendPath means there is nothing left to report.
		if (this.targetPos != Vector3.zero && this.sendPath.Count > 0 && this.m_Avatar.moveMotion.moveTransform != null)
		{
			// Height is ignored: x and z are packed into Vector2s, so only ground distance decides
			// arrival.
			this.nextPos.x = this.m_Avatar.moveMotion.moveTransform.position.x;
			this.nextPos.y = this.m_Avatar.moveMotion.moveTransform.position.z;
			this.tarPos.x = this.targetPos.x;
			this.tarPos.y = this.targetPos.z;
			if (Vector2.Distance(this.nextPos, this.tarPos) < 0.5f)
			{
				if (!this.m_Avatar.moveMotion.pause)
				{
					this.targetPosLast = this.targetPos;
					// The first waypoint is not removed in aPathMove. Arriving at it reports that
					// same point and removes it, and the next frame moves on to the following one.
					this.targetPos = this.sendPath[0];
					this.sendMove(this.targetPos, false);
					this.sendPath.RemoveAt(0);
				}
				else if (this.targetPos != this.m_Avatar.moveMotion.pausePoint)
				{
					this.targetPosLast = this.targetPos;
					this.targetPos = this.m_Avatar.moveMotion.pausePoint;
					this.sendMove(this.targetPos, false);
				}
			}
		}
		if (this.isRun && this.isCallLua)
		{
			CLuaManager.getInstance().callFunction("ava_move.UpdateMove", new object[0]);
		}
	}

	public void sendMove(Vector3 pPos, bool pSend = false)
	{
		float dist = Vector3.Distance(this.prePos, pPos);
		// With distance 2, a point is sent only if it lies 0.2 to 3 units from the last reported
		// point, unless pSend forces it. prePos is updated either way, so a skipped point still
		// becomes the new reference.
		if ((dist >= this.distance / 10f && (double)dist <= (double)this.distance * 1.5) || pSend)
		{
			Vector3 scaledPos = pPos;
			// Example: (1.25, 0, 3.5) is sent as (125, 0, 350). The unscaled point goes along as
			// "pos_org".
			scaledPos.x *= 100f;
			scaledPos.y *= 100f;
			scaledPos.z *= 100f;
			this.data.Clear();
			this.data.Add("pos_send", scaledPos);
			this.data.Add("pos_org", pPos);
			CLuaManager.getInstance().callFunction("ava_move.send", new object[]
			{
				this.data
			});
		}
		this.prePos = pPos;
	}

	public void APathMove(int pCachePathID, float pDis, Vector3 pPos)
	{
		List<Vector3> cachePath = CAPathUtil.GetCachePath(pCachePathID);
		// When the cache has no path, the call logs and returns, leaving the current path
		// untouched.
		if (UtilArray.IsNullOrEmpty(cachePath))
		{
			Debug.LogError("CPlayerStep : can not find path from cache by id = " + pCachePathID);
			return;
		}
		this.APathMove(cachePath, pDis, pPos);
	}

	public void APathMove(List<Vector3> pMovePath, float pDis, Vector3 pPos)
	{
		this.aPathMove(pMovePath, pDis, pPos);
		this.endPos = ((!UtilArray.IsNullOrEmpty(pMovePath)) ? pMovePath[pMovePath.Count - 1] : Vector3.zero);
	}

	public void APathMoveByEnd(Vector3 pEnd, float pDis, Vector3 pPos)
	{
		List<Vector3> endPath = new List<Vector3>
		{
			pEnd
		};
		this.aPathMove(endPath, pDis, pPos);
		this.endPos = ((!UtilArray.IsNullOrEmpty(endPath)) ? endPath[endPath.Count - 1] : Vector3.zero);
	}

	private void aPathMove(List<Vector3> pMovePath, float pDis, Vector3 pPos)
	{
		this.ClearPath();
		this.movePath = pMovePath;
		// An empty path leaves isRun false after ClearPath, so Lua's UpdateMove is not driven.
		if (this.movePath.Count > 0)
		{
			this.isRun = true;
			this.tempDisToEnd = pDis;
			this.CalculatePos(this.m_Avatar.moveMotion.moveTransform.position, this.movePath[0], 0);
			this.targetPosLast = (this.targetPos = this.sendPath[0]);
			// Length runs from pPos, not the avatar's position. Example: pPos (0,0,0) with path
			// (3,0,4),(3,0,10) gives 5 + 6 = 11.
			float totalDis = Vector3.Distance(pPos, this.movePath[0]);
			for (int i = 1; i < this.movePath.Count; i++)
			{
				totalDis += Vector3.Distance(this.movePath[i - 1], this.movePath[i]);
			}
			this.m_Avatar.moveMotion.setMovePath(this.movePath, this.tempDisToEnd, totalDis);
		}
	}

	public void ClearPath()
	{
		this.isRun = false;
		this.targetPosLast = Vector3.zero;
		this.targetPos = Vector3.zero;
		this.movePath.Clear();
		this.sendPath.Clear();
	}

	public void WaitPath(bool pause)
	{
		this.m_Avatar.moveMotion.setPause(pause);
	}

	[DoNotToLua]
	public void release()
	{
		this.m_Avatar = null;
	}

	private void CalculatePos(Vector3 pPos1, Vector3 pPos2, int pIndex)
	{
		// Recursively cuts each leg into steps of distance. Example: (0,0,0) to (5,0,0) adds
		// (2,0,0), (4,0,0), (5,0,0), then continues with the next movePath point. Recursion depth
		// grows with total path length.
		if (Vector3.Distance(pPos1, pPos2) > this.distance)
		{
			this.temPos = pPos1 + (pPos2 - pPos1).normalized * this.distance;
			this.sendPath.Add(this.temPos);
			this.CalculatePos(this.temPos, pPos2, pIndex);
			return;
		}
		this.sendPath.Add(pPos2);
		if (pIndex < this.movePath.Count - 1)
		{
			pIndex++;
			this.CalculatePos(pPos2, this.movePath[pIndex], pIndex);
		}
	}

	public static CPlayerStep g_instance;

	public bool isCallLua = true;

	private CAvatar m_Avatar;

	private List<Vector3> sendPath = new List<Vector3>();

	private List<Vector3> movePath = new List<Vector3>();

	private Vector3 targetPos;

	private Vector3 targetPosLast;

	public Vector3 endPos;

	private Vector3 temPos;

	private float distance = 2f;

	private Vector3 prePos;

	private bool isRun;

	private const string KEY_POS_SEND = "pos_send";

	private const string KEY_POS_ORG = "pos_org";

	private Dictionary<string, Vector3> data = new Dictionary<string, Vector3>();

	private float tempDisToEnd;

	private Vector2 nextPos;

	private Vector2 tarPos;

	public const int NEAR_RANGE = 1;
}
