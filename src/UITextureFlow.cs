/*
 * Scrolls a UITexture's uvRect horizontally each frame, moving the offset by mUvSpeed per second
 * until it reaches mUvXMax. It then collapses the rect to zero size for mTimeInteval seconds and
 * restarts from offset 0. With the defaults, the first pass moves x from 2 to -1 over three
 * seconds, and later passes move it from 1 to -1.
 */
using UnityEngine;

public class UITextureFlow : MonoBehaviour
{
	public float mUvStart = 1.0f;
	public float mUvSpeed = -1.0f;
	public float mUvXMax = -2.0f;
	public float mTimeInteval = 1.0f;

    private UITexture tex;

    private float mUvAdd = 0f;
    private bool mIsPlaying = false;

    void Start()
    {
        tex = GetComponent<UITexture>();
        mUvAdd = this.mUvStart;

        mIsPlaying = true;
    }

    void Update()
    {
        if (mIsPlaying)
        {
            mUvAdd += this.mUvSpeed * Time.deltaTime;
            tex.uvRect = new Rect(this.mUvStart + mUvAdd, tex.uvRect.y , 1f, 1f);

            if (mUvAdd <= mUvXMax)
            {
                mIsPlaying = false;
                Invoke("PlayOnceAgain", mTimeInteval);
            }
        }
        else
        {
            tex.uvRect = new Rect(0, 0, 0f, 0f);
        }
    }

    void PlayOnceAgain()
    {
        mUvAdd = 0;
        mIsPlaying = true;
    }

}
