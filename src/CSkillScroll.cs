/*
 * Lets the user turn the parent wheel about its z axis by dragging vertically, keeping the angle
 * within cMinAngle to cMaxAngle. After release, Update eases the wheel to the nearest multiple of
 * INTERVAL degrees. Whenever the parent's angles change, this object's world rotation is reset to
 * zero, so it stays upright while the wheel turns. OnDrag, OnPress and Update share mIsDrag and
 * mIsCenter: a drag clears the centred state, and a release starts the snap.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class CSkillScroll : MonoBehaviour {
    public const float ROTATE_SPEED = 30;
    public const float INTERVAL = 30;
    public float cMinAngle;
    public float cMaxAngle = 150;

    private bool mIsDrag;
    private bool mIsCenter;
    private Transform mParent;
    private Vector3 mLastParentAngles = Vector3.zero;

    private int skillActCount;
    private float maxAngle;
    private UISkillButtonSystem USKBS_mParent;

    private Vector3 skIconVe;
    
	void Start () {
        mIsDrag = false;
        mParent = this.transform.parent;
        USKBS_mParent = mParent.GetComponent<UISkillButtonSystem>();
        
        skIconVe = Vector3.zero;
        mLastParentAngles = mParent.localEulerAngles;
	}

    void OnDrag(Vector2 pMovment)
    {
        mIsDrag = true;
        // Example: a drag of y = 10 with deltaTime 0.02 gives 30 × 10 × 0.02 × -1 = -6 degrees;
        // each event is limited to ±15 degrees.
        float _Angle = ROTATE_SPEED * pMovment.y * Time.deltaTime * -1;

        if (_Angle > 0)
        {
            _Angle = Mathf.Clamp(_Angle, 0, INTERVAL / 2);
        }
        if (_Angle < 0)
        {
            _Angle = Mathf.Clamp(_Angle, -INTERVAL / 2, 0);
        }

        mParent.Rotate(Vector3.forward, _Angle, Space.Self);
        mParent.localEulerAngles = clamAngle(mParent.localEulerAngles);
    }

    void OnPress(bool pIsPress)
    {
        if (pIsPress==false)
        {
            if (mIsDrag==true)
            {
                mIsDrag = false;
                Vector3 _Euler = mParent.localEulerAngles;
                // Counts as centred only if the release angle is already an exact multiple of 30;
                // otherwise Update snaps it.
                mIsCenter = (_Euler.z % 30) == 0 ? true : false;
            }
        }
    }

	// Update is called once per frame
	void Update () {
	    if (mIsDrag==false && mIsCenter==false)
        {
            Vector3 _Euler = mParent.localEulerAngles;
            // Example: z = 47 rounds to 60. Each frame z moves 10 × deltaTime of the way there,
            // and it snaps once it is within 1 degree.
            float _RoundEulerZ = Mathf.Round(_Euler.z / INTERVAL) * INTERVAL;
            _Euler.z = Mathf.Lerp(_Euler.z, _RoundEulerZ, Time.deltaTime * 10);
            if (Mathf.Abs(_Euler.z - _RoundEulerZ) <= 1)
            {
                _Euler.z = _RoundEulerZ;
                mIsCenter = true;
            }
            mParent.localEulerAngles = clamAngle(_Euler);

            
        }

        if (mLastParentAngles != mParent.localEulerAngles)
        {
            mLastParentAngles = mParent.localEulerAngles;

            skIconVe.z = 0;
            // skIconVe is always zero here, so this object's world rotation becomes identity,
            // cancelling the parent's turn.
            this.transform.rotation = Quaternion.Euler(skIconVe);
        }	
	}

    Vector3 clamAngle(Vector3 pAngle)
    {
        // localEulerAngles wrap negative angles into 0–360, so a small turn below 0 reads as, for
        // example, 355. Anything above 330 is therefore treated as having passed 0 and is set to 0
        // before the clamp.
        if (pAngle.z > 330)
        {
            pAngle.z = 0;
            return pAngle;
        }

        pAngle.z = Mathf.Clamp(pAngle.z, cMinAngle, cMaxAngle);

        return pAngle;
    }
}
