/*
 * Moves a CharacterController character over the ground in camera-relative directions. Create
 * builds the object with a capsule child, and MyCamCtrl.Create must then set camCtrl, because
 * Update reads camCtrl.transform whenever a movement key is held. Start fixes the frame rate and
 * drops the character onto the floor from getFloorY; each Update turns WASD into a camera-local
 * offset, snaps it to one of eight directions with DirectionGridCamera, resets height to the floor
 * and calls cc.Move. PositionNextGridCamera is a static helper returning the centre of a nearby
 * unit grid cell.
 */
using UnityEngine;

[RequireComponent (typeof (CharacterController))]
public class MyRoleCtrl : MonoBehaviour
{
		public MyCamCtrl camCtrl;		// 移动方向参照的相机脚本
	
	public bool HJcamera=false;
		public float speed = 20f;		// 移动速度
		private CharacterController cc;

		/// <summary>
		/// 工厂方法
		/// </summary>
		public static MyRoleCtrl Create(bool HJ){
			GameObject obj = new GameObject ("MyRoleCtrl");
			// RequireComponent makes this also add a CharacterController.
			MyRoleCtrl mrc = obj.AddComponent<MyRoleCtrl> ();
			mrc.HJcamera = HJ;

			GameObject char_obj = GameObject.CreatePrimitive (PrimitiveType.Capsule);
			char_obj.transform.parent = obj.transform;
			// A capsule primitive is 2 units tall about its pivot, so raising it one unit puts its
			// base at the root, matching cc.center = Vector3.up in Start.
			char_obj.transform.localPosition = Vector3.up;
			char_obj.transform.eulerAngles = Vector3.zero;
			char_obj.transform.localScale = Vector3.one;

			return mrc;
		}

		void Start ()
		{
			// Update divides movement by this value, so the per-frame step depends on it.
			Application.targetFrameRate = 40;
			cc = GetComponent<CharacterController> ();

			cc.center = Vector3.up;
			
			// Only y changes, set to the floor height under the current x and z.
			transform.position = new Vector3 ( transform.position.x, getFloorY (transform.position.x, transform.position.z), transform.position.z);

        if (!HJcamera)
        {
            gameObject.tag = "MainCamera";
        }
        else
        {
            gameObject.tag = "HJCamera";
        }
    }

    Vector3 m_dir;
        void Update() {

            JoyDirection dirIndex;

            // An if-else chain, so the first held key among A, S, D, W picks the branch: A+D moves
            // left, W+S moves back, W+D moves forward-right through the D block.
            if (Input.GetKey(KeyCode.A))
            {
                if (Input.GetKey(KeyCode.W))
                {
                    m_dir = DirectionGridCamera(camCtrl.transform, new Vector3(-0.5f, 0, 0.5f), out dirIndex);
                }
                else if (Input.GetKey(KeyCode.S))
                {
                    m_dir = DirectionGridCamera(camCtrl.transform, new Vector3(-0.5f, 0, -0.5f), out dirIndex);
                }
                else
                {
                    m_dir = DirectionGridCamera(camCtrl.transform, new Vector3(-0.5f, 0, 0), out dirIndex);
                }
            }
            else if (Input.GetKey(KeyCode.S))
            {
                if (Input.GetKey(KeyCode.A))
                {
                    m_dir = DirectionGridCamera(camCtrl.transform, new Vector3(-0.5f, 0, -0.5f), out dirIndex);
                }
                else if (Input.GetKey(KeyCode.D))
                {
                    m_dir = DirectionGridCamera(camCtrl.transform, new Vector3(0.5f, 0, -0.5f), out dirIndex);
                }
                else
                {
                    m_dir = DirectionGridCamera(camCtrl.transform, new Vector3(0, 0, -0.5f), out dirIndex);
                }
            }
            else if (Input.GetKey(KeyCode.D))
            {
                if (Input.GetKey(KeyCode.W))
                {
                    m_dir = DirectionGridCamera(camCtrl.transform, new Vector3(0.5f, 0, 0.5f), out dirIndex);
                }
                else if (Input.GetKey(KeyCode.S))
                {
                    m_dir = DirectionGridCamera(camCtrl.transform, new Vector3(0.5f, 0, -0.5f), out dirIndex);
                }
                else
                {
                    m_dir = DirectionGridCamera(camCtrl.transform, new Vector3(0.5f, 0, 0), out dirIndex);
                }
            }
            else if (Input.GetKey(KeyCode.W))
            {
                if (Input.GetKey(KeyCode.A))
                {
                    m_dir = DirectionGridCamera(camCtrl.transform, new Vector3(-0.5f, 0, 0.5f), out dirIndex);
                }
                else if (Input.GetKey(KeyCode.D))
                {
                    m_dir = DirectionGridCamera(camCtrl.transform, new Vector3(0.5f, 0, 0.5f), out dirIndex);
                }
                else
                {
                    m_dir = DirectionGridCamera(camCtrl.transform, new Vector3(0, 0, 0.5f), out dirIndex);
                }
            }
            else
            {
                m_dir = Vector3.zero;
            }


            // A fixed step per frame, not scaled by deltaTime: speed 20 at 40 gives 0.5 units
            // along forward, while a diagonal forward+right with unit orthogonal axes has length
            // about 1.41, giving about 0.71.
            Vector3 dir = m_dir * speed / Application.targetFrameRate;
            // curPos is reused scratch; the character is placed on the floor before Move, and dir
            // can still carry a vertical part from the camera's tilted forward.
            curPos.x = transform.position.x;
            curPos.y = getFloorY(transform.position.x, transform.position.z);
            curPos.z = transform.position.z;

            transform.position = curPos;

			cc.Move ( dir );
		}
		private float getFloorY(float x, float z) {
			// Returned when the ray hits nothing.
			float fY = 2.68f;

			// Only colliders on the "Map" layer count as floor.
			int floorLayerMask = 1 << LayerMask.NameToLayer("Map");
			RaycastHit raycastHit;
			// The ray starts at y = 1500 and reaches 20000 units down, so floors between 1500 and
			// -18500 are found and anything higher is missed.
			if (Physics.Raycast(new Ray(new Vector3(x, 1500, z), Vector3.down), out raycastHit, 20000, floorLayerMask))
			{
				fY = raycastHit.point.y;
			}
			return fY;
		}

