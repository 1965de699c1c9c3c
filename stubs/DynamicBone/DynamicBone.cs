// Stand-in for DynamicBone: a component that can be turned on and off; it moves no bones.
public class DynamicBone : UnityEngine.MonoBehaviour { }
