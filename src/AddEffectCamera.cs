/*
 * Moves the effect layers off the host camera and onto a child overlay camera under the Universal
 * Render Pipeline. Awake takes those layers out of the host's culling mask and builds the overlay
 * camera. If the host is a Base camera, the overlay goes into the host's own stack. Otherwise it
 * is marked to join the main camera's stack later. Update does that join once the host appears in
 * the main stack, retries after each change of active scene, and every frame copies the host's
 * projection settings and reapplies both culling masks.
 */
using UnityEngine;
using UnityEngine.Rendering.Universal;
using UnityEngine.SceneManagement;

[RequireComponent(typeof(Camera))]
public class AddEffectCamera : MonoBehaviour
{
    public LayerMask EffectLayer;

    private Camera selfCamera;
    private LayerMask originSelfCameraLayerMask;
    private Camera effectCamera;

    private bool AttachToMainCamera = false;
    private bool Attached = false;
    private Scene preScene;

    private void Awake()
    {
        selfCamera = GetComponent<Camera>();
        UniversalAdditionalCameraData selfCameraUniversalData = selfCamera.GetUniversalAdditionalCameraData();

        originSelfCameraLayerMask = selfCamera.cullingMask;
        // The original mask is kept in originSelfCameraLayerMask. Clearing the effect bits means
        // the host draws nothing the effect camera draws: mask 0b1111 with EffectLayer 0b0100
        // leaves 0b1011.
        selfCamera.cullingMask = selfCamera.cullingMask & ~EffectLayer;

        if (effectCamera == null)
        {
            GameObject effectObj = new GameObject(name + "'s Effect Camera");
            effectObj.transform.parent = transform;
            // Zero local position and rotation put the child camera exactly on the host, so both
            // see the same view.
            effectObj.transform.localPosition = Vector3.zero;
            effectObj.transform.localRotation = Quaternion.identity;
            effectObj.transform.localScale = Vector3.zero;

            effectCamera = effectObj.AddComponent<Camera>();
            UniversalAdditionalCameraData effectCameraData = effectCamera.GetUniversalAdditionalCameraData();
            effectCameraData.renderType = CameraRenderType.Overlay;
            effectCameraData.renderShadows = false;

            effectCamera.cullingMask = EffectLayer;
            effectCamera.orthographic = selfCamera.orthographic;
            effectCamera.useOcclusionCulling = false;

            if (selfCameraUniversalData.renderType == CameraRenderType.Base)
            {
                // Index 0 makes the effect camera the first overlay drawn on top of the host.
                selfCameraUniversalData.cameraStack.Insert(0, effectCamera);
            }
            else
            {
                // An overlay host has no stack of its own, so the effect camera must go into the
                // main camera's stack, which Update does.
                AttachToMainCamera = true;
            }
        }

        preScene = SceneManager.GetActiveScene();
    }

    private void Update()
    {
        Scene currentScene = SceneManager.GetActiveScene();

        // A new active scene can bring a different main camera, so clearing Attached makes Update
        // look again.
        if (currentScene != preScene)
        {
            preScene = currentScene;
            Attached = false;
        }

        if (AttachToMainCamera && !Attached && Camera.main != null)
        {
            UniversalAdditionalCameraData mainCameraData = Camera.main.GetUniversalAdditionalCameraData();
            int selfIndex = mainCameraData.cameraStack.FindIndex(camera => camera == selfCamera);

            if (selfIndex != -1)
            {
                // Inserting right after the host draws the effects over the host's output but
                // under any later overlays.
                mainCameraData.cameraStack.Insert(selfIndex + 1, effectCamera);
                Attached = true;
            }
        }

        // Copied every frame so the effect camera keeps matching the host when its projection
        // changes.
        effectCamera.fieldOfView = selfCamera.fieldOfView;
        effectCamera.nearClipPlane = selfCamera.nearClipPlane;
        effectCamera.farClipPlane = selfCamera.farClipPlane;
        effectCamera.orthographicSize = selfCamera.orthographicSize;

        // Reapplied every frame so a mask set through SetEffectLayerMask takes effect. Bits
        // removed from the host by an earlier mask are not added back.
        selfCamera.cullingMask = selfCamera.cullingMask & ~EffectLayer;
        effectCamera.cullingMask = EffectLayer;
    }

    /// <summary>
    /// Only stores the mask; Update applies it on the next frame.
    /// </summary>
    public void SetEffectLayerMask(LayerMask effectLayer)
    {
        EffectLayer = effectLayer;
    }
}
