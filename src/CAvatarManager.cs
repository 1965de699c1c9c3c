/*
 * Tracks the scene's character objects by uid in two registries: the main one, and a second one
 * chosen by each request's isExp flag. Each registry has its own creation queue, delayed-removal
 * list and ordered uid list. Create, move and remove requests are queued, and onUpdate drains them
 * in a fixed order: removals, then at most one load per queue, then moves. After that come
 * round-robin checks, each of which looks at a few uids per call to set visibility, layers and
 * part merging. Finished loads arrive in LoadFinish, which registers the object, sets it on the
 * floor height and notifies Lua. The player's own avatar, pet, Huanshen avatar and summons are
 * held in separate references.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using CLoader;
using SLua;

[CustomLuaClass]
public class CAvatarManager
{
    /// <summary>
    /// Lazily created by getInstance, which also allocates the lists below; creating the class any
    /// other way would leave those lists null.
    /// </summary>
    [DoNotToLua]
    public static CAvatarManager g_instance = null;
    /// <summary>
    /// Pending move commands, filled by MoveAvatar and fully emptied by each UpdateMove call.
    /// </summary>
    private List<dataMove> m_listMove;
    /// <summary>
    /// Used dataMove objects returned by UpdateMove; MoveAvatar takes from here before allocating a
    /// new one.
    /// </summary>
    private List<dataMove> m_freeListMove;
    /// <summary>
    /// Creation requests for the main registry. UpdateCreate handles one per call, and only once
    /// CreateMyself has run or a timeline is active.
    /// </summary>
    private List<CAvatarData> m_listCreate;
    /// <summary>
    /// Avatars already taken out of m_dicAvatar, waiting for their removeDeley to run out before
    /// UpdateRemove pools or destroys them.
    /// </summary>
    private List<CAvatar> m_listRemove;
    /// <summary>
    /// Main-registry uids in registration order, walked by the round-robin checks. Uids that were
    /// already marked static when they registered are left out.
    /// </summary>
    private List<uint> m_listAvatarUid;
    /// <summary>
    /// Counterparts of the three lists above for the isExp registry. Its creation queue is drained
    /// without waiting for the player's own avatar.
    /// </summary>
    private List<CAvatarData> m_listCreate2;
    private List<CAvatar> m_listRemove2;
    private List<uint> m_listAvatarUid2;
    /// <summary>
    /// Uids declared through CreateStaticAvatar. They get the cached load path, their own
    /// visibility check, and ClearStaticAvatar releases them.
    /// </summary>
    private List<uint> m_listStaticAvatarUid;
    /// <summary>
    /// Summons keyed by uid. This map is kept apart from the registries and is not touched by any
    /// of the clear methods.
    /// </summary>
    private Dictionary<uint, CAvatar> m_mySummon = new Dictionary<uint, CAvatar>();

    /// <summary>
    /// Main registry. ChangePlayerWall, CheckAvatarVisible and CheckPlayerElement index it directly
    /// with uids taken from m_listAvatarUid.
    /// </summary>
    public Dictionary<uint, CAvatar> m_dicAvatar = new Dictionary<uint, CAvatar>();
    /// <summary>
    /// Registry for avatars registered with isExp set.
    /// </summary>
    public Dictionary<uint, CAvatar> m_dicAvatar2 = new Dictionary<uint, CAvatar>();

    /// <summary>
    /// Set by CreateMyself; it opens the main creation queue in UpdateCreate.
    /// </summary>
    private bool m_isCreateMySelf = false;

    private CAvatar m_myselfAvatar = null;
    private CAvatar m_mypetAvatar = null;
    private CAvatar m_myHsAvatar = null;

    /// <summary>
    /// Scratch values reused across calls instead of being allocated each time.
    /// </summary>
    private Vector3 tmpPos = Vector3.zero;
    private dataMove m_tmpMoveData;
    private CAvatar m_tmpMoveAvatar;

    private Vector2 m_tmpPos2A = Vector2.zero;
    private Vector2 m_tmpPos2B = Vector2.zero;
    private Vector2 m_tmpPos2AStatic = Vector2.zero;
    private Vector2 m_tmpPos2BStatic = Vector2.zero;
    /// <summary>
    /// Round-robin cursors, one per check. Each check reads its list at the cursor, advances it,
    /// and wraps to 0 once the cursor passes the list's end.
    /// </summary>
    private int m_tickCheck = 0;
    private int m_tickCheckStatic = 0;
    private int m_tickCheckPlayer = 0;
    private int m_tickCheckElement = 0;
    private int m_tickCheckElement2 = 0;

    /// <summary>
    /// Turns on CheckPlayerElement and CheckPlayerElement2.
    /// </summary>
    public bool isCheckAvatarElement = false;
    /// <summary>
    /// When true, main-registry avatars outside the active distance move to the AvatarHide layer.
    /// When false, they stay on their own layer.
    /// </summary>
    public bool isCheckAvatarHide = false;

    public static CAvatarManager getInstance()
    {
        if (null == g_instance)
        {
            g_instance = new CAvatarManager();
            g_instance.m_listMove = new List<dataMove>();
            g_instance.m_freeListMove = new List<dataMove>();
            g_instance.m_listCreate = new List<CAvatarData>();
            g_instance.m_listRemove = new List<CAvatar>();
            g_instance.m_listAvatarUid = new List<uint>();
            g_instance.m_listStaticAvatarUid = new List<uint>();

            g_instance.m_listCreate2 = new List<CAvatarData>();
            g_instance.m_listRemove2 = new List<CAvatar>();
            g_instance.m_listAvatarUid2 = new List<uint>();
        }
        return g_instance;
    }

    /// <summary>
    /// Setting the player's avatar also enables the camera controller.
    /// </summary>
    public void SetMyself(CAvatar avatar)
    {
        m_myselfAvatar = avatar;

        CamCtrl.getInstance().enabled = true;
    }

    public CAvatar GetMyself()
    {
        return m_myselfAvatar;
    }

    public void SetMyPet(CAvatar avatar)
    {
        m_mypetAvatar = avatar;
    }

    public CAvatar GetMyPet()
    {
        return m_mypetAvatar;
    }

    public void SetMyHuanshen(CAvatar avatar)
    {
        m_myHsAvatar = avatar;
    }

    public CAvatar GetMyHuanshen()
    {
        return m_myHsAvatar;
    }

    /// <summary>
    /// A uid that is already present is ignored, so the first avatar stored under it is kept.
    /// </summary>
    public void AddMySummon(uint pUid, CAvatar avatar)
    {
        if (!m_mySummon.ContainsKey(pUid))
        {
            m_mySummon.Add(pUid, avatar);
        }
    }

    public void RemoveMySummon(uint pUid)
    {
        if (m_mySummon.ContainsKey(pUid))
        {
            m_mySummon.Remove(pUid);
        }
    }

    public CAvatar GetMySummon(uint pUid)
    {
        if (m_mySummon.ContainsKey(pUid))
        {
            return m_mySummon[pUid];
        }
        return null;
    }

    public Dictionary<uint, CAvatar> GetMySummons()
    {
        return m_mySummon;
    }

    /// <summary>
    /// Checks both registries. Most lookups in this class go through it before indexing a
    /// dictionary.
    /// </summary>
    public bool IsHaveCAvatar(uint pUid)
    {
        if (m_dicAvatar.ContainsKey(pUid))
        {
            return true;
        }
        if (m_dicAvatar2.ContainsKey(pUid))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// A new uid goes into the registry chosen by isExp, and also into that registry's uid list
    /// unless it is static; the avatar is then stamped with uid and type. For a duplicate uid, the
    /// existing entry is kept, and the incoming object is reset and pooled or destroyed.
    /// </summary>
    [DoNotToLua]
    public void RegisterAvatar(uint nID, int nType, CAvatar cAvatar, bool isExp = false)
    {
        if (!IsHaveCAvatar(nID))
        {
            if (isExp)
            {
                m_dicAvatar2.Add(nID, cAvatar);

                if (!m_listStaticAvatarUid.Contains(nID))
                {
                    m_listAvatarUid2.Add(nID);
                }
            }
            else
            {
                m_dicAvatar.Add(nID, cAvatar);

                if (!m_listStaticAvatarUid.Contains(nID))
                {
                    m_listAvatarUid.Add(nID);
                }
            }

            cAvatar.avatarUid = nID;
            cAvatar.avatarType = nType;
        }
        else
        {
            // The same reset steps are used by UpdateRemove and ClearStaticAvatar: restore scale,
            // reset the animation, drop the rigidbody and recycle effects.
            cAvatar.transform.localScale = Vector3.one;

            cAvatar.animationMotion.reset();

            cAvatar.RemoveRigibody();

            ClearEffect(cAvatar.gameObject);

            // isCacheGameObject decides whether the object goes back to the pool under its name or
            // is destroyed.
            if (cAvatar.isCacheGameObject)
            {
                CPoolManager.GetInstance().CacheGameObject(cAvatar.gameObject.name, cAvatar.gameObject, true);
            }
            else
            {
                UnityEngine.Object.Destroy(cAvatar.gameObject);
            }
        }
    }

    /// <summary>
    /// Queues the player's own avatar for release with zero delay, so the next UpdateRemove frees
    /// it. It also unlinks the avatar from the registry, its uid list and m_myselfAvatar.
    /// </summary>
    public void ClearMyself()
    {
        if (m_myselfAvatar != null)
        {
            uint tmpUid = GetMyself().uid;

            // Unity's bool conversion treats a destroyed object as false, so a destroyed entry is
            // not queued.
            if (m_dicAvatar[tmpUid])
            {
                lock (m_listRemove)
                {
                    m_dicAvatar[tmpUid].moveMotion.reset();
                    m_dicAvatar[tmpUid].removeDeley = 0.0f;
                    m_listRemove.Add(m_dicAvatar[tmpUid]);
                }
            }
            m_dicAvatar.Remove(tmpUid);

            for (int i = 0; i < m_listAvatarUid.Count; ++i)
            {
                if (m_listAvatarUid[i].Equals(tmpUid))
                {
                    m_listAvatarUid.RemoveAt(i);
                    break;
                }
            }

            m_myselfAvatar = null;
        }
    }

    /// <summary>
    /// With isExp set, this empties the second registry except isDontDestroy entries. Otherwise it
    /// returns early when there is no own avatar. When there is one, it empties the main registry
    /// but keeps the own avatar, its horseUid entry and any isDontDestroy entries. In both cases
    /// pending creations are dropped and pending removals get zero delay.
    /// </summary>
    public void ClearAvatars(bool isExp = false)
    {
        if (isExp)
        {
            m_listCreate2.Clear();

            foreach (CAvatar avatar in m_listRemove2)
            {
                avatar.removeDeley = 0.0f;
            }

            // Keys are collected first because RemoveAvatar changes the dictionary, and changing
            // it during enumeration throws.
            List<uint> listRemoveAvatarIds = new List<uint>();

            foreach (uint key in m_dicAvatar2.Keys)
            {
                if (m_dicAvatar2[key].isDontDestroy)
                {
                    continue;
                }
                listRemoveAvatarIds.Add(key);
            }

            for (int i = 0; i < listRemoveAvatarIds.Count; ++i)
            {
                RemoveAvatar(listRemoveAvatarIds[i], 0.0f);
            }

            // The uid list is cleared outright, so isDontDestroy avatars that stay are no longer
            // visited by the round-robin checks.
            m_listAvatarUid2.Clear();
        }
        else
        {
            if (m_myselfAvatar == null)
            {
                return;
            }

            m_listCreate.Clear();

            foreach (CAvatar avatar in m_listRemove)
            {
                avatar.removeDeley = 0.0f;
            }

            List<uint> listRemoveAvatarIds = new List<uint>();

            uint tUid = m_myselfAvatar.avatarUid;
            uint tUidHorse = m_myselfAvatar.horseUid;

            foreach (uint key in m_dicAvatar.Keys)
            {
                if (tUid == key || tUidHorse == key)
                {
                    continue;
                }
                if (m_dicAvatar[key].isDontDestroy)
                {
                    continue;
                }
                listRemoveAvatarIds.Add(key);
            }

            for (int i = 0; i < listRemoveAvatarIds.Count; ++i)
            {
                RemoveAvatar(listRemoveAvatarIds[i], 0.0f);
            }

            // The own avatar and other retained entries also drop out of the uid list here, even
            // though they stay in m_dicAvatar.
            m_listAvatarUid.Clear();
        }
    }

    /// <summary>
    /// Empties both registries completely, including the own avatar and isDontDestroy entries.
    /// Objects are released during this call rather than on a later frame. ClearMyself runs first
    /// because RemoveAvatar refuses the own avatar's uid while m_myselfAvatar is set.
    /// </summary>
    public void ClearAllAvatarsImmediate()
    {
        ClearMyself();

        m_listCreate.Clear();
        foreach (CAvatar avatar in m_listRemove)
        {
            avatar.removeDeley = 0.0f;
        }

        List<uint> listRemoveAvatarIds = new List<uint>();

        foreach (uint key in m_dicAvatar.Keys)
        {
            listRemoveAvatarIds.Add(key);
        }

        for (int i = 0; i < listRemoveAvatarIds.Count; ++i)
        {
            RemoveAvatar(listRemoveAvatarIds[i], 0.0f);
            // Because the delay is zero, this UpdateRemove pass pools or destroys the avatar that
            // was just queued.
            UpdateRemove();
        }

        m_myselfAvatar = null;

        m_listAvatarUid.Clear();

        /* 
         * 切换场景时移除物件
         */
        m_listCreate2.Clear();
        foreach (CAvatar avatar in m_listRemove2)
        {
            avatar.removeDeley = 0.0f;
        }

        List<uint> listRemoveAvatarIds2 = new List<uint>();

        foreach (uint key in m_dicAvatar2.Keys)
        {
            listRemoveAvatarIds2.Add(key);
        }

        for (int i = 0; i < listRemoveAvatarIds2.Count; ++i)
        {
            RemoveAvatar(listRemoveAvatarIds2[i], 0.0f);
            UpdateRemove();
        }

        m_listAvatarUid2.Clear();
    }

    /// <summary>
    /// If a uid were in both registries, the main one wins. An unknown uid returns null.
    /// </summary>
    public CAvatar GetCAvatar(uint pID)
    {
        if (IsHaveCAvatar(pID))
        {
            if (m_dicAvatar.ContainsKey(pID))
                return m_dicAvatar[pID];
            else if (m_dicAvatar2.ContainsKey(pID))
                return m_dicAvatar2[pID];
        }

        return null;
    }

    public bool IsAvatarExp(uint pId)
    {
        return m_dicAvatar2.ContainsKey(pId);
    }

    /// <summary>
    /// An unknown uid, including the default 0, falls back to the player's own avatar. The copy is
    /// placed at the origin; the method returns null when there is neither a match nor an own
    /// avatar.
    /// </summary>
    [DoNotToLua]
    public GameObject GetAvatarClone(uint pID = 0)
    {
        CAvatar tmpAvatar;
        if (!IsHaveCAvatar(pID))
        {
            tmpAvatar = GetMyself();
        }
        else
        {
            tmpAvatar = m_dicAvatar.ContainsKey(pID) ? m_dicAvatar[pID] : m_dicAvatar2[pID];
        }

        GameObject obj = null;

        if (tmpAvatar != null)
        {
            obj = UnityEngine.Object.Instantiate(tmpAvatar.gameObject, Vector3.zero, Quaternion.identity);
        }

        return obj;
    }

    /// <summary>
    /// Loads straight away instead of going through the queue, and opens the main queue for
    /// everyone else.
    /// </summary>
    public void CreateMyself(CAvatarData pData, bool sync = false)
    {
        m_isCreateMySelf = true;
        pData.isMyself = true;
        this.LoadAvatar(pData, sync);
    }

    /// <summary>
    /// A sync request loads right now. Otherwise the request waits in the queue chosen by isExp,
    /// and UpdateCreate loads it later.
    /// </summary>
    public void CreateAvatar2(CAvatarData pData, bool sync = false)
    {
        if (sync)
        {
            LoadAvatar(pData, sync);
        }
        else
        {
            if (pData.isExp)
            {
                m_listCreate2.Add(pData);
            }
            else
            {
                m_listCreate.Add(pData);
            }
        }
    }

    public void CreateAvatar(CAvatarData pData)
    {
        this.CreateAvatar2(pData);
    }

    /// <summary>
    /// The player's own avatar is refused. A registered avatar has its motion reset, its countdown
    /// set to delay seconds (2 by default) and moves to the matching remove list. Its uid is also
    /// taken out of both uid lists. Unknown uids are ignored.
    /// </summary>
    public void RemoveAvatar(uint pUid, float delay = 2.0f)
    {
        if (GetMyself() != null && pUid == GetMyself().uid)
        {
            return;
        }

        if (IsHaveCAvatar(pUid))
        {
            if (m_dicAvatar.ContainsKey(pUid))
            {
                lock (m_listRemove)
                {
                    m_dicAvatar[pUid].moveMotion.reset();
                    m_dicAvatar[pUid].removeDeley = delay;
                    m_listRemove.Add(m_dicAvatar[pUid]);
                }
                m_dicAvatar.Remove(pUid);
            }

            for (int i = 0; i < m_listAvatarUid.Count; ++i)
            {
                if (m_listAvatarUid[i].Equals(pUid))
                {
                    m_listAvatarUid.RemoveAt(i);
                    break;
                }
            }


            if (m_dicAvatar2.ContainsKey(pUid))
            {
                lock (m_listRemove2)
                {
                    m_dicAvatar2[pUid].moveMotion.reset();
                    m_dicAvatar2[pUid].removeDeley = delay;
                    m_listRemove2.Add(m_dicAvatar2[pUid]);
                }
                m_dicAvatar2.Remove(pUid);
            }

            for (int i = 0; i < m_listAvatarUid2.Count; ++i)
            {
                if (m_listAvatarUid2[i].Equals(pUid))
                {
                    m_listAvatarUid2.RemoveAt(i);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The data is dropped when the uid is unknown or the avatar has no avatarElementUpdate
    /// component.
    /// </summary>
    public void SetElementData(CAvatarElementData pData)
    {
        if (IsHaveCAvatar(pData.avatarID))
        {
            CAvatar avatar = m_dicAvatar.ContainsKey(pData.avatarID) ? m_dicAvatar[pData.avatarID] : m_dicAvatar2[pData.avatarID];

            if (avatar.avatarElementUpdate)
            {
                avatar.avatarElementUpdate.SetData(pData);
            }
        }
    }

    /// <summary>
    /// Passing true includes inactive children, so effects on hidden objects are recycled too.
    /// </summary>
    private void ClearEffect(GameObject pGo)
    {
        if (null != pGo)
        {
            FXController[] fxers = pGo.GetComponentsInChildren<FXController>(true);
            foreach (FXController ctl in fxers)
            {
                ctl.Recycle(true);
            }
        }
    }

    //------------------------------------------------------------------------
    //	更新
    //------------------------------------------------------------------------
    [DoNotToLua]
    public void onUpdate()
    {
        // Removals run before creation, so an avatar removed with zero delay is released before a
        // new object with the same uid can load.
        UpdateRemove();

        /* 
         * 处理角色生成移除队列 
         */
        UpdateCreate();

        UpdateMove();

        //场景中角色显示处理
        CheckAvatarVisible();
        CheckStaticAvatarVisible();

        // ChangePlayerWall runs three times per frame, so up to three matching avatars get their
        // layer checked each frame. The two element checks run once, on the second pass.
        for (int i = 0; i < 3; i++)
        {
            ChangePlayerWall();
            if (i == 1)
            {
                CheckPlayerElement();
                CheckPlayerElement2();
            }
        }

    }

    /// <summary>
    /// Walks each list backwards so that RemoveAt(i) does not skip the next entry. Entries whose
    /// object was destroyed elsewhere are dropped. The rest count down by Time.deltaTime and call
    /// Flowning every frame until the delay reaches zero or below; for example, 2.0 seconds lasts
    /// about 120 frames at 60 fps.
    /// </summary>
    private void UpdateRemove()
    {
        for (int i = m_listRemove.Count - 1; i >= 0; i--)
        {
            CAvatar curAvatar = m_listRemove[i];
            if (curAvatar)
            {
                if (curAvatar.removeDeley <= 0.0f)
                {
                    curAvatar.transform.localScale = Vector3.one;

                    curAvatar.animationMotion.reset();

                    curAvatar.RemoveRigibody();

                    ClearEffect(curAvatar.gameObject);

                    if (curAvatar.isCacheGameObject)
                    {
                        CPoolManager.GetInstance().CacheGameObject(curAvatar.gameObject.name, curAvatar.gameObject, true);
                    }
                    else
                    {
                        UnityEngine.Object.Destroy(curAvatar.gameObject);
                    }

                    m_listRemove.RemoveAt(i);
                }
                else
                {
                    curAvatar.removeDeley -= Time.deltaTime;
                    curAvatar.Flowning();
                }
            }
            else
            {
                m_listRemove.RemoveAt(i);
            }
        }

        for (int i = m_listRemove2.Count - 1; i >= 0; i--)
        {
            CAvatar curAvatar = m_listRemove2[i];
            if (curAvatar)
            {
                if (curAvatar.removeDeley <= 0.0f)
                {
                    curAvatar.transform.localScale = Vector3.one;

                    curAvatar.animationMotion.reset();

                    curAvatar.RemoveRigibody();

                    ClearEffect(curAvatar.gameObject);


                    if (curAvatar.isCacheGameObject)
                    {
                        CPoolManager.GetInstance().CacheGameObject(curAvatar.gameObject.name, curAvatar.gameObject, true);
                    }
                    else
                    {
                        UnityEngine.Object.Destroy(curAvatar.gameObject);
                    }

                    m_listRemove2.RemoveAt(i);
                }
                else
                {
                    curAvatar.removeDeley -= Time.deltaTime;
                    curAvatar.Flowning();
                }
            }
            else
            {
                m_listRemove2.RemoveAt(i);
            }

        }
    }

    /// <summary>
    /// Loads at most one request per queue per call, oldest first; with five queued, the last one
    /// loads on the fifth frame. count starts at 1, so each loop breaks after one load. The main
    /// queue stays untouched until CreateMyself has run or GlobalPath.isTimeline is set.
    /// </summary>
    private void UpdateCreate()
    {
        if (m_isCreateMySelf || GlobalPath.isTimeline)
        {
            int count = 1;
            int total = m_listCreate.Count;
            while (total > 0)
            {
                LoadAvatar(m_listCreate[0]);
                m_listCreate.RemoveAt(0);
                --total;
                --count;
                if (count == 0)
                    break;
            }

        }

        {
            int count = 1;
            int total = m_listCreate2.Count;
            while (total > 0)
            {
                LoadAvatar(m_listCreate2[0]);
                m_listCreate2.RemoveAt(0);
                --total;
                --count;
                if (count == 0)
                    break;
            }
        }
    }

    /// <summary>
    /// Incoming x and z are divided by 100 (for example, 1250 becomes 12.5). y is replaced by the
    /// floor height of the scene chosen by isExp, and the point is snapped with NormalizeGrid. The
    /// command waits in m_listMove until the next UpdateMove.
    /// </summary>
    public void MoveAvatar(uint pUid, Vector3 pPos, float pDis, bool isExp, string actionName = null)
    {
        dataMove move;
        if (m_freeListMove.Count > 0)
        {
            move = m_freeListMove[0];
            m_freeListMove.RemoveAt(0);
        }
        else
        {
            move = new dataMove();
        }
        pPos.x /= 100.0f;
        pPos.z /= 100.0f;
        pPos.y = CSceneManager.getFloorY(pPos.x, pPos.z, isExp);
        pPos = UtilVector.NormalizeGrid(pPos);
        move.setData(pUid, pPos, pDis, actionName);

        m_listMove.Add(move);
    }
    /// <summary>
    /// Handles exactly the number of commands present at the start, oldest first. Commands for uids
    /// that are not registered are discarded, and every dataMove goes back to the free list.
    /// </summary>
    [DoNotToLua]
    public void UpdateMove()
    {
        for (int i = m_listMove.Count; i > 0; --i)
        {
            m_tmpMoveData = m_listMove[0];
            m_tmpMoveAvatar = GetCAvatar(m_tmpMoveData.uid);
            if (m_tmpMoveAvatar != null)
            {
                m_tmpMoveAvatar.moveMotion.setMotionRun(m_tmpMoveData.pos, m_tmpMoveData.dis, false, m_tmpMoveData.actionName);
            }

            m_listMove.RemoveAt(0);
            m_freeListMove.Add(m_tmpMoveData);
        }
    }

    /// <summary>
    /// Checks one main-list uid per call. When the camera is following, the floored x and z of both
    /// avatars are compared on each axis separately against m_activeDisOfAvatar. For example,
    /// (10,3) against (25,3) gives a gap of 15, which is outside a limit of 12. The layer is
    /// changed recursively, and only when it differs. When the camera is not following, only the
    /// scale is reset.
    /// </summary>
    [DoNotToLua]
    private void CheckAvatarVisible()
    {
        if (m_myselfAvatar == null || m_listAvatarUid.Count == 0)
        {
            return;
        }

        if (m_tickCheck >= m_listAvatarUid.Count)
        {
            m_tickCheck = 0;
        }

        uint tmpUid = m_listAvatarUid[m_tickCheck];

        if (IsHaveCAvatar(tmpUid))
        {
            CAvatar avatar = m_dicAvatar[tmpUid];

            if (avatar && avatar != m_myselfAvatar)
            {
                if (CamCtrl.getInstance().IsFollow)
                {
                    m_tmpPos2A.Set(Mathf.Floor(m_myselfAvatar.m_transform.position.x), Mathf.Floor(m_myselfAvatar.m_transform.position.z));
                    m_tmpPos2B.Set(Mathf.Floor(avatar.m_transform.position.x), Mathf.Floor(avatar.m_transform.position.z));
                    int tmpLayer = 0;
                    if (Mathf.Abs(m_tmpPos2A.x - m_tmpPos2B.x) <= CamCtrl.getInstance().m_activeDisOfAvatar &&
                        Mathf.Abs(m_tmpPos2A.y - m_tmpPos2B.y) <= CamCtrl.getInstance().m_activeDisOfAvatar)
                    {
                        avatar.mIsVisible = true;
                        tmpLayer = LayerMask.NameToLayer(avatar.mLayer);
                    }
                    else
                    {
                        if (isCheckAvatarHide)
                        {
                            avatar.mIsVisible = false;
                            tmpLayer = LayerMask.NameToLayer("AvatarHide");
                        }
                        else
                        {
                            avatar.mIsVisible = true;
                            tmpLayer = LayerMask.NameToLayer(avatar.mLayer);
                        }
                    }
                    if (avatar.gameObject.layer != tmpLayer)
                    {
                        UtilGameObject.ChangeLayerRecursively(avatar.transform, tmpLayer);
                    }
                }
                else
                {
                    if (avatar.transform.localScale != Vector3.one)
                    {
                        avatar.transform.localScale = Vector3.one;
                    }
                }
            }
        }

        ++m_tickCheck;
    }


    /// <summary>
    /// The uid must be added before the avatar registers; otherwise it has already entered
    /// m_listAvatarUid.
    /// </summary>
    public void CreateStaticAvatar(uint pUid)
    {
        m_listStaticAvatarUid.Add(pUid);
    }

    /// <summary>
    /// Releases static characters directly, without the removal delay, and removes their dictionary
    /// entries.
    /// </summary>
    public void ClearStaticAvatar()
    {
        // Unlike RemoveAvatar, this releases objects at once with no countdown, and it does not
        // touch the uid lists.
        for (int i = 0; i < m_listStaticAvatarUid.Count; ++i)
        {
            CAvatar avatar = GetCAvatar(m_listStaticAvatarUid[i]);

            if (avatar != null)
            {
                avatar.transform.localScale = Vector3.one;

                avatar.animationMotion.reset();

                avatar.RemoveRigibody();

                ClearEffect(avatar.gameObject);

                if (avatar.isCacheGameObject)
                {
                    CPoolManager.GetInstance().CacheGameObject(avatar.gameObject.name, avatar.gameObject, true);
                }
                else
                {
                    UnityEngine.Object.Destroy(avatar.gameObject);
                }
            }

            m_dicAvatar.Remove(m_listStaticAvatarUid[i]);
            m_dicAvatar2.Remove(m_listStaticAvatarUid[i]);
        }

        m_listStaticAvatarUid.Clear();
    }

    /// <summary>
    /// Checks one static uid per call with the same floored per-axis test, using
    /// m_activeDisOfStaticAvatar. It toggles the active state of the avatar child instead of the
    /// layer, and out-of-range static avatars are always hidden. When the camera is not following,
    /// the child is switched back on.
    /// </summary>
    [DoNotToLua]
    private void CheckStaticAvatarVisible()
    {
        if (m_myselfAvatar == null || m_listStaticAvatarUid.Count == 0)
        {
            return;
        }

        if (m_tickCheckStatic >= m_listStaticAvatarUid.Count)
        {
            m_tickCheckStatic = 0;
        }

        uint tmpUid = m_listStaticAvatarUid[m_tickCheckStatic];

        if (IsHaveCAvatar(tmpUid))
        {
            CAvatar avatar = m_dicAvatar[tmpUid];

            if (avatar)
            {
                if (CamCtrl.getInstance().IsFollow)
                {
                    m_tmpPos2AStatic.Set(Mathf.Floor(m_myselfAvatar.m_transform.position.x), Mathf.Floor(m_myselfAvatar.m_transform.position.z));
                    m_tmpPos2BStatic.Set(Mathf.Floor(avatar.m_transform.position.x), Mathf.Floor(avatar.m_transform.position.z));

                    if (Mathf.Abs(m_tmpPos2AStatic.x - m_tmpPos2BStatic.x) <= CamCtrl.getInstance().m_activeDisOfStaticAvatar &&
                        Mathf.Abs(m_tmpPos2AStatic.y - m_tmpPos2BStatic.y) <= CamCtrl.getInstance().m_activeDisOfStaticAvatar)
                    {
                        avatar.mIsVisible = true;
                    }
                    else
                    {
                        avatar.mIsVisible = false;
                    }
                    if (avatar.mIsVisible != avatar.avatar.activeSelf)
                    {
                        avatar.avatar.SetActive(avatar.mIsVisible);
                    }
                }
                else
                {
                    if (!avatar.avatar.activeSelf)
                    {
                        avatar.avatar.SetActive(true);
                    }
                }
            }
        }

        ++m_tickCheckStatic;
    }

    /// <summary>
    /// Advances the cursor to the next main-list uid whose avatarType equals the own avatar's; this
    /// can include the own avatar. If that avatar is visible and its mLayer is not "Wall", it is
    /// put back on mLayer when its current layer differs.
    /// </summary>
    [DoNotToLua]
    private void ChangePlayerWall()
    {
        if (m_myselfAvatar == null || m_listAvatarUid.Count == 0)
        {
            return;
        }

        if (m_tickCheckPlayer >= m_listAvatarUid.Count)
        {
            m_tickCheckPlayer = 0;
        }

        uint cUid = 0;
        while (m_tickCheckPlayer < m_listAvatarUid.Count)
        {
            uint tmpUid = m_listAvatarUid[m_tickCheckPlayer];
            m_tickCheckPlayer++;
            if (IsHaveCAvatar(tmpUid) && m_dicAvatar[tmpUid].avatarType == m_myselfAvatar.avatarType)
            {
                cUid = tmpUid;
                break;
            }
        }
        // 0 means nothing was found. The scan stopped at the end of the list, and the next call
        // wraps the cursor to 0.
        if (cUid == 0)
        {
            return;
        }

        string wallLayerName = "Wall";
        if (IsHaveCAvatar(cUid))
        {
            CAvatar avatar = m_dicAvatar[cUid];
            if (avatar && avatar.mIsVisible && avatar.mLayer != wallLayerName)
            {
                if (CamCtrl.getInstance().IsFollow)
                {
                    int tmpLayer = LayerMask.NameToLayer(avatar.mLayer);

                    if (avatar.gameObject.layer != tmpLayer)
                    {
                        UtilGameObject.ChangeLayerRecursively(avatar.transform, tmpLayer);
                        return;
                    }
                }
                else
                {
                    if (avatar.transform.localScale != Vector3.one)
                    {
                        avatar.transform.localScale = Vector3.one;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Uses the same scan as ChangePlayerWall but skips the own uid. It calls MergePart on a
    /// visible matching avatar whose renderer's sharedMesh is null and which has an
    /// avatarElementUpdate component. It checks one avatar per call.
    /// </summary>
    [DoNotToLua]
    private void CheckPlayerElement()
    {
        if (!isCheckAvatarElement)
        {
            return;
        }
        if (m_myselfAvatar == null || m_listAvatarUid.Count == 0)
        {
            return;
        }

        if (m_tickCheckElement >= m_listAvatarUid.Count)
        {
            m_tickCheckElement = 0;
        }

        uint cUid = 0;
        while (m_tickCheckElement < m_listAvatarUid.Count)
        {
            uint tmpUid = m_listAvatarUid[m_tickCheckElement];
            m_tickCheckElement++;
            if (tmpUid != GetMyself().uid && IsHaveCAvatar(tmpUid) && m_dicAvatar[tmpUid].avatarType == m_myselfAvatar.avatarType)
            {
                cUid = tmpUid;
                break;
            }
        }

        if (cUid == 0)
        {
            return;
        }

        CAvatar avatar = m_dicAvatar[cUid];
        if (avatar && avatar.mIsVisible && ((avatar.GetComponent<Renderer>() as SkinnedMeshRenderer).sharedMesh == null) && avatar.avatarElementUpdate != null)
        {
            avatar.avatarElementUpdate.MergePart();
        }
    }

    /// <summary>
    /// Same check over the isExp uid list, without skipping the own uid.
    /// </summary>
    [DoNotToLua]
    private void CheckPlayerElement2()
    {
        if (!isCheckAvatarElement)
        {
            return;
        }
        if (m_myselfAvatar == null || m_listAvatarUid2.Count == 0)
        {
            return;
        }

        if (m_tickCheckElement2 >= m_listAvatarUid2.Count)
        {
            m_tickCheckElement2 = 0;
        }

        uint cUid = 0;
        while (m_tickCheckElement2 < m_listAvatarUid2.Count)
        {
            uint tmpUid = m_listAvatarUid2[m_tickCheckElement2];
            m_tickCheckElement2++;
            if (IsHaveCAvatar(tmpUid) && m_dicAvatar2[tmpUid].avatarType == m_myselfAvatar.avatarType)
            {
                cUid = tmpUid;
                break;
            }
        }

        if (cUid == 0)
        {
            return;
        }

        CAvatar avatar = m_dicAvatar2[cUid];
        if (avatar && avatar.mIsVisible && ((avatar.GetComponent<Renderer>() as SkinnedMeshRenderer).sharedMesh == null) && avatar.avatarElementUpdate != null)
        {
            avatar.avatarElementUpdate.MergePart();
        }
    }

    /// <summary>
    /// A null or empty asset path is logged and the request is dropped. A sync load first passes
    /// the path through CheckAsset. Static uids, the own avatar and avatar types 10, 5, 11 and 6
    /// load with caching controlled by IsCacheAvatar; every other type loads with that flag off.
    /// </summary>
    private void LoadAvatar(CAvatarData pData, bool sync = false)
    {
        if (UtilString.IsNullOrEmpty(pData.assetPath))
        {
            Debug.LogError("LoadAvatar error, because asset path is null ");
            return;
        }

        if (sync)
        {
            pData.assetPath = CDefaultAssetManager.getInstance().CheckAsset(pData.assetPath);
        }


        if (m_listStaticAvatarUid.Contains(pData.uid) || pData.isMyself
            || pData.avaType == 10
            || pData.avaType == 5
            || pData.avaType == 11
            || pData.avaType == 6)
        {
            if (sync)
            {
                UnityEngine.Object obj = CLoaderManager.GetInstance().LoadSync<UnityEngine.Object>(pData.assetPath, true, CLoaderCache.GetInstance().IsCacheAvatar(), false);
                LoadFinish(pData.assetPath, obj, pData);
            }
            else
            {
                CLoaderManager.GetInstance().LoadAsyn<GameObject>(pData.assetPath, LoadFinish, true, CLoaderCache.GetInstance().IsCacheAvatar(), pData, true);
            }
        }
        else
        {
            if (sync)
            {
                UnityEngine.Object obj = CLoaderManager.GetInstance().LoadSync<UnityEngine.Object>(pData.assetPath, true, false, false);
                LoadFinish(pData.assetPath, obj, pData);
            }
            else
            {
                CLoaderManager.GetInstance().LoadAsyn<GameObject>(pData.assetPath, LoadFinish, true, false, pData, true);
            }
        }
    }

    /// <summary>
    /// Called for both sync and async loads, with param holding the CAvatarData. For isUI requests,
    /// a CAvatar component is only ensured; the object is neither registered nor placed.
    /// </summary>
    private void LoadFinish(string assetName, UnityEngine.Object obj, System.Object param)
    {
        CAvatarData pData = (CAvatarData)param;

        GameObject avatarObj = (GameObject)obj;

        CAvatar avatar = avatarObj.GetComponent<CAvatar>();
        if (avatar == null)
        {
            avatar = avatarObj.AddComponent<CAvatar>();
        }

        if (!pData.isUI)
        {
            avatar.gameObject.SetActive(true);

            // Registration comes before placement. A duplicate uid gets its object pooled or
            // destroyed inside RegisterAvatar, and the steps below are skipped for it.
            bool isDuplicate = IsHaveCAvatar(pData.uid);
            this.RegisterAvatar(pData.uid, pData.avaType, avatar, pData.isExp);
            if (isDuplicate)
            {
                return;
            }

            // x and z are used as given, with no division by 100 as in MoveAvatar. y comes from
            // the floor height of the scene chosen by isExp.
            tmpPos.Set(pData.posX, CSceneManager.getFloorY(pData.posX, pData.posZ, pData.isExp), pData.posZ);
            avatar.m_transform.position = tmpPos;

            // Other avatars are handed to the pool's in-use container, with the isExp flag passed
            // on. The own avatar is detached to the scene root.
            if (!pData.isMyself)
            {
                if (pData.isExp)
                {
                    CPoolManager.GetInstance().AddUsingGoContainer(avatar.gameObject, true);
                }
                else
                {
                    CPoolManager.GetInstance().AddUsingGoContainer(avatar.gameObject);
                }
            }
            else
            {
                avatar.gameObject.transform.parent = null;
            }

            if (pData.isInitCapsule)
            {
                avatar.SetCapsuleController(1);
            }

            avatar.SetLayer(avatar.mLayer);

            avatar.initPoint();

            // Avatars on either uid list start on the AvatarHide layer. For main-list entries,
            // CheckAvatarVisible later moves them to mLayer once they are in range.
            if (m_listAvatarUid.Contains(pData.uid) || m_listAvatarUid2.Contains(pData.uid))
            {
                UtilGameObject.ChangeLayerRecursively(avatar.transform, LayerMask.NameToLayer("AvatarHide"));
            }

            // Lua is told about the avatar only after it is registered, placed and layered.
            CLuaManager.getInstance().callFunction("ava_base.LoadAvatarFinished", new object[] { avatar, pData });
        }
    }
}
