/*
 * Click handler that flips emoji rendering on the assigned label.
 */
using UnityEngine;

public class SwitchUseEmoji : MonoBehaviour
{
    public UILabel label;

    public void OnClick()
    {
        label.useEmojis = !label.useEmojis;
    }
}
