/*
 * Runs in the editor too. Forces the camera to orthographic, sets its size to half the screen
 * height (scaled by the "UI Root" scale in OnUI mode), then scales this object to the camera's
 * pixel width and height.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
[ExecuteInEditMode]
public class MeshStrech : MonoBehaviour {

    public SceneType sceneType = SceneType.OnUI;
    public Camera camera;
    Transform rootTrans;

    private void OnEnable()
    {
        // Needs an object named "UI Root" in the scene.
        rootTrans = GameObject.Find("UI Root").transform;
        SetScale();
    }

    void Update()
    {
        SetScale();
    }

    void SetScale()
    {
        if(camera == null)
        {
            return;
        }

        camera.orthographic = true;
        if (sceneType == SceneType.OnUI)
        {
            // Screen.height / 2 is integer division, so a height of 1081 gives 540.
            camera.orthographicSize = (Screen.height / 2) * rootTrans.localScale.x;
        }
        else
        {
            camera.orthographicSize = (Screen.height / 2);
        }

        this.gameObject.transform.localScale = new Vector3((float)camera.pixelWidth,
                                                           (float)camera.pixelHeight, 1);
    }

    public enum SceneType
    {
        OnScene = 0,
        OnUI = 1
    }
}
