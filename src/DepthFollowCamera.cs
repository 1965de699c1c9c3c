/*
 * Keeps this object at a fixed offset in the main camera's local space, updated every frame, in
 * edit mode too.
 */
using UnityEngine;

[ExecuteInEditMode]
public class DepthFollowCamera : MonoBehaviour
    {
    //注意偏移数据 可设置大一点 以保证深度贴图是俯视
    public Vector3 offset=new Vector3(0, 50, 0);  //相对于主角的偏移 强行俯视 巨大偏移  俯视
    public GameObject player;
    private void Start()
    {
        player = Camera.main.gameObject;
        if (player == null) {
            Debug.LogErrorFormat("深度摄像机没有跟随主角（主摄像机）");
        }
    }
    void Update()
    {

        if (player != null)
        {
            // TransformPoint applies the camera's rotation and scale, so (0,50,0) sits 50 units
            // along its local up axis.
            var NewPosition = player.transform.TransformPoint(offset);
            this.transform.position = NewPosition;
        }
    }
}
