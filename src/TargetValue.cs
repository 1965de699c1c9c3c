/// <summary>
/// 用于修改某个对象的某个属性
/// </summary>
public class TargetValue
{
	/// <summary>
	/// Dispatches on the exact, case-sensitive type string, not on obj's runtime type. The string
	/// must name a class obj can be cast to. A mismatched pair, such as type "UILabel" with a
	/// UISprite, throws InvalidCastException at the cast before any setter runs. A null obj passes
	/// the cast and fails later, when the setter assigns the property. An unknown type string only
	/// logs and leaves obj untouched.
	/// </summary>
	public static void setValue(object obj, string type, string property, object value)
	{
        switch (type)
        {
            case "UILabel":
                setUILabelValue((UILabel)obj, property, value);
                break;
            case "UIInput":
                setUIInputValue((UIInput)obj, property, value);
                break;
            case "UISprite":
                setUISpriteValue((UISprite)obj, property, value);
                break;
			case "CAvatarModel":
                setCAvatarModelValue((CAvatarModel)obj, property, value);
                break;
			case "CEffectModel":
                setCEffectModelValue((CEffectModel)obj, property, value);
                break;
            case "UIButton":
                setUIButtonValue((UIButton)obj, property, value);
                break;
            case "Transform":
                // The string "Transform" maps to UnityEngine.Transform, whose setter accepts only
                // position, localPosition and localScale.
                setTransformValue((UnityEngine.Transform)obj, property, value);
                break;
            case "UISlider":
                setUISliderValue((UISlider)obj, property, value);
                break;
            case "UIToggle":
                setUIToggleValue((UIToggle)obj, property, value);
                break;
            case "UIScrollView":
                setUIScrollViewValue((UIScrollView)obj, property, value);
                break;
            case "UISpriteAnimation":
                setUISpriteAnimationValue((UISpriteAnimation)obj, property, value);
                break;
            case "UIGrid":
                setUIGridValue((UIGrid)obj, property, value);
                break;
            case "UIWidget":
                setUIWidgetValue((UIWidget)obj, property, value);
                break;
            case "UITexture":
                setUITextureValue((UITexture)obj, property, value);
                break;
            case "UIPanel":
                setUIPanelValue((UIPanel)obj, property, value);
                break;
            default:
                // This message prints the caller's type string, while each setter's fallback
                // prints obj.GetType(), so the log tells an unknown type apart from an unknown
                // property on a known type.
                DB.LogError("no this target value -----type:" + type + "------property:" + property + "------value:" + value);
                break;
        }        
	}

    /// <summary>
    /// Each setter follows one pattern. The property name must match a case exactly. The value is
    /// then either cast directly, which needs a boxed value of exactly that type, or parsed from
    /// its ToString() text, which accepts any numeric type or numeric string.
    /// </summary>
    private static void setUISpriteValue(UISprite obj, string property, object value)
    {
        switch (property)
        {
            case "spriteName":
                // A direct cast to string lets null through and assigns it as is; a non-string
                // value such as a number throws InvalidCastException.
                obj.spriteName = (string)value;
                break;
            case "enabled":
                // Unboxing to bool requires a boxed bool: null throws NullReferenceException, and
                // the string "true" throws InvalidCastException.
                obj.enabled = (bool)value;
                break;
            case "atlasName":
                obj.atlasName = (string)value;
                break;
            case "alpha":
                // Going through ToString() lets a boxed double, int or string become a float; for
                // example, the double 0.5 becomes "0.5" and then 0.5f. A null value throws at
                // ToString().
                obj.alpha = float.Parse(value.ToString());
                break;
            case "height":
                // int.Parse accepts only whole-number text: the double 12.0 prints as "12" and
                // parses, but 12.5 prints as "12.5" and throws FormatException.
                obj.height = int.Parse(value.ToString());
                break;
            case "width":
                obj.width = int.Parse(value.ToString());
                break;
            case "color":
                // Needs a boxed UnityEngine.Color; a Color32 or a string throws
                // InvalidCastException.
                obj.color = (UnityEngine.Color)value;
                break;
            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;
        }
    }

   private static void setTransformValue(UnityEngine.Transform obj, string property, object value)
    {
        switch (property)
        {
            case "position":
                // position is in world space, while localPosition below is relative to the parent
                // Transform. Both need a boxed Vector3, so a Vector2 is rejected.
                obj.position = (UnityEngine.Vector3)value;
                break;
            case "localPosition":
                obj.localPosition = (UnityEngine.Vector3)value;
                break;
            case "localScale":
                obj.localScale = (UnityEngine.Vector3)value;
                break;
            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;
        }
    }
    private static void setUILabelValue(UILabel obj, string property, object value)
    {
        switch (property)
        {
            case "text":
                // The text is taken as is, null included; numbers must be turned into strings by
                // the caller, because this cast does no conversion.
                obj.text = (string)value;
                break;
            case "spacingX":
                // Spacing and fontSize go through int.Parse, so they accept ints, whole-valued
                // doubles and digit strings, but not fractional values.
                obj.spacingX = int.Parse(value.ToString());
                break;
            case "spacingY":
                obj.spacingY = int.Parse(value.ToString());
                break;
            case "color":
                obj.color = (UnityEngine.Color)value;
                break;

            case "enabled":
                obj.enabled = (bool)value;
                break;

            case "fontSize":
                obj.fontSize = int.Parse(value.ToString());
                break;

            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;

        }
    }

