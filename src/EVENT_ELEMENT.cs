using UnityEngine;

// Callback types of the loaders, effects and hot update.
public delegate void EVENT_ELEMENT(object param);

public delegate void EVENT_EFX_ELEMENT(FXController efx, object param1, object param2, int param3);

public delegate void EVENT_ELEMENT_LOAD(string assetName, Object asset, object param);

public delegate void EVENT_ELEMENT_HOTFIX_PROGRESS(float progress, float speed, long hasSize, long totalSize);

public delegate void EVENT_ELEMENT_HOTFIX_ERROR(HotfixError error);
