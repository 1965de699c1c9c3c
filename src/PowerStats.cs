/*
 * Battery figures held as static members: current is fixed at -1, voltage and capacity can be set
 * only inside the class, and ToMA normalises a current reading to milliamps.
 */
using UnityEngine;

public class PowerStats
{

    private static object[] PARAM_BATTERY = new object[] { 2 };
    private static AndroidJavaObject manager;


    /// **********************************************电量参数相关**********************************************)
    /// <summary>
    /// 电池当前电流，单位 mA
    /// <para>Android 其他设备暂不支持获取</para>
    /// </summary>
    public static float electricity
    {
        get { return -1; }
    }

    /// <summary>
    /// 当前电池电压，单位 V
    /// </summary>
    public static float voltage { get; private set; }

    /// <summary>
    /// 当前电量，范围 0 - 100
    /// </summary>
    public static int capacity { get; private set; }

    /// <summary>
    /// Readings of 10000 or more are treated as microamps: 15000 becomes 15, while 850 is returned
    /// unchanged.
    /// </summary>
    static float ToMA(float maOrua)
    {
        if (maOrua >= 10000)
            return maOrua / 1000;

        return maOrua;
    }
}
