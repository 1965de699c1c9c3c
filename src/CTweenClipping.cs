/*
 * Moves a panel's clip offset down on y, from form toward to.y, at |to.y|/time units per second,
 * then hides the object. Enabling the object resets the offset to form.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class CTweenClipping : MonoBehaviour
{
    public UIPanel uiPanel;
    public Vector2 form;
    public Vector2 to;
    public double time;

    public Vector2 changePos;
        
	void Start () {
        changePos = form;
	}

    void Update()
    {
        if (time <= 0)
        {
            return;
        }
        // Example: to.y -200 and time 2 give a speed of 100 units per second.
        changePos.y = (float)(changePos.y - Mathf.Abs(to.y) / time * Time.deltaTime);
        uiPanel.clipOffset = changePos;
        if (changePos.y <= to.y)
        {
            // Hiding the object stops Update; enabling it again runs OnEnable and Reset, which
            // restart the move.
            gameObject.SetActive(false);
            return;
        }
    }

    void OnEnable()
    {
        Reset();
    }

    public void Reset()
    {
        changePos = form;
        uiPanel.clipOffset = form;
        gameObject.SetActive(true);
    }

}