    private static void setCAvatarModelValue(CAvatarModel obj, string property, object value)
    {
        switch (property)
        {
            case "aniName":
                obj.aniName = (string)value;
                break;
            case "assetName":
                obj.assetName = (string)value;
                break;
            case "layerName":
                obj.layerName = (string)value;
                break;
			case "UpdateElement":
                // UpdateElement must be given an object that already is a CAvatarElementData; no
                // conversion is tried.
                obj.UpdateElement = (CAvatarElementData)value;
                break;
			
            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;

        }
    }

    private static void setUISliderValue(UISlider obj, string property, object value)
    {
        switch (property)
        {
            case "value":
                // The slider value is parsed from text, so both "0.75" and the double 0.75 end up
                // as 0.75f.
                obj.value = float.Parse(value.ToString());
                break;
            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;
        }
    }

    private static void setUIToggleValue(UIToggle obj, string property, object value)
    {
        switch (property)
        {
            case "value":
                // Here value is a bool, whereas the same property name takes a string for UIInput
                // and a float for UISlider.
                obj.value = (bool)value;
                break;
            case "enabled":
                obj.enabled = (bool)value;
                break;
            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;
        }
    }

    private static void setUIInputValue(UIInput obj, string property, object value)
    {
        switch (property)
        {
            case "value":
                // UIInput's value is text, so it is cast to string rather than parsed.
                obj.value = (string)value;
                break;
            case "isSelected":
                obj.isSelected = (bool)value;
                break;
            case "selectAllTextOnFocus":
                obj.selectAllTextOnFocus = (bool)value;
                break;
            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;
        }
    }

	private static void setCEffectModelValue(CEffectModel obj, string property, object value)
    {
        switch (property)
        {
			case "assetName":
                // assetName is the only property CEffectModel accepts here; any other name just
                // logs.
                obj.assetName = (string)value;
                break;
            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;

        }
    }

    private static void setUIGridValue(UIGrid obj, string property, object value)
    {
        switch (property)
        {
            case "repositionNow":
                // repositionNow is the only property accepted for UIGrid, and it needs a boxed
                // bool.
                obj.repositionNow = (bool)value;
                break;

            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;
        }
    }

    private static void setUIScrollViewValue(UIScrollView obj, string property, object value)
    {
        switch (property)
        {
            case "scrollX":
                // scrollX and scrollY accept any numeric value or numeric string through
                // float.Parse.
                obj.scrollX = float.Parse(value.ToString());
                break;
            case "scrollY":
                obj.scrollY = float.Parse(value.ToString());
                break;

            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;
        }
    }

    private static void setUISpriteAnimationValue(UISpriteAnimation obj, string property, object value)
    {
        switch (property)
        {
            case "namePrefix":
                // namePrefix is cast, not converted, so it must be a string or null.
                obj.namePrefix = (string)value;
                break;
            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;
        }
    }

    private static void setUIWidgetValue(UIWidget obj, string property, object value)
    {
        switch (property)
        {
            // alpha is the only property accepted under the type string "UIWidget", and it is
            // parsed from its text like the other alpha cases.
            case "alpha":
                obj.alpha = float.Parse(value.ToString());
                break;
            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;
        }
    }

    private static void setUITextureValue(UITexture obj, string property, object value)
    {
        switch (property)
        {
            case "textureName":
                // textureName is cast to string, while alpha below is parsed, so the int 1 gives
                // 1f.
                obj.textureName = (string)value;
                break;
            case "alpha":
                obj.alpha = float.Parse(value.ToString());
                break;

            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;

        }
    }

    private static void setUIButtonValue(UIButton obj, string property, object value)
    {
        switch (property)
        {
            case "normalSprite":
                // All three UIButton properties are strings, assigned as given; null passes the
                // cast.
                obj.normalSprite = (string)value;
                break;

            case "btnKey":
                obj.btnKey = (string)value;
                break;

            case "eventID":
                obj.eventID = (string)value;
                break;

            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;

        }
    }

    private static void setUIPanelValue(UIPanel obj, string property, object value)
    {
        switch (property) {
            case "alpha":
                // UIPanel accepts only alpha, converted through float.Parse like every other alpha
                // case.
                obj.alpha = float.Parse(value.ToString());
                break;
            default:
                DB.LogError("no this target value -----type:" + obj.GetType() + "------property:" + property + "------value" + value);
                break;
        }
    }

}
