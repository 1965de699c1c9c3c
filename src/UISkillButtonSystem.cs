using UnityEngine;

/// <summary>
/// A wheel of skill buttons, its children: Lua hooks the child at an index to the event delegates, which
/// get the skill id given with it on press, release, click and double click. Each frame the active
/// children sit distance from the centre, int_angle degrees apart from start_angle, and the arrows show
/// while the wheel's turn can still go down to limitDownAngle or up to limitUpAngle.
/// </summary>
[SLua.CustomLuaClass]
public class UISkillButtonSystem : MonoBehaviour
{
    public delegate void sDelegate(int skillId);

    public sDelegate EventCall_SkillBtn_Press;
    public sDelegate EventCall_SkillBtn_PressRelease;
    public sDelegate EventCall_SkillBtn_Click;
    public sDelegate EventCall_SkillBtn_Click_Double;
    public int value;
    public int start_angle;
    public float distance = 100f;
    public int int_angle = 30;
    public GameObject goArrowDown;
    public GameObject goArrowUp;
    public float limitDownAngle;
    public float limitUpAngle = 150f;

    public int listActiveCount()
    {
        int count = 0;
        foreach (Transform t in transform)
        {
            if (t.gameObject.activeSelf)
            {
                count++;
            }
        }
        return count;
    }

    public void AddBtnEventsPress(int index, int skillId)
    {
        Listener(index).onPress += (go, pressed) =>
        {
            sDelegate call = pressed ? EventCall_SkillBtn_Press : EventCall_SkillBtn_PressRelease;
            if (call != null)
            {
                call(skillId);
            }
        };
    }

    public void AddBtnEventsClick(int index, int skillId)
    {
        Listener(index).onClick += go => { if (EventCall_SkillBtn_Click != null) EventCall_SkillBtn_Click(skillId); };
    }

    public void AddBtnEventsClickDouble(int index, int skillId)
    {
        Listener(index).onDoubleClick += go => { if (EventCall_SkillBtn_Click_Double != null) EventCall_SkillBtn_Click_Double(skillId); };
    }

    UIEventListener Listener(int index)
    {
        return UIEventListener.Get(transform.GetChild(index).gameObject);
    }

    void Update()
    {
        int i = 0;
        foreach (Transform t in transform)
        {
            if (t.gameObject.activeSelf)
            {
                float angle = (start_angle + i * int_angle) * Mathf.Deg2Rad;
                t.localPosition = new Vector3(Mathf.Cos(angle) * distance, Mathf.Sin(angle) * distance, t.localPosition.z);
                i++;
            }
        }
        float z = transform.localEulerAngles.z;
        if (goArrowDown != null)
        {
            goArrowDown.SetActive(z > limitDownAngle);
        }
        if (goArrowUp != null)
        {
            goArrowUp.SetActive(z < limitUpAngle);
        }
    }
}
