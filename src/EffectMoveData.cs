using SLua;
using UnityEngine;

/// <summary>
/// 特效移動資料
/// </summary>
[CustomLuaClass]
public class EffectMoveData
{
	public Vector3 startPos;							//移動開始位置
	public Vector3 endPos;							//移動结束位置
	public float speed;								//曲線速度
	public float rate;								//Y轴速度
	public float minHeight;							//最小Y轴高度
	public float maxHeight;							//最大Y轴高度
	public float delay;								//飞行弹道延迟
	public bool random;							    //弾道高度是否随机生成
	public int direction;                           //隨機方向
	/// <summary>
	/// 0 straight line, 1 parabola, 2 vertical up throw, 3 vertical down throw.
	/// </summary>
	public int path;								//曲线移动方式 0:直線 1:拋物線 2:垂直上拋 3垂直下拋
	public uint targetUid;							//地方唯一ID
	/// <summary>
	/// 0 uses the target's hook bone point; 1 uses the feet position snapped to floor height.
	/// </summary>
	public int posType;							    //位置类型 0:ip骨骼点 1:自动脚下位置

	public bool isLookAt;							//是否朝向目標

	public void reset()
	{
		startPos = Vector3.zero;
		endPos = Vector3.zero;
		speed = 0.0f;
		rate = 0f;
		minHeight = 0f;
		maxHeight = 0f;
		delay = 0f;
		random = false;
		direction = 0;
		path = 0;
		targetUid = 0;
		posType = 0;
		isLookAt = false;
	}
}
