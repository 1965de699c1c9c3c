using UnityEngine;

// Known only from the binding list (SLua/BindCustom.cs): no caller names a member.
public class OceanManager : MonoBehaviour { }
