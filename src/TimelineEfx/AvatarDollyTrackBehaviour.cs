/*
 * Moves an avatar along a Cinemachine smooth path over the length of a Timeline clip. On play it
 * works out a speed that covers the rest of the path in the clip's duration, and adds a
 * CinemachineDollyCartLock to the avatar if it has none. Each PrepareFrame then places the cart
 * from the clip's time, either linearly or through the ease curve. Pause stops the cart, and a
 * finished clip removes the component. Each method looks up the avatar by uid again and returns
 * when the avatar or the cart is missing.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using Cinemachine;

namespace TimelineEfx
{
    public class AvatarDollyTrackBehaviour : ActionBehaviour
    {
        public uint uid;
        public CinemachineSmoothPath path;
        public CinemachineDollyCartLock.UpdateMethod updateMethod;
        public CinemachinePathBase.PositionUnits positionUnits;
        public float speed;
        /// <summary>
        /// Clip duration in seconds, captured in OnBehaviourPlay. It is reused as the divisor for
        /// curve progress.
        /// </summary>
        public float alltime;
        public float position;

        public bool m_LockRotation;
        public bool m_AnimationCureve = false;
        public AnimationCurve animationcurve;

        public override void OnGraphStart(Playable playable)
        {
            base.OnGraphStart(playable);
        }

        public override void OnGraphStop(Playable playable)
        {
            base.OnGraphStop(playable);
           
        }
        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);

            GameObject go = Util.GetAvatar(uid);
            if (go == null)
            {
                return;
            }

            if (path == null)
            {
                return;
            }

            alltime = (float)playable.GetDuration();

            // Remaining path length divided by clip duration, so the cart reaches the path end as
            // the clip ends. For example, a 20-unit path, start position 5 and a 3 s clip give 15
            // / 3 = 5 units per second.
            speed = (float)(path.PathLength - position) / alltime;

            // If the avatar already has the component, it keeps its own path and settings. These
            // fields are applied only to a newly added one.
            if (go.GetComponent<CinemachineDollyCartLock>() == null)
            {
                var u = go.AddComponent<CinemachineDollyCartLock>();
                u.m_LockRotation = m_LockRotation;
                u.m_Position = this.position;
                u.m_Path = path;
                u.m_UpdateMethod = this.updateMethod;
                u.m_PositionUnits = this.positionUnits;
            }

        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);

            GameObject go = Util.GetAvatar(uid);
            if (go == null)
            {
                return;
            }

            var cart = go.GetComponent<CinemachineDollyCartLock>();

            if (cart != null)
            {
                //暂停速度为0
                cart.m_Speed = 0f;
            }


            // Only a finished clip removes the component. A pause before the end leaves it in
            // place at zero speed.
            if (playable.IsDone())
            {
                StopDolly();
            }
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);

            RefreshCartPosition(playable, info);
        }

        void StopDolly()
        {
            GameObject go = Util.GetAvatar(uid);
            if (go == null)
            {
                return;
            }

            var cart = go.GetComponent<CinemachineDollyCartLock>();
            if (cart != null)
            {
                UtilGameObject.RemoveComponent<CinemachineDollyCartLock>(go.gameObject);
            }
            
        }



       void RefreshCartPosition(Playable playable, FrameData info)
       {
            GameObject go = Util.GetAvatar(uid);
            if (go == null)
            {
                return;
            }

            var cart = go.GetComponent<CinemachineDollyCartLock>();

            if (cart == null)
            {
                return;
            }
            var mCurveValue = 1.0f;
            float alltimer = (float)playable.GetTime();
        //是否开启曲线
        if (m_AnimationCureve)
        {
            // Progress from 0 to 1 through the clip, which the curve maps to a fraction of the
            // remaining path. For example, a curve value of 0.5 on a 20-unit path starting at 5
            // puts the cart at 5 + 0.5 * 15 = 12.5.
            var t = playable.GetTime() / alltime;
            mCurveValue = (float)animationcurve.Evaluate((float)t);
        }

        if (m_AnimationCureve)
        {

            SetCartPosition(position + mCurveValue * speed * alltime);
        }
       else
        {
            // Linear case: position plus time times speed, which also reaches the path end at the
            // clip's end.
            SetCartPosition(position + alltimer * speed);
        }

    }

       

        private void SetCartPosition(float distanceAlongPath)
        {
            GameObject go = Util.GetAvatar(uid);
            if (go == null)
            {
                return;
            }

            var cart = go.GetComponent<CinemachineDollyCartLock>();

            if (cart == null)
            {
                return;
            }
            if (cart.m_Path != null)
            {
                // StandardizeUnit brings the distance into the path's range, wrapping on looped
                // paths and clamping otherwise, so any overshoot stays on the path.
                cart.m_Position = cart.m_Path.StandardizeUnit(distanceAlongPath, cart.m_PositionUnits);

                cart.transform.position = cart.m_Path.EvaluatePositionAtUnit(cart.m_Position, cart.m_PositionUnits);
            }
        }
    }


}
