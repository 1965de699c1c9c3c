/*
 * Answers ground-height, walkability and region queries for the game's logic grid and physics
 * colliders, loads and unloads scenes asynchronously while reporting progress to Lua callbacks,
 * preloads pooled resources, and runs periodic garbage collection. getInstance lazily adds one
 * component to the main camera's GameObject and runs Init, which builds the Map layer mask and the
 * ray cache; the static height queries call getInstance while the mask still holds -1. Height
 * lookups try the grid node's stored height first and fall back to downward raycasts, all sharing
 * one static Ray, RaycastHit and scratch vector. Each scene load stores a Lua callback and enables
 * the component so Update can poll progress. onSceReady or onSceReady2 then clears that state, and
 * Update disables the component once both load tracks are idle.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using SLua;


[CustomLuaClass] 
public class CSceneManager : MonoBehaviour
{
    /// <summary>
    /// Assigned only by getInstance; callers should use that method so Init has run.
    /// </summary>
    public static CSceneManager g_instance = null;

    /// <summary>
    /// Frames between full collections in GCAll; 27000 frames at 60 frames per second is 7.5
    /// minutes.
    /// </summary>
    private int gcInterval = 27000;
    /// <summary>
    /// Frames between Lua memory checks; a collection runs only when CLuaManager.GetMemory()
    /// reaches gcLuaMB.
    /// </summary>
    private int gcLuaInterval = 1800;
    private int gcLuaMB = 150000;
    /// <summary>
    /// Each entry packs (x, z, hitY) into a Vector3's x, y and z, so a lookup compares .x with x
    /// and .y with z.
    /// </summary>
    private List<Vector3> rayResults = new List<Vector3>();
    private int rayCacheCount = 10;
    /// <summary>
    /// Returned when a ray misses, and stored as the cache sentinel meaning "no usable result".
    /// </summary>
    private float DOWN_MIN = -99f;
    /// <summary>
    /// Next slot to overwrite; it wraps at rayCacheCount, so the eleventh new query replaces the
    /// oldest slot.
    /// </summary>
    private int rayIndex = 0;

    public static CSceneManager getInstance()
    {
        if (g_instance == null)
        {
            // Requires CCamera's main camera to exist; the component shares that GameObject's
            // lifetime.
            g_instance = CCamera.getInstance().mainCamera.gameObject.AddComponent<CSceneManager>();
            g_instance.Init();
        }


        return g_instance;
    }

    private void Init()
    {
        // Replacing the -1 initial value is what getFloorY and getFloorYMoveHeight check to see
        // whether Init has run.
        m_tmpMapMask = 1 << LayerMask.NameToLayer("Map");
        m_tmpRay.direction = Vector3.down;
        // Update stays off until a scene load enables the component.
        this.enabled = false;

        // Pre-sizes the ring buffer so getFloorYByHeight can overwrite slots by index without
        // growing the list; an unused slot holds DOWN_MIN, so it matches no query.
        for (int i = 0; i < rayCacheCount; ++i)
        {
            rayResults.Add(new Vector3(0, 0, DOWN_MIN));
        }
    }

    public static int getMapWidth()
    {
        return SceneGridDrawer.GetInstance().mapWidth;
    }

    public static int getMapHeight()
    {
        return SceneGridDrawer.GetInstance().mapHeight;
    }

    /// <summary>
    /// Coordinates are truncated by the int cast, so (3.9, 7.2) reads cell (3, 7). Returns 0 when
    /// there is no grid drawer or no node.
    /// </summary>
    public static int getWalkable(float x, float z)
    {
        if (SceneGridDrawer.GetInstance() == null)
        {
            return 0;
        }

        SceneGridNode node = SceneGridDrawer.GetInstance().GetGridNode((int)x, (int)z);
        if (node == null)
        {
            return 0;
        }
        return node.walkable;
    }

    private static RaycastHit m_tmpHit;
    private static Ray m_tmpRay = new Ray();
    private static LayerMask m_tmpMapMask = -1;
    private static Vector3 m_tmpVec = Vector3.zero;

    //根据逻辑格子高度获取,适用坦克和人坐标转化
    public static float getFloorY(float x, float z, bool isExp = false)
    {
        // With isExp the result comes only from a high raycast. Otherwise a config height of 0 or
        // 1 falls back to a ray from y = 400. These are the sentinels getFloorYByConfig returns
        // for a missing node or drawer, but a stored height of 0 or 1 also triggers the ray.
        if (m_tmpMapMask == -1)
            getInstance();
        
        if (isExp)
            return getInstance().getFloorYByRay(x, z, isExp);

        float floorY = getInstance().getFloorYByConfig(x, z);
        if (floorY == 0 || floorY == 1)
        {
            floorY = getInstance().getFloorYByRay(x, z, isExp);
        }

        return floorY;
    }


    //优先根据逻辑格子高度获取，通用接口
    public static float getFloorYMoveHeight(float x, float z, float curHeight = 2000)
    {
        // A curHeight of 0 counts as the default 2000. Any other non-default height skips the grid
        // value and uses the cached ray from just above curHeight, so geometry higher than that
        // start point is not hit.
        if (m_tmpMapMask == -1)
            getInstance();

        if (curHeight == 0)
            curHeight = 2000;

        float floorY = getInstance().getFloorYByConfig(x, z);
        if (floorY == 0 || floorY == 1 || curHeight != 2000)
        {
            floorY = getInstance().getFloorYByHeight(x, z, curHeight);
        }

        return floorY;
    }

    /// <summary>
    /// Returns 1 with no grid drawer and 0 for a missing node. The static callers treat both as
    /// "unknown" and raycast instead.
    /// </summary>
    [DoNotToLua]
    public float getFloorYByConfig(float x, float z)
    {
        if (SceneGridDrawer.GetInstance() == null)
        {
            return 1;
        }

        SceneGridNode node = SceneGridDrawer.GetInstance().GetGridNode((int)x, (int)z);
        if (node == null)
        {
            return 0;
        }

        return node.height;
    }

    /// <summary>
    /// The normal ray runs from y = 400 down 500 units, reaching y = -100, and returns 0 on a miss.
    /// The isExp ray runs from 10400 down to 9900 and returns 10000 on a miss.
    /// </summary>
    [DoNotToLua]
    public float getFloorYByRay(float x, float z, bool isExp = false)
    {
        m_tmpVec.Set(x, isExp ? 10400 : 400, z);
        m_tmpRay.origin = m_tmpVec;
        m_tmpRay.direction = Vector3.down;
        if (Physics.Raycast(m_tmpRay, out m_tmpHit, 500, m_tmpMapMask))
        {
            return m_tmpHit.point.y;
        }

        return isExp ? 10000 : 0;
    }

    /// <summary>
    /// Only exact float equality on x and z counts as a hit. The key ignores curHeight, so a cached
    /// value for (x, z) is returned whatever height is passed. Misses are stored but never
    /// returned, so a missed point is raycast again each call.
    /// </summary>
    [DoNotToLua]
    public float getFloorYByHeight(float x, float z, float curHeight = 2000)
    {
        //首先增加缓存，如果缓存有则直接返回,轮询10个射线记录
        for (int i = 0; i < rayResults.Count; i++)
        {
            if (rayResults[i].x == x && rayResults[i].y == z && rayResults[i].z != DOWN_MIN)
                return rayResults[i].z;
        }

        // The wrap happens before the write, so the index always stays within the pre-sized list.
        if(rayIndex >= rayCacheCount)
            rayIndex = 0;

        // Starts one unit above curHeight and casts up to 100000 units down.
        m_tmpVec.Set(x, curHeight + 1, z);

        m_tmpRay.origin = m_tmpVec;
        m_tmpRay.direction = Vector3.down;
        if (Physics.Raycast(m_tmpRay, out m_tmpHit, 100000, m_tmpMapMask))
        {
            //缓存最新射线结果
            rayResults[rayIndex] = new Vector3(x, z, m_tmpHit.point.y);
            rayIndex = rayIndex + 1;
            return m_tmpHit.point.y;
        }

        //缓存最新射线结果
        rayResults[rayIndex] = new Vector3(x, z, DOWN_MIN);
        rayIndex = rayIndex + 1; ;

        return DOWN_MIN;
    }

    /// <summary>
    /// Casts from the given position itself, 400 units down, and returns the surface normal or
    /// Vector3.zero on a miss.
    /// </summary>
    [DoNotToLua]
    static public Vector3 getNormalYByRay(Vector3 pPos)
    {
        m_tmpVec.Set(pPos.x, pPos.y, pPos.z);

        m_tmpRay.origin = m_tmpVec;
        m_tmpRay.direction = Vector3.down;
        if (Physics.Raycast(m_tmpRay, out m_tmpHit, 400, m_tmpMapMask))
        {
            return m_tmpHit.normal;
        }
        return Vector3.zero;
    }

    /// <summary>
    /// True when the ground under b differs from a.y by at least 1. For example a.y = 10 and floor
    /// 11.2 gives 1.2, so the move is limited. A miss returns DOWN_MIN (-99), which usually counts
    /// as limited too.
    /// </summary>
    public bool isSlopeLimitByEnd(Vector3 a, Vector3 b, float curHeight)
    {
        float floorHeightNN = getFloorYByJoy(b.x, b.z, curHeight);
        return Mathf.Abs(a.y - floorHeightNN) >= 1;
    }

    /// <summary>
    /// Same downward cast as getFloorYByHeight but starting two units above curHeight and without
    /// the cache.
    /// </summary>
    [DoNotToLua]
    public float getFloorYByJoy(float x, float z, float curHeight = 2000)
    {
        m_tmpVec.Set(x, curHeight + 2, z);

        m_tmpRay.origin = m_tmpVec;
        m_tmpRay.direction = Vector3.down;


        if (Physics.Raycast(m_tmpRay, out m_tmpHit, 100000, m_tmpMapMask))
        {
            return m_tmpHit.point.y;
        }

        return DOWN_MIN;
    }

    /// <summary>
    /// Ray stores a normalized direction, so this checks for Map geometry within one world unit
    /// along dir. It returns false when something is hit.
    /// </summary>
    [DoNotToLua]
    public bool canMoveNextByRay(Vector3 pPos, Vector3 dir)
    {
        m_tmpVec.Set(pPos.x, pPos.y, pPos.z);

        m_tmpRay.origin = m_tmpVec;
        m_tmpRay.direction = dir;
        if (Physics.Raycast(m_tmpRay, out m_tmpHit, 1, m_tmpMapMask))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Uses the same truncation and the same 0 fallbacks as getWalkable.
    /// </summary>
    public static int getRegionIndex(float x, float z)
    {
        if (SceneGridDrawer.GetInstance() == null)
        {
            return 0;
        }

        SceneGridNode node = SceneGridDrawer.GetInstance().GetGridNode((int)x, (int)z);
        if (node == null)
        {
            return 0;
        }

        return node.region;
    }

    public static Color getRegionColor(float x, float z)
    {
        return SceneGridDrawer.GetInstance().GetGridColor((int)x, (int)z);
    }

    /// <summary>
    /// Resamples CPlayerStep's MovePath into a 1-based Lua array. The final waypoint is never added
    /// itself because the loop stops at the last segment's start.
    /// </summary>
    public static LuaTable getNavWays(int elemLen, int elemLenJump)
    {
        LuaTable tbl = new LuaTable(CLuaManager.getInstance().m_LuaState);
        List<Vector3> ways = CPlayerStep.getInstance().MovePath;

        if (ways == null)
            return tbl;
        ArrayList cList = new ArrayList();
        int lenFlag = elemLen;
        int cnt = ways.Count;
        for (int i = 0; i < cnt - 1; i++)
        {
            Vector3 curPos = ways[i];
            Vector3 nextPos = ways[i + 1];
            float distance = Vector3.Distance(curPos, nextPos);

            // Long segments keep their start plus floor(distance / elemLenJump) evenly spaced
            // points. With elemLenJump 5, a 12-unit segment adds its start and points at 5 and 10.
            // An exact 10-unit segment adds a point equal to the next waypoint.
            if (distance > elemLenJump)
            {
                 cList.Add(ways[i]);
                 Vector3 normalV = (nextPos - curPos).normalized;
                 int offNum = Mathf.FloorToInt(distance / elemLenJump);  
                 for (int j = 0; j < offNum; ++j)
                 {
                     Vector3 newPos = curPos + normalV * elemLenJump * (j + 1);
                     cList.Add(newPos);    
                 }
            }
            else
            {
                // Short segments keep only one start in every elemLen. With elemLen 3, the starts
                // of short segments 0, 3, 6 … are kept. The counter is not reset by long segments,
                // so it keeps counting across them.
                if (lenFlag == elemLen)
                {
                    cList.Add(curPos);
                }
                lenFlag--;
                if (lenFlag == 0)
                {
                    lenFlag = elemLen;
                }
            }
        }

        int f = 0;

        foreach (Vector3 vec in cList)
        {
            f++;
            tbl[f] = vec;
        }

        // A one-point path produces an empty array that still has ret = true.
        if (cnt > 0)
            tbl["ret"] = true;


        return tbl;
    }

    /// <summary>
    /// Called with the progress value each frame by Update, then once with (1, isSingle) by
    /// onSceReady.
    /// </summary>
    private SLua.LuaFunction m_loadFinishFunc = null;

    private AsyncOperation m_asyncOper = null;
    private AssetBundle m_sceneBundle = null;
    private bool m_isSingle = false;

    private bool m_isLoading = false;
    public bool IsLoading { get { return m_isLoading; } }

    public Scene scene;
    private string m_sceneName;

    /// <summary>
    /// Click and camera control stay disabled until onSceReady. The asset is loaded through
    /// CLoaderManager first, and the Unity scene load starts only in its callback.
    /// </summary>
    public void loadSceneAsync(string assetName, LuaFunction luaFun, bool isSingle = false)
    {
        this.enabled = true;

        m_isSingle = isSingle;
        m_isLoading = true;
        m_loadFinishFunc = luaFun;

        COnClick.getInstance().enabled = false;
        CamCtrl.getInstance().enabled = false;

        CLoaderManager.GetInstance().LoadAsyn<UnityEngine.Object>(assetName, loadSceneAsyncCB, false, false, null, true);
    }

    private void loadSceneAsyncCB(string assetName, UnityEngine.Object obj, System.Object param)
    {
        // A result that is not an AssetBundle leaves the field null, so onSceReady has nothing to
        // unload.
        m_sceneBundle = obj is AssetBundle ? (AssetBundle)obj : null;
        m_sceneName = assetName;

        // The asset name is also used as the scene name, so the two must match.
        m_asyncOper = m_isSingle ? SceneManager.LoadSceneAsync(assetName) : SceneManager.LoadSceneAsync(assetName, LoadSceneMode.Additive);

        if (m_asyncOper != null)
        {
            m_asyncOper.allowSceneActivation = true;
            // Completion can arrive through this event or through Update's isDone check.
            // onSceReady clears the Lua callback after its first call, so it is not called again.
            m_asyncOper.completed += OnSceneLoaded;
        }
    }

    /// <summary>
    /// A second, independent load track with its own fields. It leaves input enabled and always
    /// loads additively.
    /// </summary>
    public void LoadAddtiveSceneAsync(string assetName, LuaFunction luaFun)
    {
        this.enabled = true;

        m_isLoading2 = true;
        m_loadFinishFunc2 = luaFun;
        
        CLoaderManager.GetInstance().LoadAsyn<UnityEngine.Object>(assetName, LoadAddtiveSceneAsyncCB, false, false, null, true);
    }

    private void LoadAddtiveSceneAsyncCB(string assetName, UnityEngine.Object obj, System.Object param)
    {
        m_sceneBundle2 = obj is AssetBundle ? (AssetBundle)obj : null;

        m_asyncOper2 = SceneManager.LoadSceneAsync(assetName, LoadSceneMode.Additive);

        if (m_asyncOper2 != null)
        {
            m_asyncOper2.allowSceneActivation = true;
            m_asyncOper2.completed += OnSceneLoaded2;
        }
    }

    /// <summary>
    /// If no scene with that name is valid, the callback runs immediately. Otherwise it runs when
    /// the unload completes. Only one pending unload callback is kept.
    /// </summary>
    public void UnLoadSceneAsync(string assetName, LuaFunction luaFun)
    {
        if (SceneManager.GetSceneByName(assetName).IsValid())
        {
            m_unLoadFinishFunc = luaFun;
            m_asyncOperUnload = SceneManager.UnloadSceneAsync(assetName, UnloadSceneOptions.UnloadAllEmbeddedSceneObjects);

            if (m_asyncOperUnload != null)
            {
                m_asyncOperUnload.completed += OnSceneUnLoaded;
            }
        }
        else
        {
            if (luaFun != null)
            {
                luaFun.call();
            }
        }
    }


    /// <summary>
    /// Loads a scene by name without an asset bundle, always in Single mode. It does not disable
    /// input, but onSceReady enables click and camera control when it finishes.
    /// </summary>
    public void LoadCreateRoleSce(string sceName, LuaFunction luaFun)
    {
        this.enabled = true;

        m_isLoading = true;
        m_loadFinishFunc = luaFun;

        m_sceneName = sceName;
        m_asyncOper = SceneManager.LoadSceneAsync(sceName, LoadSceneMode.Single);

        if (m_asyncOper != null)
        {
            m_asyncOper.allowSceneActivation = true;
            m_asyncOper.completed += OnSceneLoaded;
        }
    }

    public Scene CreateScene(string assetName)
    {
        return SceneManager.CreateScene(assetName);
    }

    private LuaFunction sceneLoadedLuaCb = null;

    /// <summary>
    /// Synchronous load. The handler removes itself on the first sceneLoaded event, so the Lua
    /// callback runs once, for whichever scene loads next.
    /// </summary>
    public void LoadScene(string assetName, SLua.LuaFunction luaFunction, bool isSingle = false)
    {
        sceneLoadedLuaCb = luaFunction;
        SceneManager.sceneLoaded += ActionSceneLoaded;
        SceneManager.LoadScene(assetName, isSingle ? LoadSceneMode.Single : LoadSceneMode.Additive);
    }

    private void ActionSceneLoaded(Scene scene, LoadSceneMode loadSceneMode)
    {
        SceneManager.sceneLoaded -= ActionSceneLoaded;
        sceneLoadedLuaCb?.call();
        sceneLoadedLuaCb = null;
    }

    private void OnSceneLoaded(AsyncOperation operation)
    {
        if (m_asyncOper != null)
        {
            m_asyncOper.completed -= OnSceneLoaded;
        }

        onSceReady();
    }

    private void OnSceneLoaded2(AsyncOperation operation)
    {
        if (m_asyncOper2 != null)
        {
            m_asyncOper2.completed -= OnSceneLoaded2;
        }

        onSceReady2();
    }

    private void OnSceneUnLoaded(AsyncOperation operation)
    {
        if (m_unLoadFinishFunc != null)
        {
            m_unLoadFinishFunc.call();
            m_unLoadFinishFunc = null;
        }
    }

    /// <summary>
    /// The Lua callback runs before the state is reset, so during it IsLoading is still true and
    /// scene still holds the previous value.
    /// </summary>
    private void onSceReady()
    {
        if (m_loadFinishFunc != null)
        {
            m_loadFinishFunc.call(1f, m_isSingle);
            m_loadFinishFunc = null;
        }

        m_isSingle = false;
        m_asyncOper = null;
        scene = SceneManager.GetSceneByName(m_sceneName);

        m_isLoading = false;

        COnClick.getInstance().enabled = true;
        CamCtrl.getInstance().enabled = true;

        if (m_sceneBundle != null)
        {
            // Unload(false) frees the bundle but keeps objects already loaded from it, including
            // the scene just activated.
            m_sceneBundle.Unload(false);
            m_sceneBundle = null;
        }
    }

    //--------------------------------------------------------------------
    private LuaFunction m_loadFinishFunc2 = null;

    private AsyncOperation m_asyncOper2 = null;
    private AssetBundle m_sceneBundle2 = null;

    private bool m_isLoading2 = false;
    public bool IsLoading2 { get { return m_isLoading2; } }

    private AsyncOperation m_asyncOperUnload = null;
    private LuaFunction m_unLoadFinishFunc = null;

    public Scene scene2;

    private void onSceReady2()
    {
        m_loadFinishFunc2?.call(1f);
        m_loadFinishFunc2 = null;
        m_asyncOper2 = null;

        m_isLoading2 = false;

        if (m_sceneBundle2 != null)
        {
            m_sceneBundle2.Unload(false);
            m_sceneBundle2 = null;
        }
    }

    //---------------------------------------------------------------------
    [DoNotToLua]
    public void Update()
    {
        // Reports progress each frame until isDone, then finishes the track.
        if (m_asyncOper != null && m_loadFinishFunc != null)
        {
            if (m_asyncOper.isDone)
            {
                onSceReady();
            }
            else
            {
                m_loadFinishFunc.call(m_asyncOper.progress);
            }
        }

        //另外一个场景ui资源预加载进度
        if (m_asyncOper2 != null && m_loadFinishFunc2 != null)
        {
            if (m_asyncOper2.isDone)
            {
                onSceReady2();
            }
            else
            {
                m_loadFinishFunc2.call(m_asyncOper2.progress);
            }
        }

        // Turning the component off once both tracks are idle stops the per-frame polling.
        if (m_asyncOper == null && m_asyncOper2 == null && !m_isLoading && !m_isLoading2)
        {
            enabled = false;
        }
    }

    /// <summary>
    /// Only runs GCAll; Update does not call it.
    /// </summary>
    [DoNotToLua]
    public void onUpdate()
    {
        GCAll();
    }

    //预加载战斗里的模型对象
    private LuaFunction m_resLoadLuaCb = null;
    public void preLoadRes(LuaTable tbl, LuaFunction luacb)
    {
        preLoadRes(tbl, luacb, false);
    }

    //预加载战斗里的模型对象
    private LuaFunction m_resUILoadLuaCb = null;
    public void preLoadResCache(LuaTable tbl, LuaFunction luacb)
    {
        preLoadRes(tbl, luacb, true);
    }

    //预加载战斗里的模型对象
    private void preLoadRes(LuaTable tbl, LuaFunction luacb, bool isCache)
    {
        // The table maps asset names to counts. The Lua callback is called once per asset, with
        // that asset's count, not once for the whole batch.
        m_resLoadLuaCb = luacb;
        foreach (LuaTable.TablePair item in tbl)
        {
            int cnt = int.Parse(item.value.ToString());
            string name = (string)item.key;
            // Names containing "ava_p_" skip the pooling done in onResLoad, and the two branches
            // pass different flags to LoadAsyn.
            if (name.Contains("ava_p_"))
            {
                CLoaderManager.GetInstance().LoadAsyn<GameObject>(name, (aName, loaded, prm) => { m_resLoadLuaCb = luacb; onResLoadAvaPlayer(aName, loaded, prm); }, false, true, cnt, true);
            }
            else
            {
                CLoaderManager.GetInstance().LoadAsyn<GameObject>(name, (aName, loaded, prm) => { m_resLoadLuaCb = luacb; onResLoad(aName, loaded, prm); }, true, isCache, cnt, true);
            }
        }
    }

    private void onResLoadAvaPlayer(string assetName, UnityEngine.Object obj, System.Object param)
    {
        // The callback field is set to the requesting call's callback just before this runs, so
        // each batch reports to its own caller.
        m_resLoadLuaCb.call((int)param);
    }

    private void onResLoad(string assetName, UnityEngine.Object obj, System.Object param)
    {
        // Pools the loaded object plus cnt - 1 clones, for cnt objects under one name. For
        // example, cnt 3 pools the original and two clones; cnt 1 or less pools only the original.
        GameObject shareObj = (GameObject)obj;
        CLoader.CPoolManager.GetInstance().CacheGameObject(shareObj.name, shareObj, true);
        GameObject go = null;
        int cnt = (int)param;
        for (int i = 1; i < cnt; ++i)
        {
            go = GameObject.Instantiate(shareObj);
            // Instantiate appends "(Clone)" to names, so renaming keeps each clone under the same
            // pool key.
            go.name = shareObj.name;
            CLoader.CPoolManager.GetInstance().CacheGameObject(shareObj.name, go, true);
        }

        m_resLoadLuaCb.call(cnt);
    }

    /// <summary>
    /// Forwards each name and count to CEfxManager with the cache flag false; preLoadEfxResCache
    /// does the same with true.
    /// </summary>
    public void preLoadEfxRes(LuaTable tbl)
    {
        foreach (LuaTable.TablePair item in tbl)
        {
            int cnt = int.Parse(item.value.ToString());
            CEfxManager.getInstance().preLoadEfx((string)item.key, cnt, false);
        }
    }

    public void preLoadEfxResCache(LuaTable tbl)
    {
        foreach (LuaTable.TablePair item in tbl)
        {
            int cnt = int.Parse(item.value.ToString());
            CEfxManager.getInstance().preLoadEfx((string)item.key, cnt, true);
        }
    }

    public void preLoadEfxASync(LuaTable tbl, LuaFunction luacb, bool isCache = false)
    {
        foreach (LuaTable.TablePair item in tbl)
        {
            int cnt = int.Parse(item.value.ToString());
            CEfxManager.getInstance().preLoadEfxASync((string)item.key, cnt, luacb, isCache);
        }
    }

    //预加载图集，字体等
    public void PreLoadUIRes(LuaTable tbl, LuaFunction luacb)
    {
        // Each loaded asset calls the Lua callback with its own count. Atlas and font components
        // are kept under the asset name through CacheDontDestroyObj.
        m_resUILoadLuaCb = luacb;

        //这样遍历的话，key为object类型，所以要把key强制转成string类型。并且value的类型泛型为object类型，需要+""，然后int.Parse来重新赋值一次
        foreach (LuaTable.TablePair item in tbl)
        {
            string name = (string)item.key;
            int cnt = int.Parse(item.value.ToString());
            CLoaderManager.GetInstance().LoadAsyn<GameObject>(name, (aName, loaded, prm) => { m_resUILoadLuaCb = luacb; OnUIResLoad(aName, loaded, prm); }, false, false, cnt, true);
        }
    }

    private void OnUIResLoad(string assetName, UnityEngine.Object obj, System.Object param)
    {
        // A GameObject with neither component is reported to Lua but not cached.
        if (obj is GameObject)
        {
            UIAtlas uiAtlas = (obj as GameObject).GetComponent<UIAtlas>();
            if (uiAtlas != null)
            {
                CLoader.CPoolManager.GetInstance().CacheDontDestroyObj(assetName, uiAtlas);
            }

            UIFont uiFont = (obj as GameObject).GetComponent<UIFont>();
            if (uiFont != null)
            {
                CLoader.CPoolManager.GetInstance().CacheDontDestroyObj(assetName, uiFont);
            }
        }
        
        int cnt = (int)param;
        m_resUILoadLuaCb.call(cnt);
    }

    /// <summary>
    /// With the defaults, Lua memory is checked every 1800 frames and the full collection runs
    /// every 27000 frames. Frame 27000 is a multiple of both, so both blocks run on that frame. The
    /// isAddLowMemory flag subscribes the low-memory handler only once.
    /// </summary>
    [DoNotToLua]
    public void GCAll()
    {
        if (Time.frameCount % gcLuaInterval == 0)
        {
            if (CLuaManager.getInstance().GetMemory() >= gcLuaMB)
            {
                CLuaManager.getInstance().GCAll();
                Debug.Log("lua gc use memory(kb) " + CLuaManager.getInstance().GetMemory());
            }
        }

        if (Time.frameCount % gcInterval == 0)
        {
            CLoaderManager.GetInstance().GCAll();
            CLuaManager.getInstance().GCAll();

            Debug.Log("lua curr use memory(kb) " + CLuaManager.getInstance().GetMemory());
        }

        //内存警告
        if (!isAddLowMemory)
        {
            isAddLowMemory = true;
            Application.lowMemory += OnLowMemory;
        }
    }

    /// <summary>
    /// 0 means no warning has been handled yet. The next warning is handled only after more than
    /// 1800 frames: after one at frame 5000, the next handled is at frame 6801 or later.
    /// </summary>
    private int lastLowMemoryFrame = 0;
    void OnLowMemory()
    {
        //记录上次低内存警告是在XX帧前发出。使得一段时间内只发回调一次
        if (lastLowMemoryFrame == 0 || Time.frameCount - lastLowMemoryFrame > 1800)
        {
            lastLowMemoryFrame = Time.frameCount;

            CLoaderManager.GetInstance().GCAll();
            CLuaManager.getInstance().GCAll();
            Debug.Log("gc all on lowMemory");
        }
    }

    private bool isAddLowMemory = false;

    /// <summary>
    /// Values of zero or less are ignored, because a zero interval would make the modulo in GCAll
    /// throw.
    /// </summary>
    public void SetGCInterval(int interval)
    {
        if (interval > 0)
            gcInterval = interval;
    }

    public void SetLuaGCInterval(int interval, int pMb)
    {
        // pMb is changed only together with a valid interval and is not range-checked.
        if (interval > 0)
        {
            gcLuaInterval = interval;
            gcLuaMB = pMb;
        }
    }
}
