/*
 * Unity component that ties one avatar's GameObject to its movement and animation motions. Awake
 * links the two motion objects and registers click handlers for three raycast layers, and Update
 * ticks animation before movement each frame. Setting avatarUid, horseUid, horseEfxKey or
 * avatarType pushes the value into the motion objects, so they share the avatar's identity.
 * Attachment points such as head, hands and weapons are found by bone name, either all at once in
 * initPoint or lazily per getter, with a fallback to the root transform. Other methods build the
 * collision capsule, start the death knockback, change material values and answer position
 * queries.
 */
using UnityEngine;


[SLua.CustomLuaClassAttribute]
public class CAvatar : MonoBehaviour {

    public CAvatarElementUpdate avatarElementUpdate = null;
    public float removeDeley = 0;
    public AvatarCapsule avatarCapsule = new AvatarCapsule();
    public CMoveMotion moveMotion = new CMoveMotion();
    public CAnimationMotion animationMotion = new CAnimationMotion();
    public bool mIsVisible = true;
    /// <summary>
    /// Set true in SetDie once a knockback flight starts, and cleared when a new avatarUid is
    /// assigned.
    /// </summary>
    public bool flowning = false;
    public GameObject avatar;
    public Transform m_transform;
    public bool isCacheGameObject = true;

    Transform m_hookTransform;
    Transform m_headTransform;
    Transform m_leftTransform;
    Transform m_rightTransform;
    Transform m_leftWeaponTransform;
    Transform m_rightWeaponTransform;
    Transform m_waistTransform;
    Transform m_wingTransform;
    bool isDynamicBone = false;
    /// <summary>
    /// Filled on the first IsDynamicBone assignment and then kept, so DynamicBone components added
    /// later are not switched by that setter.
    /// </summary>
    DynamicBone[] allDBones = null;
    public string mLayer = "Avatar";
    /// <summary>
    /// Resolves the mLayer name on every read; Unity returns -1 for a name that has no defined
    /// layer.
    /// </summary>
    public int mLayerInt
    {
        get
        {
            return LayerMask.NameToLayer(mLayer);
        }
    }
    public uint uid = 0;
    private uint hUid = 0;
    private string hEfxKey = null;
    private int uType = 0;

    public uint avatarUid { 
        get { return this.uid; }
        // Reassigning the uid also clears removeDeley and flowning, so an avatar reused for a new
        // uid starts without leftover death state.
        set
        {
            uid = value;
			moveMotion.uid = uid;
			animationMotion.uid = uid;
			animationMotion.setUid();
			removeDeley = 0;
			flowning = false;
		}
	}

    public uint horseUid
    {
        get { return this.hUid; }
        set
        {
            hUid = value;
            moveMotion.hUid = this.hUid;
            animationMotion.hUid = hUid;
        }
    }
    public string horseEfxKey
    {
        get { return this.hEfxKey; }
        set
        {
            hEfxKey = value;
            moveMotion.hEfxKey = hEfxKey;
            animationMotion.hEfxKey = hEfxKey;
        }
    }
    public int avatarType
    {
        get { return this.uType; }
        set
        {
            uType = value;
            moveMotion.uType = uType;
        }
    }
    /// <summary>
    /// Only non-null after InitCapsuleController has run with ControllerCapsule, because that is
    /// the only path that hands a controller to moveMotion.
    /// </summary>
    public CharacterController characterController
    {
        get
        {
            if (this.moveMotion != null)
            {
                return this.moveMotion.characterController;
            }
            return null;
        }
    }
    bool isAwake = false;
    void Awake()
    {
        // The guard makes a second Awake call do nothing, so the raycast listeners are not
        // registered twice.
        if (!this.isAwake)
        {
            this.isAwake = true;
            this.avatar = this.gameObject;
            this.m_transform = this.transform;
            // The Animator is handed over first, so animationMotion already holds it when bulid
            // runs; without an Animator component it is left unset.
            this.InitAnimationMotion();
            this.animationMotion.bulid();
            this.moveMotion.avatar = this.avatar;
            this.animationMotion.onAwake();
            this.moveMotion.onAwake();
            this.moveMotion.animationMotion = this.animationMotion;
            // Each listener is removed in OnDestroy under the same layer name, so a layer added
            // here needs the matching removal there.
            CRayCastManager.AddListener("Wall", OnMouseDownHit);
            CRayCastManager.AddListener("Avatar", OnMouseDownHit);
            CRayCastManager.AddListener("AvatarHide", OnMouseDownHit);
        }
    }


