/*
 * One action name and its relative weight, which defaults to 1.
 */
using System;

namespace TimelineEfx
{
    [Serializable]
    public class PlayAnimData
    {
        public string action;
        public float weights = 1f;
    }
}
