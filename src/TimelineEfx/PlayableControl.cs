/*
 * Component that plays the PlayableDirector on its own object once, at Start, and reports when
 * playback reaches the end. Awake turns off play-on-awake and sets Hold wrapping; Play rebinds
 * outputs, gives one named camera output the main camera's CinemachineBrain, and starts playback.
 * Update polls for the end, destroys the object unless GlobalPath.isTimeline is set, and fires the
 * one-shot finish callback.
 */
using System.Collections.Generic;
using Cinemachine;
using SLua;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
namespace TimelineEfx
{
    [CustomLuaClass]
    [RequireComponent(typeof(PlayableDirector))]
    public class PlayableControl : MonoBehaviour
    {
        [SerializeField]
        [HideInInspector]
        public PlayableDirector playableDirector;

        /// <summary>
        /// One-shot: cleared right after firing, so a callback set after the end fires on the next
        /// Update that still finds the director at its end.
        /// </summary>
        private System.Action onFinished;

        /// <summary>
        /// Keyed by output stream name; on duplicate names the first output is kept.
        /// </summary>
        Dictionary<string, PlayableBinding> bindingDict;

        CinemachineBrain brain;

        void Awake()
        {
            if (playableDirector == null)
            {
                playableDirector = gameObject.GetComponent<PlayableDirector>();
            }
            playableDirector.playOnAwake = false;
            // Hold keeps time at duration once playback ends, which lets IsDone keep matching on
            // later frames.
            playableDirector.extrapolationMode = DirectorWrapMode.Hold;
        }

        void Start()
        {
            bindingDict = new Dictionary<string, PlayableBinding>();
            var camera = CCamera.getInstance().mainCamera;
            brain = camera.GetComponent<CinemachineBrain>();
            Play();
        }


        void Update()
        {
            if (!IsDone()) return;
            if (!GlobalPath.isTimeline)
            {
                // Destroy takes effect after this frame, so the callback below still runs.
                Destroy(gameObject);
            }
            onFinished?.Invoke();
            onFinished = null;
        }

        private bool IsDone()
        {
            // Compares as floats, so a time a tiny step short of duration still counts as
            // finished.
            if (Mathf.Approximately((float)playableDirector.time, (float)playableDirector.duration)) return true;
            return false;
        }



        private void Play()
        {
            playableDirector.RebindPlayableGraphOutputs();
            bindingDict.Clear();


            foreach (var item in playableDirector.playableAsset.outputs)
            {

                if (!bindingDict.ContainsKey(item.streamName))
                {
                    bindingDict.Add(item.streamName, item);
                }
            }
            // Only the output with this stream name gets the brain; other outputs keep the
            // bindings the director already has.
            if (bindingDict.ContainsKey("主相机"))
            {
                var track = bindingDict["主相机"].sourceObject as CinemachineTrack;

                playableDirector.SetGenericBinding(track, brain);
            }

            playableDirector.Play();
        }


        public void SetCallbackOnfinished(System.Action callback)
        {
            onFinished = callback;
        }
    }
}
