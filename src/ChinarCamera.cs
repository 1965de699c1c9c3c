/*
 * Orbits the camera around a pivot transform under mouse control and also shows a frame-rate
 * readout. LateUpdate turns scroll-wheel input into a target distance and left-button drags into a
 * target yaw and pitch. It then eases the current values toward those targets and places the
 * camera on a sphere around the pivot plus pivotOffset, facing that point. Update counts frames
 * and refreshes the shared static f_Fps every f_UpdateInterval seconds. OnGUI colours f_Fps and
 * writes it into the fps Text.
 */
using UnityEngine;
using UnityEngine.UI;


    public class ChinarCamera : MonoBehaviour
    {
        #region ***Variables
        public Vector3 pivotOffset = Vector3.zero;
        public float distance = 10;
        public float minDistance = 2;
        public float maxDistance = 15;
        public float zoomSpeed = 1;
        public Transform pivot;
        public Transform target;
        public float xSpeed = 250;
        public float ySpeed = 120;
        public bool allowYTilt = true;
        public float yMinLimit = -90;
        public float yMaxLimit = 90;
        private float x = 0.0f;
        private float y = 0.0f;
        private float targetX;
        private float targetY;
        private float targetDistance;
        /// <summary>
        /// Carried between frames as the ref velocity state of SmoothDampAngle and SmoothDamp,
        /// which read and rewrite them on each call.
        /// </summary>
        private float xVelocity = 1.0f;
        private float yVelocity = 1.0f;
        private float zoomVelocity = 1.0f;
        public Text fps;
        public static float f_Fps = 0;
        public float f_UpdateInterval = 0.5f;
        private float f_LastInterval;
        private int i_Frames = 0;
        #endregion
        #region ***Public Methods
        void Start()
        {
            var angles = transform.eulerAngles;
            targetX = x = angles.y;
            // eulerAngles gives 0 to 360: a camera tilted up 10 degrees reads 350, which is -10 here.
            targetY = y = ClampAngle(Mathf.DeltaAngle(0, angles.x), yMinLimit, yMaxLimit);
            targetDistance = distance;
        }

        private void Awake() {

        }

        #endregion
        #region ***Private Methods
        private void OnGUI()
        {
            // Above 50 shows green, above 40 up to 50 yellow, and 40 or below red; fps must be
            // assigned.
            if (f_Fps > 50)
            {
                fps.color = new Color(0, 1, 0);
            }
            else if(f_Fps>40)
            {
                fps.color = new Color(1, 1, 0);
            }
            else
            {
                fps.color = new Color(1, 0, 0);
            }
            fps.text = "FPS:" + f_Fps.ToString("f2");


        }
        // Update is called once per frame
        void Update()
        {
            i_Frames++;
            if (Time.realtimeSinceStartup > f_LastInterval + f_UpdateInterval)
            {
                // Average rate over the window: 30 frames in 0.5 seconds gives 60.
                f_Fps = i_Frames / (Time.realtimeSinceStartup - f_LastInterval);
                i_Frames = 0;
                f_LastInterval = Time.realtimeSinceStartup;
            }
        }
        void LateUpdate()
        {
            // Without a pivot the camera is not moved and input is not read.
            if (!pivot) return;
            //scrollwheel for zoom
            float d = Input.GetAxis("Mouse ScrollWheel");
            if (d > 0f)
            {
                // Each frame with any scroll moves the target by zoomSpeed regardless of scroll
                // amount. With distance 10 and zoomSpeed 1, one scroll up gives 9; once at
                // minDistance 2, further scrolling up stays at 2.
                targetDistance -= zoomSpeed;
            }
            else if (d < 0f)
            {
                targetDistance += zoomSpeed;
            }
            targetDistance = Mathf.Clamp(targetDistance, minDistance, maxDistance);
            if (Input.GetMouseButton(0))
            {
                // Mouse delta 1 with xSpeed 250 adds 250 × 0.02 = 5 degrees. Yaw is never clamped.
                targetX += Input.GetAxis("Mouse X") * xSpeed * 0.02f;
                if (allowYTilt)
                {
                    // Subtracted, so moving the mouse up lowers the pitch angle.
                    targetY -= Input.GetAxis("Mouse Y") * ySpeed * 0.02f;
                    targetY = ClampAngle(targetY, yMinLimit, yMaxLimit);
                }
            }
            x = Mathf.SmoothDampAngle(x, targetX, ref xVelocity, 0.3f);
            // With tilt off, y takes targetY directly, which keeps its Start value because no
            // input changes it.
            y = allowYTilt ?
                Mathf.SmoothDampAngle(y, targetY, ref yVelocity, 0.3f) : targetY;
            Quaternion r = Quaternion.Euler(y, x, 0);
            distance =
                Mathf.SmoothDamp(distance, targetDistance, ref zoomVelocity, 0.5f);
            // Rotating (0, 0, -distance) puts the camera that far behind the point along its own
            // forward axis, so it faces pivot.position + pivotOffset.
            Vector3 p = r * new Vector3(0.0f, 0.0f, -distance) + pivot.position + pivotOffset;
            transform.rotation = r;
            transform.position = p;
        }
        /// <summary>
        /// Brings the angle back by at most one turn beyond ±360 before clamping. With the default
        /// limits, 370 becomes 10, and -100 becomes -90.
        /// </summary>
        private static float ClampAngle(float angle, float min, float max)
        {
            if (angle < -360f)
            {
                angle += 360f;
            }
            if (angle > 360f)
            {
                angle -= 360f;
            }
            return Mathf.Clamp(angle, min, max);
        }
        #endregion
    }
