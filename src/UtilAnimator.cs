/*
 * Lua-callable Animator extension that restarts or cross-fades to a named state, including when
 * that state is already playing or another transition is under way.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public static class UtilAnimator
{
    public static void ForceCrossFade(
        this Animator animator,
        string name, 
        float transitionDuration, 
        int layer = 0,
        float normalizedTime = System.Single.NegativeInfinity)
    {
        if(animator.gameObject.activeInHierarchy == false)
            return;

        // A zero-time update refreshes the current and next state info before it is inspected.
        animator.Update(0);

        if (animator.GetCurrentAnimatorStateInfo(layer).IsName(name))
        {
            animator.Play(name, layer, 0);
        }
        else if (animator.GetNextAnimatorStateInfo(layer).fullPathHash == 0)
        {
            animator.CrossFade(name, transitionDuration, layer, normalizedTime);
        }
        else
        {
            // During a transition, the method jumps to its target and evaluates it first, so the
            // new cross-fade starts from that state.
            animator.Play(animator.GetNextAnimatorStateInfo(layer).fullPathHash, layer);
            animator.Update(0);
            animator.CrossFade(name, transitionDuration, layer, normalizedTime);
        }
    }
}