    void OnDestroy()
    {
        CRayCastManager.RemoveListener("Wall", OnMouseDownHit);
        CRayCastManager.RemoveListener("Avatar", OnMouseDownHit);
        CRayCastManager.RemoveListener("AvatarHide", OnMouseDownHit);
    }

    void Update()
    {
        this.animationMotion.onUpdate();
        this.moveMotion.onUpdate();
    }

    void OnEnable()
    {
        this.animationMotion.onEnable();
    }
    /// <summary>
    /// Cache behind the animator property, filled on the first read of that property.
    /// </summary>
    [HideInInspector]
    public Animator animation = null;
    public Animator animator
    {
        get
        {
            if (this.animation == null)
            {
                // A missing or destroyed Animator compares equal to null in Unity, so the lookup
                // repeats on later reads until one is found.
                this.animation = this.GetComponent<Animator>();
            }
            return this.animation;
        }
    }


    public void InitAnimationMotion()
    {
        if (animator == null)
        {
            return;
        }
        this.animationMotion.Aniamtor = this.animator;
    }


    public void InitElementUpdate()
    {
        // avatar is assigned in Awake, so this must run after it. An existing CAvatarElementUpdate
        // is reused, and a new one is added only when none is present.
        avatarElementUpdate = avatar.GetComponent<CAvatarElementUpdate>();
        if (this.avatarElementUpdate == null)
        {

            this.avatarElementUpdate = avatar.AddComponent<CAvatarElementUpdate>();
        }
        this.avatarElementUpdate.uid = this.uid;
        this.avatarElementUpdate.SetAvatar(this.avatar);
    }
    Collider m_capsuleController = null;
    public Collider capsuleController
    {
        get { return m_capsuleController; }
    }

    /// <summary>
    /// Runs once: after a collider is stored, later calls return at once, even if avatarCapsule or
    /// its type has changed since.
    /// </summary>
    public void InitCapsuleController()
    {
        if (this.m_capsuleController != null)
        {
            return;
        }
        if (avatarCapsule.capsuleType == AvatarCapsule.CapsuleType.ControllerCapsule)
        {
            // Reuses an existing CharacterController and also gives it to moveMotion, which is
            // what makes the characterController property non-null.
            CharacterController cCap = this.avatar.GetComponent<CharacterController>();
            if (cCap == null)
            {
                cCap = this.avatar.AddComponent<CharacterController>();
            }
            if (cCap != null)
            {
                cCap.height = this.avatarCapsule.height;
                cCap.center = this.avatarCapsule.center;
                cCap.radius = this.avatarCapsule.radius;
                this.moveMotion.characterController = cCap;
				this.m_capsuleController = cCap;
            }
        }
        else if (avatarCapsule.capsuleType == AvatarCapsule.CapsuleType.BoxCapsule)
        {

            // This branch always adds a new CapsuleCollider and does not give it to moveMotion. A
            // capsule type other than these two stores nothing, so a later call can still build a
            // collider.
            CapsuleCollider cCap = this.avatar.AddComponent<CapsuleCollider>();
            cCap.height = this.avatarCapsule.height;
            cCap.center = this.avatarCapsule.center;
            cCap.radius = this.avatarCapsule.radius;
            m_capsuleController = cCap;
        }

    }

    /// <summary>
    /// The int is cast straight to CapsuleType. The new type only takes effect if no collider was
    /// built yet, because InitCapsuleController is skipped otherwise.
    /// </summary>
    public void SetCapsuleController(int cType)
    {
        this.avatarCapsule.capsuleType = (AvatarCapsule.CapsuleType)cType;
        if (m_capsuleController == null)
        {
            this.InitCapsuleController();
        }
    }
    /// <summary>
    /// Copies the avatarCapsule sizes onto an existing CharacterController only; a CapsuleCollider
    /// from the BoxCapsule path keeps its old sizes.
    /// </summary>
    public void UpdataCapsuleController()
    {
        CharacterController cCap = this.avatar.GetComponent<CharacterController>();
        if (cCap != null)
        {
            cCap.height = this.avatarCapsule.height;
            cCap.center = this.avatarCapsule.center;
            cCap.radius = this.avatarCapsule.radius;
        }

    }



