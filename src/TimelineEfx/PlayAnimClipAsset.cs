/*
 * Abstract base for animation clip assets. It declares the uid and reset flags shared by single
 * and mixed clips, and copies them into a behaviour through Init.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;
using Cinemachine;

namespace TimelineEfx
{
    [Serializable]
    public abstract class PlayAnimClipAsset : ActionAsset
    {
        public uint uid;
        public bool isResetOnGraphStop;
        public bool isResetOnBehaviourStop;

        public override ClipCaps clipCaps
        {
            // Allows blending between clips and a per-clip speed multiplier in Timeline.
            get { return ClipCaps.Blending | ClipCaps.SpeedMultiplier; }
        }

        /// <summary>
        /// Subclasses call this in CreatePlayable before setting their own data.
        /// </summary>
        public void Init(PlayAnimBehaviour beh)
        {
            beh.uid = uid;
            beh.isResetOnGraphStop = isResetOnGraphStop;
            beh.isResetOnBehaviourStop = isResetOnBehaviourStop;
        }
    }
}
