/*
 * Drives a third-person camera that follows a MyRoleCtrl target. Create spawns the camera object
 * and links it both ways with the role, while Awake loads a JSON config into configJson and
 * applies lens settings. On the first LateUpdate with a target, AddRpgCamera attaches a
 * platform-specific SimpleRpgCameraBase and copies config values into it; afterwards Update and
 * LateUpdate forward each frame to its UpdateR and LateUpdateR, and the held WASD keys decide
 * whether it stays behind the target.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System.Text;
using MiniJSON;

[RequireComponent (typeof (Camera))]
public class MyCamCtrl : MonoBehaviour
{
    public Transform targetTf;
    Dictionary<string, object> configJson;
    public bool HJCamera = false;

		SimpleRpgCameraBase rpgCamera=null;		// 实时具体使用哪个摄像机

		/// <summary>
		/// 工厂方法
		/// </summary>
		/// <param name="mrc">Mrc.</param>
		public static MyCamCtrl Create(MyRoleCtrl mrc,bool HJ){
			GameObject obj = new GameObject ("MyCamCtrl");
			// Awake runs inside AddComponent, before HJCamera and targetTf are assigned, so Awake
			// must not depend on them.
			MyCamCtrl mcc = obj.AddComponent<MyCamCtrl> ();
            mcc.HJCamera = HJ;
			mcc.targetTf = mrc.transform;
			// Sets the role's camera reference, which MyRoleCtrl.Update reads whenever a movement
			// key is held.
			mrc.camCtrl = mcc;
			return mcc;
		}

    void Awake()
    {
        // Read synchronously from a path under Application.dataPath; if the top-level JSON is not
        // an object the cast yields null and the lookups below throw.
        string json = File.ReadAllText(Application.dataPath + "/Code/SystemCode/thirdparty/SceneTest/CameraConfig.json", System.Text.Encoding.UTF8);
        configJson = Json.Deserialize(json) as Dictionary<string, object>;

        // Values go through ToString and float.Parse, so a JSON number or numeric string both
        // work; a missing key throws KeyNotFoundException.
        GetComponent<Camera>().fieldOfView = float.Parse(configJson["广角角度"].ToString());
        GetComponent<Camera>().nearClipPlane = float.Parse(configJson["相机最近视野"].ToString());
        GetComponent<Camera>().farClipPlane = float.Parse(configJson["相机最远视野"].ToString());

    }

    public void Update()
    {
        // The tag is rewritten every frame from HJCamera.
        if (!HJCamera)
        {
            gameObject.tag = "MainCamera";
        }
        else
        {
            gameObject.tag = "HJCamera";
        }


        if (rpgCamera!=null)
        {
            rpgCamera.UpdateR();
        }
    }


        public void LateUpdate() {

            if (targetTf==null)
            {
                return;
            }

            // Later blocks overwrite earlier ones, so the last matching block wins: W+S gives
            // forward, A+D gives right, and W+A+D gives forwardleft because the W block tests A
            // before D.
            JoyDirection curDir = JoyDirection.zero;
            if (Input.GetKey(KeyCode.A))
            {
                if (Input.GetKey(KeyCode.W))
                {
                    curDir = JoyDirection.forwardleft;
                }
                else if (Input.GetKey(KeyCode.S))
                {
                    curDir = JoyDirection.backleft;
                }
                else
                {
                    curDir = JoyDirection.left;
                }
            }
            if (Input.GetKey(KeyCode.S))
            {
                if (Input.GetKey(KeyCode.A))
                {
                    curDir = JoyDirection.backleft;
                }
                else if (Input.GetKey(KeyCode.D))
                {
                    curDir = JoyDirection.backright;
                }
                else
                {
                    curDir = JoyDirection.back;
                }
            }
            if (Input.GetKey(KeyCode.D))
            {
                if (Input.GetKey(KeyCode.W))
                {
                    curDir = JoyDirection.forwardright;
                }
                else if (Input.GetKey(KeyCode.S))
                {
                    curDir = JoyDirection.backright;
                }
                else
                {
                    curDir = JoyDirection.right;
                }
            }
            if (Input.GetKey(KeyCode.W))
            {
                if (Input.GetKey(KeyCode.A))
                {
                    curDir = JoyDirection.forwardleft;
                }
                else if (Input.GetKey(KeyCode.D))
                {
                    curDir = JoyDirection.forwardright;
                }
                else
                {
                    curDir = JoyDirection.forward;
                }
            }
           

			if( rpgCamera != null ){
				// Only standing still or backing turns stay-behind off with zero smoothing; every
				// other direction turns it on with 0.2, overriding the config smoothing set in
				// AddRpgCamera.
				if(curDir==JoyDirection.zero||curDir==JoyDirection.back){
					rpgCamera.stayBehindTarget = false;
					rpgCamera.returnSmoothing = 0;
				}else{
					rpgCamera.stayBehindTarget = true;
					rpgCamera.returnSmoothing = 0.2f;
				}
			}else{
				// Created lazily on the first LateUpdate that has a target; it needs configJson,
				// so Awake must have run.
				AddRpgCamera ();
			}
        // Checked again so a camera created just above gets its LateUpdateR in the same frame.
        if (rpgCamera!=null)
        {
            rpgCamera.LateUpdateR();
        }
	}

    public void AddRpgCamera()
    {
        // If a camera already exists it is reused, but target, lists and config values are still
        // reset.
        if (rpgCamera == null) {
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			// Android and iOS get SimpleRpgCameraMobile; every other platform gets
			// SimpleRpgCamera.
			rpgCamera = this.gameObject.AddComponent<SimpleRpgCameraMobile> ();
		} else {
			rpgCamera = this.gameObject.AddComponent<SimpleRpgCamera> ();
		}
	}
        rpgCamera.target = targetTf;
        rpgCamera.returnToOrigin = true;
        rpgCamera.stayBehindTarget = true;
        rpgCamera.objectsToRotate = new List<Transform>();
        rpgCamera.objectsToFade = new List<Renderer>();
		SimpleRpgCameraParam param = new SimpleRpgCameraParam ();
		// x comes from the left-right key and y from the front-back key.
		param.targetOffset = new Vector2( float.Parse(configJson["相机距离左右"].ToString()),float.Parse(configJson["相机距离前后"].ToString()) );
		param.originRotation = new Vector2(float.Parse(configJson["相机角度水平"].ToString()),float.Parse(configJson["相机角度垂直"].ToString()));
		param.returnSmoothing = float.Parse(configJson["相机自动滑动的速度"].ToString());
		param.minDistance = float.Parse(configJson["最小距离"].ToString());
		param.maxDistance = float.Parse(configJson["最大距离"].ToString());
		param.minAngle = float.Parse(configJson["最小旋转角度"].ToString());
		param.maxAngle = float.Parse(configJson["最大旋转角度"].ToString());
		SetRpgCameraParam (param);
	}

	public void SetRpgCameraParam(SimpleRpgCameraParam param){
		rpgCamera.targetOffset = param.targetOffset;
		rpgCamera.originRotation = param.originRotation;
		rpgCamera.returnSmoothing = param.returnSmoothing;
		rpgCamera.minDistance = param.minDistance;
		rpgCamera.maxDistance = param.maxDistance;
		// Distance starts at maxDistance, so each SetRpgCameraParam call also resets the zoom to
		// the far limit.
		rpgCamera.distance = param.maxDistance;
		rpgCamera.minAngle = param.minAngle;
		rpgCamera.maxAngle = param.maxAngle;
	}

    private Vector3 tmpPos = new Vector3(1, 0, 0);
}
