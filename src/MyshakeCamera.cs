/*
 * While shakeDuration is positive, jitters the transform's local position around the position
 * recorded on enable. Once the duration runs out, it restores that position.
 */
using UnityEngine;

public class MyshakeCamera : MonoBehaviour
{

    public Transform camTransform;  //抖动相机的transform
    [Header("赋值震动自动归0")]
    public float shakeDuration;
    [Header("抖动的幅度。值越大，相机抖动越大。")]
    public float shakeAmount = 0.7f;
    public float decreaseFactor = 1.0f;   //振幅都小。
    Vector3 originalPos;
    void Awake()
    {
        if (camTransform == null)
        {
            camTransform = GetComponent(typeof(Transform)) as Transform;
        }
    }

    void OnEnable()
    {
        originalPos = camTransform.localPosition;
    }

    void Update()
    {

        if (shakeDuration > 0)
        {
            camTransform.localPosition = originalPos + Random.insideUnitSphere * shakeAmount;
            // Duration drains at deltaTime times decreaseFactor, so a value of 1 with a factor of
            // 2 lasts about half a second.
            shakeDuration -= Time.deltaTime * decreaseFactor;
        }
        else
        {
            shakeDuration = 0f;
            camTransform.localPosition = originalPos;
        }
    }
}
