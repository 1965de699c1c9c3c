using UnityEngine;

#if UNITY_EDITOR
using UnityEditor;
#endif

public class CLookCamera : MonoBehaviour
{
    public enum CameraType
    {
        Main,
        UI,
    }

    private Transform mTfCamera;
    private static float mMainDisToCamera = 0f;
    private float mSelfDisToCamera = 0f;
    public float scaleRadio = 0.8f;
    public float rangeRadio = 1.1f;
    public CameraType cameraType;

    void OnEnable()
    {
        GetCameraTf();
        Look();
    }

    void LateUpdate()
    {
        GetCameraTf();
        Look();
        Scale();
    }

    private void GetCameraTf()
    {
        if (mTfCamera == null)
        {
            switch (cameraType)
            {
                case CameraType.Main:
                    if (CCamera.getInstance().mainCamera != null)
                        mTfCamera = CCamera.getInstance().mainCamera.transform;
                    break;

                case CameraType.UI:
                    if (CCamera.getInstance().uiCamera != null)
                        mTfCamera = CCamera.getInstance().uiCamera.transform;
                    break;
            }
        }
    }

    private void Look()
    {
        if (mTfCamera != null)
            transform.eulerAngles = mTfCamera.eulerAngles;
    }

    private void Scale()
    {
        if (mTfCamera == null)
            return;

        if (mMainDisToCamera == 0f)
        {
            if (CAvatarManager.getInstance().GetMyself() != null)
            {
                if (CAvatarManager.getInstance().GetMyself().transform == transform.parent)
                {
                    mMainDisToCamera = Vector3.Distance(transform.position, mTfCamera.position);
                }
            }
        }
        if (mMainDisToCamera > 0)
        {
            mSelfDisToCamera = Vector3.Distance(transform.position, mTfCamera.position);
            if (mSelfDisToCamera > mMainDisToCamera * rangeRadio)
            {
                float scale = mSelfDisToCamera / mMainDisToCamera;
                if (scale < 2f)
                    transform.localScale = Vector3.one * scale * scaleRadio;
            }
        }
    }
}
