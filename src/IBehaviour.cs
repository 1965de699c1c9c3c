/// <summary>
/// A part of an avatar's behaviour that CAvatar drives through its own life: set up on Awake,
/// stepped every Update, cleared when the avatar object is reused.
/// </summary>
public interface IBehaviour
{
    void onAwake();
    void onUpdate();
    void reset();
}
