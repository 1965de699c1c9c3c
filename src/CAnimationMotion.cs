using UnityEngine;

/// <summary>
/// An avatar's animation state, beside its CMoveMotion. It keeps the Animator and remembers what
/// it plays, so that when the avatar's object is enabled again (Unity resets an Animator then) the
/// avatar goes on with that state instead of the default one.
/// </summary>
[System.Serializable]
public class CAnimationMotion : IBehaviour
{
    public uint uid;
    public uint hUid;
    public string hEfxKey;
    public bool isDie;

    private Animator m_animator;
    private int m_stateHash;
    private float m_stateTime;

    public Animator Aniamtor
    {
        get { return m_animator; }
        set { m_animator = value; }
    }

    /// <summary>
    /// The state the Animator plays on its base layer; null without an Animator or before it plays
    /// anything.
    /// </summary>
    public AnimatorStateInfo? CurrentAnimation
    {
        get
        {
            if (m_animator == null)
            {
                return null;
            }
            AnimatorStateInfo info = m_animator.GetCurrentAnimatorStateInfo(0);
            return info.fullPathHash == 0 ? (AnimatorStateInfo?)null : info;
        }
    }

    /// <summary>
    /// A new uid means a new avatar on this object: nothing of the last one's state is kept.
    /// </summary>
    public void setUid()
    {
        Forget();
        isDie = false;
    }

    /// <summary>
    /// Builds the motion for the Animator given in Aniamtor: state remembered for an earlier one is
    /// dropped.
    /// </summary>
    public void bulid()
    {
        Forget();
    }

    /// <summary>
    /// The clip of that name in the Animator's controller; null without one.
    /// </summary>
    public AnimationClip getClip(string name)
    {
        if (m_animator == null || m_animator.runtimeAnimatorController == null)
        {
            return null;
        }
        return System.Array.Find(m_animator.runtimeAnimatorController.animationClips, c => c.name == name);
    }

    public void onAwake()
    {
        Remember();
    }

    public void onUpdate()
    {
        Remember();
    }

    public void onEnable()
    {
        if (m_animator != null && m_stateHash != 0)
        {
            m_animator.Play(m_stateHash, 0, m_stateTime);
        }
    }

    /// <summary>
    /// Clears the avatar's state when its object goes back to the pool or is reused.
    /// </summary>
    public void reset()
    {
        Forget();
        isDie = false;
        hUid = 0;
        hEfxKey = null;
    }

    private void Remember()
    {
        AnimatorStateInfo? current = CurrentAnimation;
        if (current != null)
        {
            m_stateHash = current.Value.fullPathHash;
            m_stateTime = current.Value.normalizedTime;
        }
    }

    private void Forget()
    {
        m_stateHash = 0;
        m_stateTime = 0f;
    }
}
