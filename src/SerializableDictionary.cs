using System;
using System.Collections.Generic;

/// <summary>
/// A Dictionary marked serializable so components can hold one as a field (CFollowBlood's curve
/// tables); all its work is the Dictionary's.
/// </summary>
[Serializable]
public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>
{
}
