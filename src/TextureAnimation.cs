/*
 * Plays a frame sequence on a UITexture by loading each frame from Resources at
 * nameFolder/namePrefix plus the frame number. Playback starts on its own in Start. Frames run
 * from 0 to totalFrame inclusive at fps per second, and reaching TargetFrame calls the Lua
 * function named by eventID.
 */
using SLua;
using UnityEngine;

[CustomLuaClass]
public class TextureAnimation : MonoBehaviour
{
    public string namePrefix = "";

    public int totalFrame;

    public int TargetFrame;

    public string nameFolder = "";

    public float fps = 15f;

    public bool isLoop;

    public string eventID = "";

    private int currentFrame;

    private UITexture TextureUI;

    private float timeElipsed;

    private bool inMotion;

    private void Awake()
    {
        if (TextureUI == null)
        {
            TextureUI = GetComponent<UITexture>();
        }
    }

    private void Start()
    {
        this.currentFrame = 0;
        this.inMotion = true;
    }

    private void Update()
    {
        if (this.inMotion)
        {
            this.AutoPlayTexture();
        }
    }

    public void PlayAnim()
    {
        this.inMotion = true;
    }

    private void AutoPlayTexture()
    {
        this.timeElipsed += Time.deltaTime;
        // At fps 15 a frame lasts about 0.067 s; leftover time is dropped, not carried over.
        if (this.timeElipsed >= 1.0 / (double)this.fps)
        {
            this.timeElipsed = 0f;
            if (this.currentFrame < this.totalFrame)
            {
                this.currentFrame++;
            }
            else
            {
                // Past the last frame the counter wraps to 0. Without looping, playback also stops
                // and unused assets are unloaded, though frame 0 is still loaded and shown.
                if (!this.isLoop)
                {
                    Resources.UnloadUnusedAssets();
                    this.inMotion = false;
                }
                this.currentFrame = 0;
            }
            this.DynamicLoadTexture(this.currentFrame);
            if (this.TargetFrame == this.currentFrame && this.eventID != string.Empty)
            {
                CLuaManager.getInstance().callLuaFunc(this.eventID, null);
            }
        }
    }

    private void DynamicLoadTexture(int zCurframe)
    {
        this.TextureUI.mainTexture = (Texture2D)Resources.Load(this.nameFolder + "/" + this.namePrefix + zCurframe.ToString(), typeof(Texture2D));
    }
}