    private SkinnedMeshRenderer mSkinnedMeshRenderer;
    public SkinnedMeshRenderer skinnedMeshRenderer
    {
        get
        {
            // Looks only on this GameObject, not its children, and caches what it finds.
            if (mSkinnedMeshRenderer == null)
            {
                mSkinnedMeshRenderer = GetComponent<SkinnedMeshRenderer>();
            }
            return mSkinnedMeshRenderer;
        }
    }

	public void SetLayer(string pLayer)
	{
		// Sets only this object's layer, while ChangeLayer applies a layer to every child as well.
		this.gameObject.layer = LayerMask.NameToLayer(pLayer);
	}



    public void initPoint()
    {
        // Passing true includes inactive children, and the array also holds this transform itself.
        // When two children share a matched name, the later one in the array wins.
        Transform[] trs = this.m_transform.GetComponentsInChildren<Transform>(true);
        int max = trs.Length;
        for (int i = 0; i < max; ++i)
        {
            if (trs[i].name == "Bip001 Head")
            {
                this.m_headTransform = trs[i];
            }
            else if (trs[i].name == "Bip001 Spine1")
            {
                this.m_hookTransform = trs[i];
            }
            else if (trs[i].name == "Bip001 L Hand")
            {
                this.m_leftTransform = trs[i];
            }
            else if (trs[i].name == "Bip001 R Hand")
            {
                this.m_rightTransform = trs[i];
            }
            else if (trs[i].name == "Bone002"
                || trs[i].name == "Bone005")//左武器挂点的名字
            {
                this.m_leftWeaponTransform = trs[i];
            }
            else if (trs[i].name == "Bone001")//右武器挂点的名字
            {
                // The right weapon bone depends on how this object's name ends: a name ending in 1
                // or 2 uses Bone001, and a name ending in 3 uses Bone035. For a name ending in 4
                // neither matches, the field stays null and rightWeaponTransform falls back to the
                // root.
                if (m_transform.name.EndsWith("1") || m_transform.name.EndsWith("2"))
                {
                    this.m_rightWeaponTransform = trs[i];
                }
            }
            else if (trs[i].name == "Bone035")//右武器挂点的名字
            {
                if (m_transform.name.EndsWith("3"))
                {
                    this.m_rightWeaponTransform = trs[i];
                }
            }
            else if (trs[i].name == "waist_01")//腰部挂点的名字
            {
                this.m_waistTransform = trs[i];
            }
            else if (trs[i].name == "wings_01")//翅膀部分的名字
            {
                this.m_wingTransform = trs[i];
                // The wing bone's local rotation is reset to zero whenever it is found, both here
                // and in wingTransform.
                this.m_wingTransform.localEulerAngles = Vector3.zero;
            }
        }
    }
    /// <summary>
    /// Lazy lookup with root fallback. Once the root has been cached, later reads keep returning it
    /// without searching again, until initPoint finds the bone and overwrites the field.
    /// </summary>
    public Transform headTransform
    {
        get
        {
            if (this.m_headTransform == null)
            {
                this.m_headTransform = Util.GetTarnsformByName(this.m_transform, "Bip001 Head");
            }

            if (this.m_headTransform == null)
            {
                this.m_headTransform = m_transform;
            }
            return this.m_headTransform;
        }
    }
    /// <summary>
    /// Same lazy lookup and root fallback as headTransform, which the wing, hook and hand getters
    /// below also follow.
    /// </summary>
    public Transform waistTransform
    {
        get
        {
            if(this.m_waistTransform == null)
            {
                this.m_waistTransform = Util.GetTarnsformByName(this.m_transform, "waist_01");
            }

            if(this.m_waistTransform == null)
            {
                this.m_waistTransform = this.m_transform;
            }
            return this.m_waistTransform;
        }
    }

