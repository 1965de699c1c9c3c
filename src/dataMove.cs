/*
 * Small record of a uid, target position, distance and optional action name, filled in one setData
 * call.
 */
using UnityEngine;

class dataMove
{
    public uint uid;
    public float dis;
    public Vector3 pos;
	public string actionName;

    public void setData(uint pUid, Vector3 pPos, float pDis, string pActionName = null)
    {
        this.uid = pUid;
        this.pos = pPos;
        this.dis = pDis;
		this.actionName = pActionName;
    }
}
