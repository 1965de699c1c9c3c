/*
 * Holds one screen shake for CamCtrl's queue: a delay, a duration in seconds, and for each of
 * three axes an amplitude, a step interval in frames, a frame counter and a step index.
 * CamCtrl.Shake updates these fields in place every frame.
 */
using SLua;

[CustomLuaClass]
public class ShakeOrder
{
    // 是否在震屏
    public bool isShake;
    // 正常震屏
    // 震动时间
    public float shakeTimes;
    // 快震动幅度
    public float shakeX;
    // 次数
    public int shakeXTimes;
    public int shakeXLife;
    // 中速震动幅度
    public float shakeY;
    public int shakeYTimes;
    public int shakeYLife;
    // 慢震动幅度
    public float shakeZ;
    public int shakeZTimes;
    public int shakeZLife;

    // 权重
    public int directionX;
    public int directionY;
    public int directionZ;
    // 延迟时间
    public float delay;

    /// <summary>
    /// Clearing isShake is what makes CamCtrl drop the order.
    /// </summary>
    public void reset()
    {
        isShake = false;
        shakeTimes = 0;
        shakeX = 0;
        shakeXTimes = 0;
        shakeXLife = 0;
        shakeY = 0;
        shakeYTimes = 0;
        shakeYLife = 0;
        shakeZ = 0;
        shakeZTimes = 0;
        shakeZLife = 0;
        directionX = 0;
        directionY = 0;
        directionZ = 0;
    }
}
