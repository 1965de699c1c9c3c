/*
 * Places the camera at a fixed angle behind a target each LateUpdate. It zooms smoothly toward a
 * clamped wanted distance and pulls in when geometry in collisionLayers lies between the look
 * point and the camera. The angle comes only from originRotation, so the view turns only when that
 * field changes.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
/// <summary>
/// 相机跟随
/// </summary>
public class CameraFollow : MonoBehaviour
{
    public Transform target;	// 相机初始的跟随目标
    public LayerMask collisionLayers;	// 碰撞相机层
    public Vector2 targetOffset;	// 偏移
    public float minDistance;	// 最小镜头距离
    public float maxDistance = 10.0f;	// 最大镜头距离
    public float distance = 5.0f;	// 相机当前的距离
    public float zoomSmoothing = 16.0f;	// 距离的平滑速度
    public Vector2 originRotation;	// 相机角度值的初始状态

    private float _wanted_distance;	// 相机的当前目标距离
    private Quaternion _rotation;	// 相机的当前目标角度
    private Transform _t;	// 组件本身

    void Awake()
    {
        _t = transform;
    }

    void Start()
    {
        // The wanted distance is set only here and clamped each frame, so zoom always heads back
        // to the starting distance.
        _wanted_distance = distance;

        if (!target)
        {
            Debug.LogWarning("CameraFollow.cs: No initial target set");
        }
    }

    // 允许重设碰撞相机层，需要用int而不可以用LayerMask, Slua中好像不认LayerMask
    public void SetCollisionLayers(int layerMask)
    {
        collisionLayers = layerMask;
    }

    // 在LateUpdate中计算相机的位置
    void LateUpdate()
    {
        if (target)
        {
            // 确保相机的目标距离在设定范围之内
            _wanted_distance = Mathf.Clamp(_wanted_distance, minDistance, maxDistance);

            // 平滑缩放的距离
            distance = Mathf.Clamp(Mathf.Lerp(distance, _wanted_distance, Time.deltaTime * zoomSmoothing), minDistance, maxDistance);

            // 设定转到的角度
            _rotation = Quaternion.Euler(originRotation.y, originRotation.x, 0);

            // 设定相机的位置（另加0.2偏移防止相机对目标碰撞时闪烁）
            Vector3 position = _rotation * new Vector3(targetOffset.x, 0.0f, -_wanted_distance - 0.2f) + target.position + new Vector3(0, targetOffset.y, 0);

            // The look point is the pivot: the target plus the height offset and the rotated
            // sideways offset. originRotation.x acts as yaw and .y as pitch.
            Vector3 lookPosition = _rotation * new Vector3(targetOffset.x, 0.0f, 0.0f) + target.position + new Vector3(0, targetOffset.y, 0);

            // The linecast runs to the full wanted distance plus 0.2, not to the smoothed
            // distance. A hit 3 units out gives a distance of 2.8, and smoothing starts again from
            // there on the next frame.
            if (Physics.Linecast(lookPosition, position, out RaycastHit collisionHit, collisionLayers.value))
            {
                // 相机的位置若与人物碰撞了则移到碰撞点前
                distance = Vector3.Distance(lookPosition, collisionHit.point) - 0.2f;
            }

            Vector3 resultPostion = _rotation * new Vector3(targetOffset.x, 0.0f, -distance) + target.position + new Vector3(0, targetOffset.y, 0);

            _t.position = resultPostion;
            _t.rotation = _rotation;
        }
    }
}
