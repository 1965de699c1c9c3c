/*
 * Turns a list of GameObjects on one by one, each once its delay has passed, over a fixed lifetime
 * after the effect plays. onEffectPlay only raises isReStart. The next onUpdate hides every entry,
 * resets the timer and sets IsPlay, then on each frame activates entries whose deltaTime has been
 * exceeded until lifeTime is reached. stop hides every entry and runs at Start and whenever the
 * object is disabled.
 */
using System;
using UnityEngine;

[Serializable]
public class ActiveGO{
    public GameObject go;
    public float deltaTime;
}

public class Efx_SetActive : BaseEffect{

    public float lifeTime = 10f;
    public ActiveGO[] agoSet;

    public bool IsDisableWhileDone;//播放完毕后隐藏

    protected bool isReStart = false;

    float time_life_buf = 0;

    public override void stop()
    {
        if (null != agoSet)
        {
            int iCount = agoSet.Length;
            for (int i = 0; i < iCount; i++)
            {
                if (agoSet[i].go.activeSelf)
                {
                    agoSet[i].go.SetActive(false);
                }
            }
        }
    }

    protected override void onEffectPlay()
    {
        if (!this.gameObject.activeSelf)
        {
            this.gameObject.SetActive(true);
        }

        isReStart = true;
    }

    public Vector3 getPosition()
    {
        return this.gameObject.transform.position;
    }

    // Use this for initialization
    void Start()
    {
        stop();
    }

    void OnDisable()
    {
       
        stop();
       
    }

    protected override void onUpdate()
    {
        if (isReStart)
        {
            stop();

            time_life_buf = 0f;
            IsPlay = true;
            isReStart = false;
        }
        if (IsPlay)
        {
            if (time_life_buf < lifeTime)
            {
                if (null != agoSet)
                {
                    int iCount = agoSet.Length;
                    for (int i = 0; i < iCount; i++)
                    {
                        // The comparison is strict and the timer grows after the check, so an
                        // entry with delay 0 appears on the second updated frame, not the first.
                        if (time_life_buf > agoSet[i].deltaTime && !agoSet[i].go.activeSelf)
                        {
                            agoSet[i].go.SetActive(true);
                        }
                    }
                }
                time_life_buf += Time.deltaTime;

            }
            else
            {
                if (IsDisableWhileDone && this.gameObject.activeSelf)
                {
                    this.gameObject.SetActive(false);
                }
                IsPlay = false;
            }
        }


    }
}
