/*
 * Plays the sound named by strName through CSoundsManager when the effect plays and stops it when
 * the effect ends; a null or empty name does nothing.
 */
using UnityEngine;

public class Efx_SoundPlayer : BaseEffect{

    public string strName = "";

    protected override void onEffectPlay()
    {
        if(strName != null && strName !=""){
            CSoundsManager.getInstance().playSound(strName);
        }
    }

    protected override void onEffectEnd()
    {
        if(strName != null && strName !="")
        {
            CSoundsManager.getInstance().stopSound(strName);
        }
    }

    public override void stop()
    {
        m_bIsStart = true;
        m_bIsPlay = false;
        
    }

   



}
