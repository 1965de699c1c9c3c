/*
 * Holds one effect play request: position, timing, parent, rotation, scale, layer, callback and
 * optional movement data. reset returns the fields to their defaults so an instance can be reused.
 * moveParam is kept and reset in place, and param is left as it is.
 */
using UnityEngine;

[SLua.CustomLuaClass]
public class EfxOrder
{
	public string name;
	public Vector3 pos = Vector3.zero;
	public float delay = 0F;
	public float buf_delay = 0F;
	public float duration = 0F;
	public Transform parent;
	//创建的特效，相对世界坐标的旋转
	public Vector3 Euler = Vector3.zero;
	public Vector3 scale = Vector3.one;
	public float particlesScale = 1f;
	public EVENT_ELEMENT callback;
	public object param;
	public string key;
	public string layer = "Default";
	public EffectMoveData moveParam = null;
	public bool isForce = false;//强制播放
	public bool isSkill = false;							
	
    // 初始化
    public void reset()
    {
        name = null;
        pos = Vector3.zero;
        delay = 0F;
        buf_delay = 0F;
        duration = 0F;
        parent = null;
        scale = Vector3.one;
		particlesScale = 1f;
        callback = null;
        key = null;
        Euler=Vector3.zero;
        layer = "Default";
		isSkill = false;
		isForce = false;
		if (moveParam != null) {
			moveParam.reset();
		}
	}
}
