/*
 * Wraps one AudioSource as a managed sound object in one of three modes: ONCE deactivates the
 * object when the clip finishes, LOOP uses AudioSource looping, and INTER replays the clip after
 * interval seconds while m_isPlay stays set. Awake records the source's volume as a base that play
 * and Update multiply by CSoundsManager's background or normal volume. Update also handles the
 * manager's isWeak fade-out, after which the sound asks the manager to remove it by the object's
 * name.
 */
using System;
using UnityEngine;

[SLua.CustomLuaClassAttribute]
public class SoundPlayer : MonoBehaviour
{
    public String clipName
    {
        get { return getClipName(); }
    }
    public enum PlayerMode : int
    {
        ONCE,
        LOOP,
        INTER
    }
    public PlayerMode playerMode = PlayerMode.ONCE;
    public AudioSource audioSource;
    public bool isPlayAwake;
    public float interval;
    private bool m_isPlay;
    public bool isPlay
    {
        get { return m_isPlay; }
    }
    private float m_volume;
    private bool m_isBgMusic;

   

    /// <summary>
    /// Uses the assigned source, else one on this object, else adds a new one, so audioSource is
    /// non-null for every later method.
    /// </summary>
    void Awake()
    {
        if (audioSource == null)
        {
            audioSource = gameObject.GetComponent<AudioSource>();
            if (audioSource == null)
            {
                audioSource = gameObject.AddComponent<AudioSource>();
            }
        }
        if (playerMode == PlayerMode.LOOP)
        {
            audioSource.loop = true;
        }
        else
        {
            audioSource.loop = false;
        }

        // Auto-play needs a clip that is already loaded; otherwise the sound waits for play().
        if (isPlayAwake && audioSource.clip != null && audioSource.clip.loadState == AudioDataLoadState.Loaded)
        {
            audioSource.Play();
            m_isPlay = true;
        }


        // The base volume is captured once here; setVolume is the only other place in this class
        // that changes it.
        m_volume = audioSource.volume;
    }

    void Start()
    {
        // Every sound object is moved under the manager's mLight transform once it starts.
        transform.parent = CSoundsManager.mLight.transform;
        
    }

    public string getClipName()
    {
        if (audioSource.clip == null)
        {
            return "";
        }
        return audioSource.clip.name;
    }
    public void play()
    {

        if (CSoundsManager.getInstance().soundOff == true)
        {
            return;
        }
        if (gameObject == null || this.transform == null)
        {
            return;
        }
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
        // Clips whose names start with "wav_1_" count as background music and take bgVolume, while
        // others take normalVolume; a base of 0.8 with a bgVolume of 0.5 plays at 0.4.
        if (audioSource.clip != null && audioSource.clip.name.StartsWith("wav_1_"))
        {
            m_isBgMusic = true;
            audioSource.volume = m_volume * CSoundsManager.getInstance().bgVolume;
        }
        else
        {
            m_isBgMusic = false;
            audioSource.volume = m_volume * CSoundsManager.getInstance().normalVolume;
        }

        if (audioSource.clip != null && audioSource.clip.loadState == AudioDataLoadState.Loaded)
        {
            audioSource.Play();
        }
        // The flag is set even when the clip isn't loaded yet, which in INTER mode lets Update
        // start it later through PlayDelayed.
        m_isPlay = true;
    }

    public void stop()
    {
        m_isPlay = false;
        audioSource.Stop();
        gameObject.SetActive(true);

    }

    public void setVolume(float _value)
    {
        // The value becomes the base, which the next Update multiplies by the category volume
        // as it does the inspector's.
        m_volume = _value;
        audioSource.volume = _value;
    }

    public void setMode(PlayerMode _mode)
    {
        playerMode = _mode;
        if (_mode == PlayerMode.LOOP)
        {
            audioSource.loop = true;
        }
        else
        {
            audioSource.loop = false;
        }
    }
    void Update()
    {

        // ONCE mode treats any frame without playback as the end; deactivating the object also
        // stops further Update calls until play() reactivates it.
        if (playerMode == PlayerMode.ONCE)
        {
            if (audioSource.isPlaying == false)
            {
                
                m_isPlay = false;
                gameObject.SetActive(false);
            }
        }
        else if (playerMode == PlayerMode.INTER)
        {
            if (audioSource.isPlaying == false && m_isPlay)
            {
                audioSource.PlayDelayed(interval);
            }
        }

        if (CSoundsManager.getInstance().isWeak == true)
        {
            if (audioSource.volume > 0)
            {
                // The fade takes 0.03 per frame, so a source at 0.3 reaches zero after about ten
                // frames; returning here skips the volume restore below.
                audioSource.volume -= 0.03f;
            }
            else
            {
                CSoundsManager.getInstance().removeSound(this.gameObject.name);
            }
            return;
        }
        else
        {
            if (CSoundsManager.getInstance().isWeak == false)
            {
                if (m_isBgMusic == true)
                {
                    audioSource.volume = m_volume * CSoundsManager.getInstance().bgVolume;
                }
                else
                {
                    audioSource.volume = m_volume * CSoundsManager.getInstance().normalVolume;
                }
            }
        }

    }

    public void SetSpatialBlend(float blend)
    {
        audioSource.spatialBlend = blend;
    }
    public void Set3DVolumeRolloff(AudioRolloffMode mode)
    {
        audioSource.rolloffMode = mode;

    }
    public void Set3DDistanceMin(float dis)
    {
       
        audioSource.minDistance = dis;
       
    }
    public void Set3DDistanceMax(float dis)
    {
       
        audioSource.maxDistance = dis;
      
    }
    
    public void SetPosition(float x,float y,float z)
    {
        
        this.transform.position = new Vector3(x, y, z);
    }
   
}
