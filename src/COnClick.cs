/*
 * Turns mouse input into movement and selection requests for the local player and forwards them to
 * Lua. Each frame, Update first reports held or released buttons to ava_move.ClickDelta. A press
 * that starts over the UI is routed to ava_move.ClickUI on release. A pending avatar click raises
 * AVATAR_SELECT. Otherwise a short click, as flagged by InputMotion, is raycast onto the "Map"
 * layer and sent to ava_move.ClickMap. Every call passes the same static m_data dictionary, keyed
 * "point" and "pointClick". Map clicks are ignored until SetActive(true), because m_isAcitve
 * starts false.
 */
using System.Collections.Generic;
using SLua;
using UnityEngine;

[CustomLuaClass]
public class COnClick : MonoBehaviour
{
	public bool IsPress
	{
		get
		{
			return this.m_isPressMove;
		}
	}

	public bool HasTarget
	{
		get
		{
			// Vector3.zero is the sentinel for "no target", so a target exactly at the origin
			// reads as none.
			return this.m_vecMove != Vector3.zero;
		}
	}

	public bool IsClickUI
	{
		get
		{
			return this.m_clickUI;
		}
	}

	private void Awake()
	{
		// Only the first instance becomes g_Instance, but every Awake replaces the shared static
		// m_data.
		if (COnClick.g_Instance == null)
		{
			COnClick.g_Instance = this;
		}
		COnClick.m_data = new Dictionary<string, object>();
		// The layer index is turned into a single-bit mask, so raycasts hit only colliders on the
		// "Map" layer.
		this.m_mapMask = 1 << LayerMask.NameToLayer("Map");
		this.m_clickAvatarUid = 0U;
	}

	public static COnClick getInstance()
	{
		return COnClick.g_Instance;
	}

	[DoNotToLua]
	public void SetClickAvatar(uint pUid)
	{
		this.m_clickAvatarUid = pUid;
	}

	public void Update()
	{
		if (CAvatarManager.getInstance().GetMyself() == null)
		{
			return;
		}
		bool isDown0 = InputMotion.DeviceInputDown(0);
		bool isDown1 = InputMotion.DeviceInputDown(1);
		bool isUp0 = InputMotion.DeviceInputUp(0);
		bool isUp1 = InputMotion.DeviceInputUp(1);
		bool isInputMove0 = InputMotion.DeviceInputMove(0);
		bool isInputMove1 = InputMotion.DeviceInputMove(1);
		this.clickDelta(isUp0, isUp1, isInputMove0, isInputMove1);
		// isOverUI is checked only on the press, so a drag that starts on the UI still counts as a
		// UI click when it is released.
		if ((isDown0 || isDown1) && UICamera.isOverUI)
		{
			this.m_clickUI = true;
		}
		// If both buttons are released in the same frame, ClickUI is called twice. Returning here
		// keeps the release from also acting as a map click.
		if ((isUp0 || isUp1) && this.m_clickUI)
		{
			if (isUp0)
			{
				this.clickUI(InputMotion.DeviceInputPosition(0));
			}
			if (isUp1)
			{
				this.clickUI(InputMotion.DeviceInputPosition(1));
			}
			this.m_clickUI = false;
			return;
		}
		// While a UI press is held, or input is disabled, any pending avatar selection is dropped
		// and nothing reaches the map.
		if (this.m_clickUI || !this.m_isAcitve)
		{
			this.m_clickAvatarUid = 0U;
			return;
		}
		// An avatar uid set through SetClickAvatar takes priority over map clicks. The press sends
		// the selection, the release clears it, and each branch consumes the frame.
		if (this.m_clickAvatarUid != 0U)
		{
			if (isDown0 || isDown1)
			{
				CLuaManager.getInstance().callLuaFunc("AVATAR_SELECT", new object[]
				{
					this.m_clickAvatarUid
				});
			}
			if (isUp0 || isUp1)
			{
				this.m_clickAvatarUid = 0U;
			}
			return;
		}
		// IsClick0 and IsClick1 are true only for a press and release that stay within
		// InputMotion's time and distance limits.
		if (!InputMotion.IsClick0 && !InputMotion.IsClick1)
		{
			return;
		}
		// MoveBegin and MoveEnd run in the same frame, so UI notification and the joystick are
		// switched off only while clickMapNew runs.
		this.MoveBegin();
		if (InputMotion.IsClick0)
		{
			this.clickMapNew(InputMotion.DeviceInputPosition(0));
		}
		if (InputMotion.IsClick1)
		{
			this.clickMapNew(InputMotion.DeviceInputPosition(1));
		}
		this.MoveEnd();
	}

	private void clickDelta(bool isInputUp0, bool isInputUp1, bool isInputMove0, bool isInputMove1)
	{
		// Move means the button is held. If both buttons are held, button 1's position overwrites
		// button 0's.
		if (isInputMove0 || isInputMove1)
		{
			if (isInputMove0)
			{
				COnClick.m_data["pointClick"] = InputMotion.DeviceInputPosition(0);
				COnClick.m_data["point"] = InputMotion.DeviceInputPosition(0);
			}
			if (isInputMove1)
			{
				COnClick.m_data["pointClick"] = InputMotion.DeviceInputPosition(1);
				COnClick.m_data["point"] = InputMotion.DeviceInputPosition(1);
			}
			CLuaManager.getInstance().callFunction("ava_move.ClickDelta", new object[]
			{
				COnClick.m_data
			});
			return;
		}
		// On release, zero vectors tell ClickDelta that the drag is over.
		if (isInputUp0 || isInputUp1)
		{
			COnClick.m_data["pointClick"] = Vector3.zero;
			COnClick.m_data["point"] = Vector3.zero;
			CLuaManager.getInstance().callFunction("ava_move.ClickDelta", new object[]
			{
				COnClick.m_data
			});
		}
	}

