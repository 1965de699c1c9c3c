/*
 * Sets up a test scene with weather buttons. Start adds MyRoleCtrl to this object and creates its
 * camera with MyCamCtrl.Create, passing HJCamera to both, and OnGUI draws six buttons that each
 * call one method on RainSnowCtrl.Instance.
 */
using UnityEngine;


	public class SceneTest : MonoBehaviour
	{
    public bool HJCamera = false;
		// Use this for initialization
		void Start ()
		{
			// RequireComponent also adds a CharacterController here; MyRoleCtrl.Create is not
			// used, so no capsule child is made.
			MyRoleCtrl mrc = gameObject.AddComponent<MyRoleCtrl> ();
        mrc.HJcamera = HJCamera;
        // Create sets mrc.camCtrl, which the role's Update needs once a movement key is pressed.
        MyCamCtrl.Create (mrc,HJCamera);
		}
	void OnGUI() {

        // Buttons are fixed screen rectangles in a column at x = 10; only this first one is 50
        // pixels tall.
        if (GUI.Button(new Rect(10, 10, 50, 50), "晴天"))
        {
            RainSnowCtrl.Instance.Sun();
        }
        if (GUI.Button(new Rect(10, 70, 50, 30), "雨天"))
        {
            RainSnowCtrl.Instance.Rain();
        }
        if (GUI.Button(new Rect(10, 140, 50, 30), "雪天"))
        {
            RainSnowCtrl.Instance.Snow();
        }
        if (GUI.Button(new Rect(10, 210, 50, 30), "樱花"))
        {
            RainSnowCtrl.Instance.Sakura();
        }
        if (GUI.Button(new Rect(10, 260, 50, 30), "沙暴"))
        {
            RainSnowCtrl.Instance.ShaBao();
        }
        if (GUI.Button(new Rect(10, 310, 50, 30), "陨石"))
        {
            RainSnowCtrl.Instance.YunShi();
        }
    }
	}
