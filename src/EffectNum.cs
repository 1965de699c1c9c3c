using System;

[Serializable]
public class EffectNum
{
	public enum TriggeredType
	{
		TimeTriggered,	// 时间触发
		OverTriggered,	// 结束触发
	}
	
	public TriggeredType triggeredType;	// 触发类型
	/// <summary>
	/// Used by both trigger types to fire only once per play.
	/// </summary>
	public bool isTriggered;			// 如果是时间触发，是否已触发
	public string skillName;			// 技能
	/// <summary>
	/// Seconds since the move started; read only for TimeTriggered.
	/// </summary>
	public float time;					// 技能触发时间
}