	private void clickUI(Vector3 pInputPos)
	{
		COnClick.m_data["pointClick"] = pInputPos;
		COnClick.m_data["point"] = pInputPos;
		CLuaManager.getInstance().callFunction("ava_move.ClickUI", new object[]
		{
			COnClick.m_data
		});
	}

	private void clickMapNew(Vector3 pInputPos)
	{
		Ray pRay = CCamera.getInstance().GetComponent<Camera>().ScreenPointToRay(pInputPos);
		// The ray reaches 200 units. On a miss, "pointClick" is set to zero so Lua can tell there
		// was no ground hit.
		if (Physics.Raycast(pRay, out this.m_rayHit, 200f, this.m_mapMask))
		{
			COnClick.m_data["pointClick"] = this.m_rayHit.point;
		}
		else
		{
			COnClick.m_data["pointClick"] = Vector3.zero;
		}
		COnClick.m_data["point"] = this.m_rayHit.point;
		CLuaManager.getInstance().callFunction("ava_move.ClickMap", new object[]
		{
			COnClick.m_data
		});
	}

	private void clickMap(Vector3 pInputPos)
	{
		CAvatar myself = CAvatarManager.getInstance().GetMyself();
		Vector3 screenDirection = CMathX.Direction(this.m_sourcePos, pInputPos);
		Vector3 gridDirection = CMathX.DirectionGrid(Vector3.zero, new Vector3(screenDirection.x, 0f, screenDirection.y));
		if (this.m_vecMove == Vector3.zero || myself.moveMotion.IsMoveStop || gridDirection != this.m_vecDirection)
		{
			this.m_vecDirection = gridDirection;
			this.m_vecMove = CMathX.PositionNextGrid(myself.m_transform.position, myself.m_transform.position + gridDirection, 1);
			if (CAPathGrid.getInstance().IsWalkable(this.m_vecMove))
			{
				Ray pRay = CCamera.getInstance().mainCamera.ScreenPointToRay(pInputPos);
				if (Physics.Raycast(pRay, out this.m_rayHit, 200f, this.m_mapMask))
				{
					COnClick.m_data["pointClick"] = this.m_rayHit.point;
				}
				else
				{
					COnClick.m_data["pointClick"] = Vector3.zero;
				}
				COnClick.m_data["point"] = this.m_vecMove;
				CLuaManager.getInstance().callFunction("ava_move.ClickMap", new object[]
				{
					COnClick.m_data
				});
				return;
			}
			this.m_vecMove = Vector3.zero;
		}
	}

	[DoNotToLua]
	public bool HasNextTarget()
	{
		// Only acts during a press-move. The offset from the screen centre (set in MoveBegin) to
		// the pointer is mapped onto the ground plane, screen x to world x and screen y to world
		// z. The next cell from the avatar's position is then sent to ClickMap when walkable.
		// Otherwise m_vecMove is cleared and false is returned.
		if (this.m_isPressMove)
		{
			CAvatar myself = CAvatarManager.getInstance().GetMyself();
			Vector3 screenDirection = CMathX.Direction(this.m_sourcePos, InputMotion.DeviceInputPosition(0));
			Vector3 gridDirection = CMathX.DirectionGrid(Vector3.zero, new Vector3(screenDirection.x, 0f, screenDirection.y));
			this.m_vecMove = CMathX.PositionNextGrid(myself.m_transform.position, myself.m_transform.position + gridDirection, 1);
			if (CAPathGrid.getInstance().IsWalkable(this.m_vecMove))
			{
				COnClick.m_data["point"] = this.m_vecMove;
				CLuaManager.getInstance().callFunction("ava_move.ClickMap", new object[]
				{
					COnClick.m_data
				});
				return true;
			}
			this.m_vecMove = Vector3.zero;
		}
		return false;
	}

	private void MoveBegin()
	{
		// The screen centre is the reference point that HasNextTarget measures the pointer's
		// direction from.
		this.m_sourcePos.x = (float)Screen.width / 2f;
		this.m_sourcePos.y = (float)Screen.height / 2f;
		this.m_sourcePos.z = 0f;
		this.m_vecMove = Vector3.zero;
		this.m_pressTime = 0f;
		this.m_isPressMove = true;
		UICamera.ToggleNotify(false);
		CJoySystem.getInstance().IsActive = false;
	}

	private void MoveEnd()
	{
		this.m_vecMove = Vector3.zero;
		this.m_isPressMove = false;
		UICamera.ToggleNotify(true);
		CJoySystem.getInstance().IsActive = true;
	}

	public void SetActive(bool pBool)
	{
		this.m_isAcitve = pBool;
	}

	public static COnClick g_Instance;

	private static Dictionary<string, object> m_data;

	private bool m_isPressMove;

	private bool m_isAcitve;

	private LayerMask m_mapMask;

	private RaycastHit m_rayHit;

	private uint m_clickAvatarUid;

	private bool m_clickUI;

	private Vector3 m_vecMove = Vector3.zero;

	private Vector3 m_vecDirection = Vector3.zero;

	private Vector3 m_sourcePos = Vector3.zero;

	private float m_pressTime;
}
