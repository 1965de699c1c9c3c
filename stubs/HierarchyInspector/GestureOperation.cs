// Stand-in for the hierarchy inspector's GestureOperation: the component that tells when the inspector opens or closes.
using System;
using UnityEngine;

public class GestureOperation : MonoBehaviour
{
	public event Action<bool> onStateChange;
}
