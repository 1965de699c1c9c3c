using UnityEngine;
using UnityEngine.Playables;

namespace TimelineEfx
{
    /// <summary>
    /// The effect a CreateEfxAsset clip names: its name, place, size, turn, play count and owner.
    /// </summary>
    public class CreateEfxBehaviour : PlayableBehaviour
    {
        public string efx;
        public Vector3 pos;
        public float scale;
        public int count;
        public uint uid;
        public bool drivenByPro;
        public float euler;
    }
}