		/// <summary>
		/// 根据相机的方向来确定移动方向
		/// </summary>
		/// <returns>The grid camera.</returns>
		/// <param name="self">Self.</param>
		/// <param name="to">To.</param>
		public static Vector3 DirectionGridCamera(Transform self, Vector3 to, out JoyDirection outDir) {
			// to is in the camera's local space; TransformPoint minus position turns it into a
			// world direction, including the transform's rotation and scale.
			Vector3 direction = (self.transform.TransformPoint(to) - self.transform.position).normalized;
			// Example: to = (-0.5, 0, 0.5) on an unscaled camera gives 45°, which falls in the
			// 22–68 band; to.x < 0, so it returns forwardleft and forward minus right, not
			// normalized.
			float angle = Vector3.Angle(self.transform.forward, direction);

			if (angle <= 22.0f) {
				outDir = JoyDirection.forward;
				return self.transform.forward;
			}else if (angle > 22.0f && angle < 68.0f) {
				if (to.x > 0) {
					outDir = JoyDirection.forwardright;
					return self.transform.forward + self.transform.right;
				} else {
					outDir = JoyDirection.forwardleft;
					return self.transform.forward + self.transform.right * -1;
				}
			} else if (angle >= 68.0f && angle <= 112.0f) {
				if (to.x > 0) {
					outDir = JoyDirection.right;
					return self.transform.right;
				} else {
					outDir = JoyDirection.left;
					return self.transform.right * -1;
				}
			} else if (angle > 112.0f && angle < 158.0f) {
				if (to.x > 0) {
					outDir = JoyDirection.backright;
					return self.transform.forward * -1 + self.transform.right;
				} else {
					outDir = JoyDirection.backleft;
					return self.transform.forward * -1 + self.transform.right * -1;
				}
			}else if (angle >= 158.0f) {
				outDir = JoyDirection.back;
				return self.transform.forward * -1;
			}

			// The bands cover every angle from 0 to 180, so this is reached only when none of the
			// comparisons hold.
			outDir = JoyDirection.zero;
			return Vector3.zero;
		}

		/// <summary>
		/// 获取根据相机的朝向的指定方向格子的下一个格子的位置
		/// </summary>
		/// <returns>The next grid camera.</returns>
		/// <param name="self">Self.</param>
		/// <param name="gridDirection">Grid direction.</param>
		/// <param name="_grid">Grid.</param>
		public static Vector3 PositionNextGridCamera(Transform self, Vector3 gridDirection, int _grid = 1) {
			// _grid scales the step in cells; the default moves one cell.
			float x = 1f * _grid;
			float z = 1f * _grid;
			
			gridDirection.x *= x;
			gridDirection.z *= z;
			
			Vector3 result = Vector3.zero;
			// Position is truncated toward zero, offset and floored, then +0.5 gives a cell
			// centre: x = 3.7 with gridDirection.x = 1 gives 3 + 0.5 + 1 = 4.5, floor 4, result
			// 4.5.
			result.x = Mathf.FloorToInt((int)self.transform.position.x + 0.5f + gridDirection.x) + 0.5f;
			result.z = Mathf.FloorToInt((int)self.transform.position.z + 0.5f + gridDirection.z) + 0.5f;
			// result.y is left at 0.
			return result;
		}
    Vector3 curPos;
    Vector3 tarPos;
}
