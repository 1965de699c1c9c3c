/*
 * Recolours trees of NGUI widgets to show a gray or disabled look, and restores them. The setters
 * walk every UIWidget and UIButton under the given object, inactive ones included, and skip any
 * whose name equals pExclude. Sprites get colorGray with colorChange set, and labels get a chosen
 * color. The restore methods put a label back to its colorLast only when its current color matches
 * the color the gray pass used, so SetGray pairs with SetNormal and SetLabelGray pairs with
 * SetLabelNormal given the same color. getInstance creates one shared instance on the main camera.
 */
using UnityEngine;

[global::SLua.CustomLuaClass]
public class CGray : MonoBehaviour
{
    Material material;
    protected UIPanel panelObj;
    public static CGray g_instance;
    Material mat;

    GameObject m_go;
    private bool change;
    private Color colorGray = new Color( 0, 0, 0,1);
    private Color colorRes = new Color(1, 1, 1, 1);
    private Color colorLableGray = new Color(1, 1, 1, 1);
    /// <summary>
    /// Created lazily as a component on the main camera; later calls return the same instance while
    /// it still exists.
    /// </summary>
    public static CGray getInstance()
    {
        if (g_instance == null)
        {
            g_instance = CCamera.getInstance().mainCamera.gameObject.AddComponent<CGray>();
        }

        return g_instance;
    }

    /// <summary>
    /// Labels are set to colorLableGray, which is plain white, while sprites and button default
    /// colors are set to colorGray.
    /// </summary>
    public void SetGray(GameObject go, string pExclude = null)
    {
        if (go == null)
        {
            return;
        }

        foreach (UIWidget widget in go.GetComponentsInChildren<UIWidget>(true))
        {
            // 排查的spirte不要变色
            if (widget.name == pExclude)
            {
                continue;
            }

            if (widget is UISprite)
            {
                (widget as UISprite).color = colorGray;
                (widget as UISprite).spriteColor = colorGray;
                (widget as UISprite).colorChange = true;
            }
            else if(widget is UILabel)
            {
                (widget as UILabel).color = colorLableGray;
            }
        }
        UIButton[] btns = go.GetComponentsInChildren<UIButton>(true);
        for (int i = 0; i < btns.Length; i++)
        {
            if (btns[i].name == pExclude)
            {
                continue;
            }
            btns[i].defaultColor = colorGray;
        }
    }

    /// <summary>
    /// Same pass as SetGray except that labels take the caller's grayColor; SetLabelNormal needs
    /// that same color to restore them.
    /// </summary>
    public void SetLabelGray(GameObject go, Color grayColor, string pExclude = null)
    {
        if (go == null)
        {
            return;
        }

        foreach (UIWidget widget in go.GetComponentsInChildren<UIWidget>(true))
        {
            // 排查的spirte不要变色
            if (widget.name == pExclude)
            {
                continue;
            }

            if (widget is UISprite)
            {
                (widget as UISprite).color = colorGray;
                (widget as UISprite).spriteColor = colorGray;
                (widget as UISprite).colorChange = true;
            }
            else if(widget is UILabel)
            {
                (widget as UILabel).color = grayColor;
            }
        }

        UIButton[] btns = go.GetComponentsInChildren<UIButton>(true);
        for (int i = 0; i < btns.Length; i++)
        {
            // 排查的spirte不要变色
            if (btns[i].name == pExclude)
            {
                continue;
            }
            btns[i].defaultColor = colorGray;
        }
    }

    /// <summary>
    /// Labels are restored only when their color equals plain white, so a white label that was
    /// never grayed is also reset to its colorLast. Unlike the setters, this method has no
    /// exclusion, so every button's default color becomes white.
    /// </summary>
    public void SetNormal(GameObject go)
    {
        if (go == null)
        {
            return;
        }
        foreach (var widget in go.GetComponentsInChildren<UIWidget>(true))
        {
            if (widget is UISprite)
            {
                (widget as UISprite).color = colorRes;
                (widget as UISprite).spriteColor = colorRes;
                (widget as UISprite).colorChange = false;
            }
            else if(widget is UILabel)
            {
                UILabel lbl = widget as UILabel;
                if (lbl.color == colorLableGray)
                {
                    lbl.color = lbl.colorLast;
                }
            }
        }

        foreach (var btn in go.GetComponentsInChildren<UIButton>(true))
        {
            btn.defaultColor = colorRes;
        }
    }

    /// <summary>
    /// Labels whose color equals grayColor return to colorLast; sprites and buttons are reset as in
    /// SetNormal.
    /// </summary>
    public void SetLabelNormal(GameObject go, Color grayColor)
    {
        if (go == null)
        {
            return;
        }
        foreach (var widget in go.GetComponentsInChildren<UIWidget>(true))
        {
            if (widget is UISprite)
            {
                (widget as UISprite).color = colorRes;
                (widget as UISprite).spriteColor = colorRes;
                (widget as UISprite).colorChange = false;
            }
            else if(widget is UILabel)
            {
                UILabel lbl = widget as UILabel;
                if (lbl.color == grayColor)
                {
                    lbl.color = lbl.colorLast;
                }
            }
        }

        foreach (var btn in go.GetComponentsInChildren<UIButton>(true))
        {
            btn.defaultColor = colorRes;
        }
    }

    /// <summary>
    /// Resets sprites and buttons as in SetNormal and gives every label setColor unconditionally,
    /// with no exclusion.
    /// </summary>
    public void SetLabelDesign(GameObject go, Color setColor)
    {
        if (go == null)
        {
            return;
        }
        foreach (var widget in go.GetComponentsInChildren<UIWidget>(true))
        {
            if (widget is UISprite)
            {
                (widget as UISprite).color = colorRes;
                (widget as UISprite).spriteColor = colorRes;
                (widget as UISprite).colorChange = false;
            }
            else if(widget is UILabel)
            {
                UILabel lbl = widget as UILabel;
                lbl.color = setColor;
            }
        }

        foreach (var btn in go.GetComponentsInChildren<UIButton>(true))
        {
            btn.defaultColor = colorRes;
        }
    }

    /// <summary>
    /// Toggles only a BoxCollider on go itself, not on its children; the visual change covers the
    /// whole tree through SetGray or SetNormal, with no exclusion.
    /// </summary>
    public void SetEnabled(bool isEnabled, GameObject go)
    {
        if (go == null)
        {
            return;
        }
        if (isEnabled)
        {
            BoxCollider col = go.GetComponent<BoxCollider>();
            if (col)
            {
                col.enabled = true;
            }
            SetNormal(go);
        }
        else
        {
            BoxCollider col = go.GetComponent<BoxCollider>();
            if (col)
            {
                col.enabled = false;
            }
            SetGray(go);
        }
    }
}
