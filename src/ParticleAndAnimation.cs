using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
#if UNITY_EDITOR
using UnityEditor;
#endif

public class ParticleAndAnimation : MonoBehaviour {
    void Start() {
        PlayOnce();
    }

    [ContextMenu("Play Loop")]
    public void PlayLoop() {
        ParticleSystem[] ps = GetComponentsInChildren<ParticleSystem>(true);
        foreach (var item in ps) {
            item.loop = true;
            item.Play();
        }
        Animation[] ans = GetComponentsInChildren<Animation>(true);
        foreach (var item in ans) {
            item.wrapMode = WrapMode.Loop;
            item.Play();
        }
    }
    [ContextMenu("Play Once")]
    public void PlayOnce() {
        DisableByTime[] ds = GetComponentsInChildren<DisableByTime>(true);
        foreach (var item in ds) {
            item.Reset();
        }

        ParticleSystem[] ps = GetComponentsInChildren<ParticleSystem>(true);
        foreach (var item in ps) {
            item.loop = false;
            item.Play();
        }
        Animation[] ans = GetComponentsInChildren<Animation>(true);
        foreach (var item in ans) {
            var component = item.GetComponent<DelayPlayAnimation>();
            if (component != null) {
                component.enabled = false;
                component.enabled = true;
            } else {
                item.wrapMode = WrapMode.Once;
                item.Play();
            }
        }
        Animator[] amrs = GetComponentsInChildren<Animator>(true);
        foreach (var item in amrs) {
            item.gameObject.SetActive(false);
            item.gameObject.SetActive(true);
        }
    }
}
