using UnityEngine;

/// <summary>
/// This script, when attached to a UIPopupList, will make it update its options with the list
/// of languages found in the localization file. This should be used in conjunction with
/// UILocalize, providing a way for your users to switch between languages in your game.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Language Selection")]
[RequireComponent(typeof(UIPopupList))]
public class LanguageSelection : MonoBehaviour
{
    UIPopupList mList;
    void Awake ()
    {
        mList = GetComponent<UIPopupList>();
        // Filled in Awake so the options exist before other scripts read the list in Start.
        Refresh();
    }

    /// <summary>
    /// Subscribed only in Start, so setting the value during Refresh in Awake does not write back
    /// to Localization.
    /// </summary>
    void Start() { EventDelegate.Add(mList.onChange, () => Localization.language = UIPopupList.current.value); }

    /// <summary>
    /// Refresh the popup list choices.
    /// </summary>

    public void Refresh ()
    {
        // Does nothing until both the list and the language data exist; the current language is
        // re-selected after the options are rebuilt.
        if (mList != null && Localization.knownLanguages != null)
        {
            mList.Clear();

            for (int i = 0, imax = Localization.knownLanguages.Length; i < imax; ++i)
                mList.items.Add(Localization.knownLanguages[i]);

            mList.value = Localization.language;
        }
    }
};