    public Transform wingTransform
    {
        get
        {
            if (m_wingTransform == null)
            {
                m_wingTransform = Util.GetTarnsformByName(m_transform, "wings_01");
                if (m_wingTransform != null)
                {
                    m_wingTransform.localEulerAngles = Vector3.zero;
                }
            }

            if (m_wingTransform == null)
            {
                m_wingTransform = m_transform;
            }
            return m_wingTransform;
        }
    }
    public Transform hookTransform
    {
        get
        {
            if (this.m_hookTransform == null)
            {
                this.m_hookTransform = Util.GetTarnsformByName(this.m_transform, "Bip001 Spine1");
            }

            if (this.m_hookTransform == null)
            {
                this.m_hookTransform = m_transform;
            }
            return this.m_hookTransform;
        }
    }
    public Transform leftTransform
    {
        get
        {

            if (this.m_leftTransform == null)
            {
                this.m_leftTransform = Util.GetTarnsformByName(this.m_transform, "Bip001 L Hand");
            }

            if (this.m_leftTransform == null)
            {
                this.m_leftTransform = m_transform;
            }
            return this.m_leftTransform;
        }
    }
    public Transform rightTransform
    {
        get
        {

            if (this.m_rightTransform == null)
            {
                this.m_rightTransform = Util.GetTarnsformByName(this.m_transform, "Bip001 R Hand");
            }

            if (this.m_rightTransform == null)
            {
                this.m_rightTransform = m_transform;
            }
            return this.m_rightTransform;
        }
    }
    /// <summary>
    /// Unlike the other points, there is no name search here: without initPoint or the setter, this
    /// returns the root and caches it.
    /// </summary>
    public Transform leftWeaponTransform
    {
        get
        {
            if (this.m_leftWeaponTransform == null)
            {
                this.m_leftWeaponTransform = this.m_transform;
            }
            return this.m_leftWeaponTransform;
        }
        set
        {
            this.m_leftWeaponTransform = value;
        }
    }
    public Transform rightWeaponTransform
    {
        get
        {
            if (this.m_rightWeaponTransform == null)
            {
                this.m_rightWeaponTransform = this.m_transform;
            }
            return this.m_rightWeaponTransform;
        }
        set
        {
            this.m_rightWeaponTransform = value;
        }
    }
    /// <summary>
    /// On each weapon point, recycles the FXController children that have remove_parent set. A
    /// point that is the root itself is skipped, so effects elsewhere on the avatar body are not
    /// touched.
    /// </summary>
    public void ClearWeaponTransform()
    {
        if (this.rightWeaponTransform != null)
        {
            if (this.rightWeaponTransform != this.m_transform)
            {
                FXController[] Fxs;
                Fxs = this.rightWeaponTransform.GetComponentsInChildren<FXController>(true);
                int max = Fxs.Length;
                for (int i = 0; i < max; ++i)
                {
                    if (Fxs[i].remove_parent)
                    {
                        Fxs[i].Recycle(true);
                    }
                }
            }
        }

        if (this.leftWeaponTransform != null)
        {
            if (this.leftWeaponTransform != this.m_transform)
            {
                FXController[] Fxs;
                Fxs = this.leftWeaponTransform.GetComponentsInChildren<FXController>(true);
                int max = Fxs.Length;
                for (int i = 0; i < max; ++i)
                {
                    if (Fxs[i].remove_parent)
                    {
                        Fxs[i].Recycle(true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Records the death flag on animationMotion. A knockback is tried only when dying, pAttacker
    /// is nonzero, pIsAddRigidbody is set and CAvatarManager knows the attacker. pCenterUp, pRadius
    /// and pUpwardsModifier are not read.
    /// </summary>
    public void SetDie(bool pIsDie, uint pAttacker, bool pIsAddRigidbody, float pMass, float pForce, float pCenterUp, float pRadius, float pUpwardsModifier)
	{
        animationMotion.isDie = pIsDie;
		//容错
		if (pIsDie && pAttacker > 0)
		{
            if (pIsAddRigidbody)
            {
                CAvatar attacker_avatar = CAvatarManager.getInstance().GetCAvatar(pAttacker);
                if (attacker_avatar != null && moveMotion != null && moveMotion.moveTransform != null)
                {
                    // A zero mass is replaced by 1, so the force division below cannot divide by
                    // zero.
                    if (pMass == 0f) pMass = 1f;

                    float maxToY = 0.6f;
                    //力量/质量/20是原来的计算公式
                    float force = pForce / pMass / 20;
                    const float exp = 40;

                    // The force is split by the 40 constant out of 90. Example: pForce 1200 and
                    // pMass 3 give force 1200 / 3 / 20 = 20, radius 0.6 * 20 * 40 / 90 ≈ 5.33 and
                    // flyDis 0.6 * 20 * 50 / 90 ≈ 6.67.
                    float radius = maxToY * force * exp / 90f;
                    float flyDis = maxToY * force * (90f - exp) / 90f;

                    // Turns the move transform toward the attacker at its own height, so the
                    // facing stays level.
                    moveMotion.moveTransform?.LookAt(new Vector3(attacker_avatar.transform.position.x, moveMotion.moveTransform.position.y, attacker_avatar.transform.position.z));

                    Vector3 dir = CMathX.DirectionGrid(attacker_avatar.transform.position, transform.position);

                    Vector3 endPos = (transform.position + dir*flyDis);
                    // The end point is truncated to whole grid cells for the wall test. If it
                    // lands in a wall, no flight starts and flowning stays false.
                    if (!CAPathGrid.getInstance().IsWall((int)endPos.x, (int)endPos.z))
                    {
                        // The landing height is taken from the scene floor at the end point.
                        endPos.y = CSceneManager.getFloorY(endPos.x, endPos.z, CAvatarManager.getInstance().IsAvatarExp(uid));
                        moveMotion.Flown(endPos, radius, maxToY, 0);
                        flowning = true;
                    }
                }
            }
		}
	}

    public void RemoveRigibody()
	{
        if (gameObject != null)
        {
            
        }
	}

    public void Flowning()
    {
        if (flowning)
        {
           
        }
    }
    public void ChangeColor(Color pColor, string pName)
    {
        if (this.avatar == null || this.skinnedMeshRenderer == null)
        {
            return;
        }
        // Only the renderer on this GameObject is changed, wrapped in a one-element array.
        // Matching reads sharedMaterials and compares the exact shader name, while writes go
        // through materials, which in Unity gives this renderer its own material instances instead
        // of editing the shared assets.
        SkinnedMeshRenderer[] ms = new SkinnedMeshRenderer[] { this.skinnedMeshRenderer };
        for (int k = 0; k < ms.Length; k++)
        {
            for (int i = 0; i < ms[k].sharedMaterials.Length; i++)
            {
                if (ms[k].sharedMaterials[i] != null)
                {
                    if (ms[k].sharedMaterials[i].shader.name == pName)
                    {
                        // The main colour and the decal colour both get the same value.
                        ms[k].materials[i].SetColor("_Color", pColor);
                        ms[k].materials[i].SetColor("_DecalColor", pColor);
                    }
                }
            }
        }
        
    }
    public void ChangeBrightness(float pBright, string pName)
    {
        if (this.avatar == null || this.skinnedMeshRenderer == null)
        {
            return;
        }
        SkinnedMeshRenderer[] ms = new SkinnedMeshRenderer[] { this.skinnedMeshRenderer };
        for (int k = 0; k < ms.Length; k++)
        {
            for (int i = 0; i < ms[k].sharedMaterials.Length; i++)
            {
                if (ms[k].sharedMaterials[i] != null)
                {
                    if (ms[k].sharedMaterials[i].shader.name == pName)
                    {
                        ms[k].materials[i].SetFloat("_FinalPower", pBright);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Returns the _FinalPower of the first material whose shader name matches, or 1 when nothing
    /// matches or there is no renderer.
    /// </summary>
    public float GetBrightness(string pName)
    {
        if (this.avatar == null || this.skinnedMeshRenderer == null)
        {
            return 1;
        }
        SkinnedMeshRenderer[] ms = new SkinnedMeshRenderer[] { this.skinnedMeshRenderer };
        for (int k = 0; k < ms.Length; k++)
        {
            for (int i = 0; i < ms[k].sharedMaterials.Length; i++)
            {
                if (ms[k].sharedMaterials[i] != null)
                {
                    if (ms[k].sharedMaterials[i].shader.name == pName)
                    {
                        return ms[k].materials[i].GetFloat("_FinalPower");
                    }
                }
            }
        }
        return 1;
    }
    public float GetBoundHeight()
    {
        if (this.skinnedMeshRenderer != null)
        {
            // localBounds is in the mesh's own space, so this height ignores the transform's
            // scale.
            return this.skinnedMeshRenderer.localBounds.size.y;
        }
        return 0;
    }
    /// <summary>
    /// Called for hits on the Wall, Avatar and AvatarHide layers. It reports a click only when the
    /// hit transform is this object itself, not a child, and a uid has been assigned.
    /// </summary>
    void OnMouseDownHit(int index,RaycastHit hit)
    {
        if (avatarUid != 0 && hit.transform == transform)
        {
            COnClick.getInstance().SetClickAvatar(avatarUid);
        }
    }
    [SerializeField]
    private bool mIsDontDestroy = false;
    public bool isDontDestroy { get { return this.mIsDontDestroy; } set { this.mIsDontDestroy = value; } }
    private CHitColorMotion mHitColorMotion;
    public CHitColorMotion HitColorMotion
    {
        get
        {
            if(mHitColorMotion == null)
            {
                // Adds a new CHitColorMotion on first access, without checking whether one is
                // already on the object.
                mHitColorMotion = this.avatar.AddComponent<CHitColorMotion>();
            }
            return mHitColorMotion;
        }
    }
    public bool IsDynamicBone
    {
        get
        {
            return isDynamicBone;
        }
        set
        {
            isDynamicBone = value;
            if (allDBones == null)
            {
                allDBones = this.GetComponentsInChildren<DynamicBone>();
            }
            for (int i = 0; i < allDBones.Length; ++i)
            {
                allDBones[i].enabled = value;
            }
        }
    }
    public void ChangeLayer(int layer)
    {

        // Layers outside 0 to 31 are ignored, so the -1 that NameToLayer gives for an unknown name
        // changes nothing.
        if (this.gameObject != null && layer >= 0 && layer <= 31)
        {
            UtilGameObject.ChangeLayerRecursively(this.gameObject.transform, layer);
        }
    }

    public void ChangeLayer(string layer)
    {
        int nLayer = LayerMask.NameToLayer(layer);
        this.ChangeLayer(nLayer);
    }
    /// <summary>
    /// This getter and the three below return zero when there is no move transform, so callers
    /// cannot tell that case apart from a real origin position.
    /// </summary>
    public Vector3 GetMoveTransformPos()
    {
        if (this.moveMotion != null && this.moveMotion.moveTransform != null)
        {
            return this.moveMotion.moveTransform.position;
        }
        return Vector3.zero;
    }
    public float GetMoveTransformPosX()
    {
        if (this.moveMotion != null && this.moveMotion.moveTransform != null)
        {
            return this.moveMotion.moveTransform.position.x;
        }
        return 0;
    }
    public float GetMoveTransformPosY()
    {
        if (this.moveMotion != null && this.moveMotion.moveTransform != null)
        {
            return this.moveMotion.moveTransform.position.y;
        }
        return 0;
    }
    public float GetMoveTransformPosZ()
    {
        if (this.moveMotion != null && this.moveMotion.moveTransform != null)
        {
            return this.moveMotion.moveTransform.position.z;
        }
        return 0;
    }

    /// <summary>
    /// Square check on truncated grid cells: both axis offsets must be within range. Example: x
    /// 10.7 truncates to 10, so with x = 12 and range 2 the offset is 2 and the result is true. The
    /// cast truncates toward zero, so -0.5 becomes 0.
    /// </summary>
    public bool InRangeGrid(int x, int z, int range)
    {
        int offsetX = Mathf.Abs((int)GetMoveTransformPosX() - x);
        int offsetZ = Mathf.Abs((int)GetMoveTransformPosZ() - z);
        if (offsetX <= range && offsetZ <= range)
        {
            return true;
        }

        return false;
    }

    public bool IsActive()
    {
        // activeSelf ignores parents, so this is true even when an inactive parent hides the
        // object.
        return this.gameObject.activeSelf;
    }
}
