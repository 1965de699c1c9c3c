using UnityEngine;

/// <summary>
/// The collider an avatar gets (CAvatar.InitCapsuleController): a CharacterController for avatars
/// that walk, or a plain CapsuleCollider, with this height, centre and radius.
/// </summary>
[System.Serializable]
public class AvatarCapsule
{
    /// <summary>
    /// Lua passes the kind as a number (CAvatar.SetCapsuleController).
    /// </summary>
    public enum CapsuleType
    {
        None = 0,
        ControllerCapsule = 1,
        BoxCapsule = 2,
    }

    public CapsuleType capsuleType = CapsuleType.None;
    public float height = 2f;
    public Vector3 center = new Vector3(0f, 1f, 0f);
    public float radius = 0.5f;
}
