/*
 * Mixes animation clips from a timeline track into one AnimationMixerPlayable that drives an
 * avatar's Animator through an output of its own. OnPlayableCreate builds the mixer and the output
 * in the track's graph. Each ProcessFrame then empties the mixer, reconnects the clip playables of
 * inputs whose weight is above zero, and, when the output is valid, aims it at the cached Animator
 * and the mixer. The Animator comes from the first avatar that resolves with a motion component
 * and is kept from then on. OnPlayableDestroy unhooks and destroys the mixer and output this
 * behaviour created.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Animations;

using System.Collections.Generic;
namespace TimelineEfx
{
    public class PlayAnimMixerBehaviour : BasePlayableBehaviour
    {
        /// <summary>
        /// Graph that owns both the mixer and the output; captured in OnPlayableCreate and needed
        /// later to destroy them.
        /// </summary>
        private PlayableGraph m_playableGraph;
        private AnimationMixerPlayable m_mixerPlayable;
        /// <summary>
        /// Set once from the first resolved avatar's motion component and never reset here, so
        /// clips for other avatars still drive this same Animator.
        /// </summary>
        private Animator animator;
        /// <summary>
        /// Created in OnPlayableCreate with no target; ProcessFrame assigns the target every frame.
        /// </summary>
        AnimationPlayableOutput animationPlayableOutput;

        public override void ProcessFrame(Playable playable, FrameData info, object playerData)
        {
            int inputCount = playable.GetInputCount();
            int inputCountCount = 0;
            // weights and currentPlayableList stay index-aligned: entry k of one belongs to entry
            // k of the other.
            List<float> weights = new List<float>();
            List<ScriptPlayable<PlayAnimBehaviour>> currentPlayableList = new List<ScriptPlayable<PlayAnimBehaviour>>();
            for (int i = 0; i < inputCount; i++)
            {
                float inputWeight = playable.GetInputWeight(i);

                // Only inputs with positive weight are kept; with three inputs weighted 0, 0.4 and
                // 0.6 the lists get two entries, for inputs 1 and 2.
                if (inputWeight > 0f)

                {
                    // The cast assumes every input of this mixer is a ScriptPlayable of
                    // PlayAnimBehaviour.
                    ScriptPlayable<PlayAnimBehaviour> inputPlayable = (ScriptPlayable<PlayAnimBehaviour>)playable.GetInput(i);
                    currentPlayableList.Add(inputPlayable);
                    inputCountCount++;
                    weights.Add(inputWeight);
                }
            }
            // Clears last frame's connections first, so when no input has weight the mixer is left
            // with nothing connected at the early return below.
            DisConnectAll();
            if (currentPlayableList.Count <= 0) return;



            // Mixer slot i follows the compacted list index, not the track input index: in the
            // example above the two clips land in slots 0 and 1.
            for (int i = 0; i < currentPlayableList.Count; i++)
            {


                ScriptPlayable<PlayAnimBehaviour> inputPlayable = currentPlayableList[i];
                float inputWeight = weights[i];
                PlayAnimBehaviour input = inputPlayable.GetBehaviour();
             

                // A clip whose uid resolves to no avatar is skipped, and its mixer slot stays
                // disconnected this frame.
                var gameObject = Util.GetAvatar(input.uid);
                if (gameObject == null) continue;
                var avatar= gameObject.GetComponent<CAvatar>();
                var anim = avatar.animationMotion;
                if (anim != null)
                {
                    if (animator == null)
                    {
                        animator = anim.Aniamtor;
                    }
                    // Connects the clip's own m_playable, not the timeline input, using the track
                    // weight as the mixer input weight.
                    m_mixerPlayable.ConnectInput(i, input.m_playable, 0, inputWeight);
                }
            }
            // Re-aims the output at the cached Animator and the mixer on every frame, after the
            // reconnects above.
            if (animationPlayableOutput.IsOutputValid())
            {
                animationPlayableOutput.SetTarget(animator);
                animationPlayableOutput.SetSourcePlayable(m_mixerPlayable, 0);
            }
        }

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);
        }

        /// <summary>
        /// Disconnects every mixer slot but keeps the mixer itself; does nothing when the mixer is
        /// not valid.
        /// </summary>
        private void DisConnectAll()
        {
            if (m_mixerPlayable.IsValid())
            {
                int count = m_mixerPlayable.GetInputCount();
                for (int i = 0; i < count; i++)
                {
                    m_mixerPlayable.DisconnectInput(i);
                }
            }
        }




        public override void OnGraphStop(Playable playable)
        {
        }

        /// <summary>
        /// Teardown order: disconnect inputs, detach the output from its source, then destroy mixer
        /// and output, each step guarded by a validity check so handles already gone are left
        /// alone.
        /// </summary>
        public override void OnPlayableDestroy(Playable playable)
        {
            base.OnPlayableDestroy(playable);
            DisConnectAll();

            if (animationPlayableOutput.IsOutputValid())
                animationPlayableOutput.SetSourcePlayable(Playable.Null);
            if (m_playableGraph.IsValid())
            {
                if (m_mixerPlayable.IsValid())
                {
                    m_playableGraph.DestroyPlayable(m_mixerPlayable);
                }
                if (animationPlayableOutput.IsOutputValid())
                {
                    m_playableGraph.DestroyOutput(animationPlayableOutput);
                }

            }
        }
        public override void OnPlayableCreate(Playable playable)
        {
            base.OnPlayableCreate(playable);
            m_playableGraph = playable.GetGraph();
            // The output starts without a target; ProcessFrame supplies the Animator once an
            // avatar is found.
            animationPlayableOutput = AnimationPlayableOutput.Create(m_playableGraph, "AnimMixer", null);
            // Mixer is made with two input slots and set playing at once.
            m_mixerPlayable = AnimationMixerPlayable.Create(m_playableGraph, 2, false);
            m_mixerPlayable.Play();
        }



        public override void OnGraphStart(Playable playable)
        {
            base.OnGraphStart(playable);

        }
    }

}
