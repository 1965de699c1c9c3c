/*
 * Fills its own label with spaces wrapped in [s] and [-] tags, sized from another label's text
 * length. It rebuilds the text only when that size changes or isResetNow is set, and it disables
 * itself at start if either label is missing.
 */
using UnityEngine;


class CLabelLine : MonoBehaviour
{
    public int spaceRadio = 2;
    public UILabel targetLbl;
    public int prefix;
    public int subfix;

    /// <summary>
    /// 如果为True，下一帧立即更新一次
    /// </summary>
    public bool isResetNow;

    private UILabel mSelf;


    private float mLastLength;

	void Start ()
    {
        mSelf = GetComponent<UILabel>();

        if (mSelf == null || targetLbl == null)
        {
            enabled = false;
        }
	}
    void Update()
    {
        // Example: prefix 2, a three-character text, spaceRadio 2 and subfix 1 give 2 + 6 + 1 = 9
        // spaces.
        float length = (float)prefix + (float)targetLbl.text.Length * spaceRadio + subfix;

        if(isResetNow || mLastLength != length)
        {
            isResetNow = false;
            mLastLength = length;
            string leftStr = "[s]";
            for(int i = 0; i < length; i++)
            {
                leftStr += " ";
            }
            leftStr += "[-]";
            mSelf.text = leftStr;
        }
    }
}
