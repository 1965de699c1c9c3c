/*
 * Pools and plays visual effect objects through a singleton attached to the main camera. An effect
 * is in useList while it is out, and in unUseList, a pool per name, after Recycle. getEffect and
 * getEffectAsyn take from that pool first and load the asset only when the pool is empty.
 * Preloading fills the pool ahead of time. createAndPlay applies an EfxOrder and either plays the
 * effect at once or queues it in lstOrder, and Update plays queued effects once their delay has
 * passed.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Timeline;
using SLua;

[CustomLuaClass]
public class CEfxManager : MonoBehaviour {
    /// <summary>
    /// getEffect, getEffectAsyn and createAndPlay check curShowCount against this cap unless the
    /// caller forces the effect.
    /// </summary>
    private int MAX_SHOW_COUNT = 10;
    public static CEfxManager g_instance;
    public bool efxOff;
    private List<FXController> lstOrder = new List<FXController>();
    private List<FXController> useList = new List<FXController>();
    /// <summary>
    /// Idle effects are keyed by GameObject name, so an effect must keep its prefab's name for
    /// getEffect to find it again.
    /// </summary>
    private Dictionary<string, List<FXController>> unUseList = new Dictionary<string, List<FXController>>();
    private Dictionary<string, FXController> fastUseDic = new Dictionary<string, FXController>();
    /// <summary>
    /// createAndPlay raises this for each non-forced effect, and freeEfxBuffer sets it back to
    /// zero.
    /// </summary>
    public int curShowCount;
    /// <summary>
    /// Creates the instance lazily on the main camera's GameObject, and returns null while there is
    /// neither an instance nor a main camera.
    /// </summary>
    public static CEfxManager getInstance() {
        if (g_instance==null&&CCamera.getInstance().mainCamera!=null) {
            g_instance = CCamera.getInstance().mainCamera.gameObject.AddComponent<CEfxManager>();
        }
        return g_instance;
    }
    // 通过Key得到Effect（用特效Key获得cs对象）
    public FXController getEfxByKey(string pKey) {
        if (!UtilString.IsNullOrEmpty(pKey)) {
            for (int i = 0; i < useList.Count; i++) {
                // The implicit bool check skips entries whose Unity object has been destroyed.
                if (useList[i] && pKey == useList[i].key) {
                    return useList[i];
                }
            }
        }
        return null;
    }
    // 通过Key得到GameObject（用特效Key获得go对象）
    public GameObject getGoEfxByKey(string pKey) {
        if (!UtilString.IsNullOrEmpty(pKey)) {
            for (int i = 0; i < useList.Count; i++) {
                if (useList[i] && pKey == useList[i].key) {
                    return useList[i].gameObject;
                }
            }
        }
        return null;
    }

    // 通过特效名字和坐标值得到GameObject
    public FXController getEfxByNameAndPos(string pName, float pX, float pZ) {
        for (int i = 0; i < useList.Count; i++) {
            // Matches on exact float equality of x and z only, and ignores y, so the caller must
            // pass the very values that were set.
            if (useList[i] && useList[i].name == pName && useList[i].transform.position.x == pX && useList[i].transform.position.z == pZ) {
                return useList[i];
            }
        }
        return null;
    }
    [DoNotToLua]
    public void preLoadEfx(string pStrName, int count, bool isCache=false) {
        // An asset name that CheckAsset maps to the default effect is not preloaded.
        pStrName = CDefaultAssetManager.getInstance().CheckAsset(pStrName);
        if (pStrName == CDefaultAssetManager.getInstance().default_efx) {
            return;
        }
        GameObject obj=CLoaderManager.GetInstance().LoadSync<GameObject>(pStrName, true, isCache, false);
        FinishSetEfx( obj, count, isCache);

    }
    LuaFunction m_asyncLoadCb;
    public void preLoadEfxASync(string pStrName, int count,LuaFunction luacb, bool isCache=false) {
        // The callback also travels with each load request, so overlapping loads each call their own.
        m_asyncLoadCb = luacb;
        pStrName = CDefaultAssetManager.getInstance().CheckAsset(pStrName);
        if (pStrName == CDefaultAssetManager.getInstance().default_efx) {
            m_asyncLoadCb.call(count);
            return;
        }
        // LoadAsynFinish unpacks this array by index, so its order (count, isCache, callback) must
        // stay in step with that method.
        CLoaderManager.GetInstance().LoadAsyn<GameObject>(pStrName, LoadAsynFinish, true, false,new object[]{count, isCache, luacb }, true);
    }
    void LoadAsynFinish(string assetName, UnityEngine.Object obj, object pEventInfo)
    {
        object[] arg = pEventInfo as object[];
        int count = (int)arg[0];
        bool isCache = (bool)arg[1];
        FinishSetEfx((GameObject)obj, count, isCache);

        ((LuaFunction)arg[2]).call(count);
    }
    /// <summary>
    /// The loaded object itself becomes the first pooled entry and count - 1 clones follow. For
    /// example, count 3 pools the original plus two clones, while count 0 or 1 pools only the
    /// original.
    /// </summary>
    void FinishSetEfx(GameObject go,int count, bool isCache=false)
    {
        Efx_SoundPlayer efx_SoundPlayer = go.GetComponent<Efx_SoundPlayer>();
        if (efx_SoundPlayer != null) {
            // Stops any sound so that pooled effects stay silent until they are played.
            efx_SoundPlayer.stop();
        }

        FXControllerData FXControllerDatas = go.GetComponent<FXControllerData>();
        if (FXControllerDatas != null) {
            FXControllerDatas.isCache = isCache;
        }
        FXController FXControllers = go.GetComponent<FXController>();
        if (FXControllers == null) {
            FXControllers = go.AddComponent<FXController>();
        }
        Recycle(FXControllers, true);

        for (int i = 0; i < count - 1; i++) {
            GameObject inst = GameObject.Instantiate(go) as GameObject;
            // Instantiate appends "(Clone)" to the name, and resetting it keeps each clone under
            // the same unUseList key as the original.
            inst.name = go.name;
            FXControllers = inst.GetComponent<FXController>();
            Recycle(FXControllers, true);
        }
    }

    public FXController getEffect(string pStrName, Transform pParent, bool pForce)
    {
        return getEffect(pStrName, pParent, pForce,false);
    }

    public FXController getEffect(string pStrName, Transform pParent, bool pForce,bool isExp) {
        // A non-forced request returns null once the cap is reached, for example when curShowCount
        // is 10 and MAX_SHOW_COUNT is 10.
        if (!pForce && curShowCount >= MAX_SHOW_COUNT) {
            return null;
        }
        pStrName = CDefaultAssetManager.getInstance().CheckAsset(pStrName);

        FXController efx = null;

        //从未使用的缓存得到esxController
        if (unUseList.ContainsKey(pStrName)) {
            // Takes entries from the front of the pool and drops destroyed ones. The counter only
            // bounds the attempts, so if every entry is destroyed, efx stays null and the asset is
            // loaded instead.
            for (int i = unUseList[pStrName].Count; i > 0; i--) {
                efx = unUseList[pStrName][0];
			    unUseList[pStrName].RemoveAt(0);
                if (efx != null) {
                    break;
                }
            }
        }

        //如果缓存得到的为空就从资源上加载FXController
        if (efx == null) {
            UnityEngine.Object bd_data_prefab = CLoaderManager.GetInstance().LoadSync<UnityEngine.Object>(pStrName,true,false,false);
            if (bd_data_prefab == null) {
                // Falls back to the name returned by ReplaceToDefault, and returns null only when
                // that load also fails.
                string defaultStr = CDefaultAssetManager.getInstance().ReplaceToDefault(pStrName);
                bd_data_prefab = CLoaderManager.GetInstance().LoadSync<Object>(defaultStr,true,false,false);
                if (bd_data_prefab == null) {
                    Debug.LogError("efx no find:" + defaultStr);
                    return null;
                }
            }
            efx = (bd_data_prefab as GameObject).GetComponent<FXController>();
            if (efx == null) {
                efx = (bd_data_prefab as GameObject).AddComponent<FXController>();
            }
        }

        //把esx加入父节点的容器中
        if (pParent == null) {
            // With no parent, the object goes into the pool manager's using container, and isExp
            // selects the call that passes the extra true flag.
            if (isExp) {
                CLoader.CPoolManager.GetInstance().AddUsingGoContainer(efx.fxTransform.gameObject,true);
            }
            else {
                CLoader.CPoolManager.GetInstance().AddUsingGoContainer(efx.fxTransform.gameObject);
            }
        }
        else {
            efx.fxTransform.parent = pParent;
        }

        //usList加入这个TFXController
        useList.Add(efx);

        return efx;
    }

    // 纯粹的初始化效果使用回调而已
    public void getEffectAsyn(string pStrName, Transform pParent, bool pForce, EVENT_EFX_ELEMENT pCallback, object pParam1, object pParam2, int pParam3) {
        // Uses the same cap as getEffect, and when the request is refused the callback is never
        // invoked.
        if (!pForce && curShowCount >= MAX_SHOW_COUNT) {
            return;
        }
        FXController efx = null;
        if (unUseList.ContainsKey(pStrName)) {
            for (int i = unUseList[pStrName].Count; i > 0; i--) {
				efx=unUseList[pStrName][0];
				unUseList[pStrName].RemoveAt(0);
				if (efx!=null){
					break;
				}
            }
        }
		
		if (efx == null) {
            // On a pool miss, loading continues in getAsynFinish, which reads the parent, callback
            // and three parameters from this array in this order.
            CLoaderManager.GetInstance().LoadAsyn<GameObject>(pStrName,getAsynFinish,true,false,new object[] { pParent, pCallback,pParam1,pParam2,pParam3},true);
            return;
        }
		
		if(pParent==null){
			CLoader.CPoolManager.GetInstance().AddUsingGoContainer( efx.fxTransform.gameObject);
		}else{
			efx.fxTransform.parent = pParent;
		}
		
        useList.Add(efx);
		if (pCallback != null) {
			// On a pool hit, the callback runs synchronously before this method returns.
			pCallback(efx, pParam1, pParam2, pParam3);
			pCallback = null;
		}
	}

    void getAsynFinish(string assetName, UnityEngine.Object obj, object pEventInfo) {
		object[] content = pEventInfo as object[];

        Transform pParent=(Transform)content[0];
        EVENT_EFX_ELEMENT pCallback = (EVENT_EFX_ELEMENT)content[1];

        if (obj == null) {
            // A missing asset is replaced by the default effect, loaded synchronously. If that
            // also fails, the error is logged and the callback is not called.
            string defaultStr = CDefaultAssetManager.getInstance().ReplaceToDefault(assetName);
            obj = CLoaderManager.GetInstance().LoadSync<Object>(defaultStr,true,false,false);
            if (obj == null) {
                Debug.LogError("efx no find:" + defaultStr);
                return;
            }
        }
		
		FXController efx = (obj as GameObject).GetComponent<FXController>();
        if (efx == null) {
            efx = (obj as GameObject).AddComponent<FXController>();
        }
		
		if(pParent==null){
			CLoader.CPoolManager.GetInstance().AddUsingGoContainer( efx.fxTransform.gameObject);
		}else{
            efx.fxTransform.parent = pParent;
		}
		useList.Add(efx);
        //调用效果的纹理异步操作
        efx.isAsynTexture = true;

		// The third parameter comes back out of the object array and is cast to int for the
		// callback.
		if (pCallback != null) {
			pCallback(efx, content[2], content[3],(int)content[4]);
            pCallback = null;
        }
	}

    /// <summary>
    /// Moves an effect from useList into the pool list for its name, creating that list on first
    /// use. With isStop set, it also parks the GameObject in the pool manager's cache container and
    /// stops the effect.
    /// </summary>
    public void Recycle(FXController pEffect,bool isStop=true) {
        if (!unUseList.ContainsKey(pEffect.name)) {
            unUseList[pEffect.name] = new System.Collections.Generic.List<FXController>();
        }

        if (useList.Contains(pEffect)) {
            useList.Remove(pEffect);
        }
            
        unUseList[pEffect.name].Add(pEffect);

        if (isStop) {
            CLoader.CPoolManager.GetInstance().AddCacheGoContainer(pEffect.fxTransform.gameObject);
            pEffect.stop();
        }
    }

    /// <summary>
    /// Drops an in-use effect from tracking without pooling it, so later clears neither recycle nor
    /// destroy it.
    /// </summary>
    public void DeletePool(FXController pEffect) {
        if (pEffect!=null&&useList.Contains(pEffect)) {
            useList.Remove(pEffect);
        }
    }

    /// <summary>
    /// The EfxOrder carried by the controller decides how the effect plays.
    /// </summary>
    public void createAndPlay(FXController fXController) {
        //判断是否需要延迟调用
        EfxOrder order = fXController.efxOrder;

        // Non-forced effects count toward the cap, and at the cap the effect goes straight back to
        // the pool instead of playing.
        if (!order.isForce) {
            if (curShowCount>=MAX_SHOW_COUNT) {
                Recycle(fXController, true);
                return;
            }
            curShowCount++;
            order.isSkill = true;
        }

        // Zero scale values are treated as unset and replaced by one.
        if (order.scale == Vector3.zero) {
            order.scale = Vector3.one;
        }

        if (order.particlesScale == 0) {
            order.particlesScale = 1;
        }

        //如果不需要延迟就直接设置
        if (order.delay == 0) {
            if (fXController != null) {
                Util.ChangeLayer(fXController.fxTransform.gameObject, order.layer);
                fXController.isSkill = order.isSkill;
                fXController.scaleParticlesEffect(order.particlesScale);
                // A duration of zero or less keeps the controller's own duration.
                if (order.duration>0) {
                    fXController.duration = order.duration;
                }
                fXController.play();
                //两点移动
                if (fXController.m_efxMove != null && order.moveParam != null) {
					fXController.m_efxMove.SetData(order.moveParam);
					// Path 0 moves along a line and path 1 along a curve, each only when endPos is
					// non-zero. Any other path only receives the data.
					if (order.moveParam.path==0&&order.moveParam.endPos!=Vector3.zero) {
                        
                        fXController.m_efxMove.PlayLine();
                    }
                    else if (order.moveParam.path == 1 && order.moveParam.endPos != Vector3.zero) {
                        fXController.m_efxMove.PlayCurve();
                    }
                }
            }
        }
        //需要延迟的加入延迟队列
        else {
            // Update plays a queued effect once its buf_delay reaches its delay.
            lstOrder.Add(fXController);
        }
    }

    /**
    * 释放放在缓存池中的资源
    */
    public void freeEfxBuffer() {
        // Destroys every pooled effect not marked dontRecycle, then resets the show counter.
        foreach (KeyValuePair<string, List<FXController>> temp in unUseList) {
            DestroyEffect(temp.Value,0);
        }
        curShowCount = 0;
    }

    /**
    * 释放缓存池中的所有资源
    */
    public void clearAllEfxBuff() {
        // Walks backwards because Recycle removes each effect from useList. The Clear afterwards
        // drops the destroyed entries that were skipped.
        for (int j = useList.Count - 1; j >= 0; j--) {
            if (useList[j] == null) {
                continue;
            }
            Recycle(useList[j]);
        }
        useList.Clear();

        // The recycled effects were just added to the pool, so this destroys them too. Clearing
        // unUseList then drops the lists, including dontRecycle effects that survived.
        freeEfxBuffer();

        unUseList.Clear();
    }

    /// <summary>
    /// Removes and destroys each entry from pIndex onward that is not marked dontRecycle, and a
    /// negative pIndex starts at zero.
    /// </summary>
    private void DestroyEffect(List<FXController> pList,int pIndex) {
        if (pIndex<0) {
            pIndex = 0;
        }

        FXController tempeffect;
        for (int i = pIndex;i<pList.Count;i++) {
            tempeffect = pList[i];
            if (!tempeffect.dontRecycle) {
                pList.RemoveAt(i);
                // Stepping back after RemoveAt keeps the next entry from being skipped.
                i--;

                if (tempeffect) {
                    if (tempeffect.fxTransform) {
                        // Destroys the fxTransform's GameObject when it is set, and otherwise the
                        // controller's own GameObject.
                        GameObject.Destroy(tempeffect.fxTransform.gameObject);
                    }
                    else {
                        GameObject.Destroy(tempeffect.transform.gameObject);
                    }
                }
            }
        }
    }

    //======================================================
    #region 以key存取特效
    public void AddToFastDic(string pKey, FXController fXController) {
        // An existing key keeps its first controller, and later adds under that key are ignored.
        if (!fastUseDic.ContainsKey(pKey)) {
            fastUseDic.Add(pKey, fXController);
        }
    }

    public void RemoveFromFastDic(string pKey) {
        if (fastUseDic.ContainsKey(pKey)) {
            fastUseDic.Remove(pKey);
        }
    }

    public GameObject getGoEfxByFastDic(string pKey)
    {
        if (fastUseDic.ContainsKey(pKey))
        {
            // Returns the controller's own GameObject.
            return fastUseDic[pKey].gameObject;
        }
        return null;  
    }
    #endregion

    #region 延迟特效处理

    EfxOrder tmpLstOrder;
    int tmpLstOrderCount = 0;
    /// <summary>
    /// Each frame adds deltaTime to every queued order's buf_delay. For example, with delay 0.5 at
    /// a steady 60 frames per second, the effect plays on the thirtieth frame.
    /// </summary>
    private void Update() {
        tmpLstOrderCount = lstOrder.Count;
        if (tmpLstOrderCount > 0) {
            for (int i = 0; i < tmpLstOrderCount; i++) {
                FXController efx = lstOrder[i];
                tmpLstOrder = efx.efxOrder;
                tmpLstOrder.buf_delay += Time.deltaTime;
                // Applies the same settings as the immediate branch of createAndPlay, except that
                // movement does not check endPos.
                if (tmpLstOrder.buf_delay >= tmpLstOrder.delay && efx != null) {
                    Util.ChangeLayer(efx.fxTransform.gameObject, tmpLstOrder.layer);
                    efx.isSkill = tmpLstOrder.isSkill;
                    efx.scaleParticlesEffect(tmpLstOrder.particlesScale);
                    if (tmpLstOrder.duration>0) {
                        efx.duration = tmpLstOrder.duration;
                    }
                    efx.play();

                    if (efx.m_efxMove != null && tmpLstOrder.moveParam!=null) {
						efx.m_efxMove.SetData(tmpLstOrder.moveParam);
						if (tmpLstOrder.moveParam.path==0) {

                            efx.m_efxMove.PlayLine();
                        }
                        else if (tmpLstOrder.moveParam.path == 1) {
                            efx.m_efxMove.PlayCurve();
                        }
                    }

					// Clears the order's callback and name once the effect has played.
					tmpLstOrder.callback = null;
					tmpLstOrder.name = null;
                    lstOrder.Remove(efx);
                    // Decrementing both i and the cached count keeps the loop aligned with the
                    // list after Remove.
                    i--;
                    tmpLstOrderCount--;
                }
            }
        }
    }
    #endregion
    //======================================================
#region Debug
    public string nrintLog(string p)
    {
        // Logs the name of every pooled effect, then every in-use effect together with the in-use
        // count, and returns an empty string.
        foreach (KeyValuePair<string, List<FXController>> temp in unUseList)
        {
            for (int i = 0; i < temp.Value.Count; i++)
            {
                DB.LogError("unUseList[pStrName]===================== " + temp.Value[i].name, 0);
            }
        }

        for (int j = 0; j < useList.Count; j++)
        {
            FXController fXController = useList[j];
            DB.LogError("使用中的特效===================== " + fXController.name + "=====" + useList.Count.ToString(), 0);
        }
        return "";
    }
#endregion

}
