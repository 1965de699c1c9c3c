/********************************************************************
	purpose:	部件更新管理
*********************************************************************/
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[SLua.CustomLuaClass]
public class CAvatarElementUpdate : MonoBehaviour
{
    /// <summary>
    /// Maps a part name to a four-slot ArrayList in the order of the T_ constants: a
    /// List&lt;CombineInstance&gt;, the bone names as string[], the part Material and the shader
    /// name. MergePart rebuilds the whole mesh from every entry.
    /// </summary>
    public Dictionary<string, ArrayList> m_partDatas = new Dictionary<string, ArrayList>();
    public uint uid;
    /// <summary>
    /// Invoked with uid after a successful merge. When isClearCallback is true it is cleared first,
    /// so it fires once per assignment.
    /// </summary>
    public EVENT_ELEMENT callback;
    public bool isClearCallback = true;
    /// <summary>
    /// Keyed by the GetAssetName result, so parts that load the same asset share one ArrayList and
    /// later loads skip the pool and the loader.
    /// </summary>
    Dictionary<string, ArrayList> m_cacheAssetData = new Dictionary<string, ArrayList>();
    private const int T_cbi = 0;
    private const int T_bone = 1;
    private const int T_mat = 2;
    private const int T_shader = 3;
    GameObject m_avatar;
    SkinnedMeshRenderer m_smr;
    List<CombineInstance> m_combines;
    List<Transform> m_bones;
    List<Material> m_materials;
    List<Transform> m_transforms;
    public const string MESH_NAME_PREFIX = "AvatarCombinedMesh";


    /// <summary>
    /// Must run before SetData or MergePart because it creates the working lists. The transform
    /// list is a snapshot of all children, inactive ones included, so bones added later can't be
    /// matched by MergePart.
    /// </summary>
    public void SetAvatar(GameObject pObj)
    {
        m_avatar = pObj;
        m_combines = new List<CombineInstance>();
        m_bones = new List<Transform>();
        m_materials = new List<Material>();
        m_transforms = new List<Transform>(m_avatar.GetComponentsInChildren<Transform>(true));
        m_smr = m_avatar.GetComponent<SkinnedMeshRenderer>();
    }

    public void SetData(CAvatarElementData pData)
    {
        UpdatePart(pData.part, pData.partAssetName, pData.partFolderName);
    }

    /// <summary>
    /// Returns the first renderer material whose name contains pPart and, when pName is given,
    /// whose shader name equals it, or null when none match. Reading Renderer.materials yields
    /// instanced copies named with "(Instance)", which ClearSMR later destroys.
    /// </summary>
    public Material GetMaterial(string pPart, string pName = "")
    {
        int materialsCount = m_smr.materials.Length;
        for (int j = 0; j < materialsCount; j++)
        {
            if (m_smr.materials[j].name.Contains(pPart))
            {
                if(UtilString.IsNullOrEmpty(pName))
                {
                    return m_smr.materials[j];
                }
                else
                {
                    if(m_smr.materials[j].shader.name == pName)
                    {
                        return m_smr.materials[j];
                    }
                }
            }
        }

        return null;
    }

    /// <summary>
    /// For example, asset "10" in folder "hair" gives "part_hair_10".
    /// </summary>
    public static string GetAssetName(string pAssetName, string pFolderName)
    {
        return string.Format("{0}_{1}_{2}", "part", pFolderName, pAssetName);
    }

    /// <summary>
    /// There are three routes. A cached ArrayList is reused at once. A pooled CAvaPartData with
    /// mesh and material is converted, cached and merged. Otherwise the asset is loaded
    /// asynchronously, with the part and asset names passed through as the callback parameter.
    /// </summary>
    void UpdatePart(string pPart, string pAssetName, string pFolderName)
    {
        string assetsName = GetAssetName(pAssetName, pFolderName);
        if (!m_cacheAssetData.ContainsKey(assetsName))
        {
            CAvaPartData oldData = CLoader.CPoolManager.GetInstance().GetDontDestroyObj(assetsName) as CAvaPartData;
            if (oldData != null && oldData.mesh != null && oldData.material != null)
            {
                m_cacheAssetData[assetsName] = GetPartDatas(oldData);
                m_partDatas[pPart] = m_cacheAssetData[assetsName];
                MergePart();
            }
            else
            {
                CLoaderManager.GetInstance().LoadAsyn<CAvaPartData>(assetsName, OnAssestLoadedCallBack, false, true, new List<string> { pPart, assetsName }, true);
            }
        }
        else
        {
            m_partDatas[pPart] = m_cacheAssetData[assetsName];
            MergePart();
        }
    }

    /// <summary>
    /// Builds the ArrayList in slot order. Each submesh becomes one CombineInstance pointing at the
    /// same mesh, and a null mesh yields an empty combine list.
    /// </summary>
    private ArrayList GetPartDatas(CAvaPartData pData)
    {
        ArrayList partData = new ArrayList();

        //加载mesh, subMesh区分不同材质
        List<CombineInstance> combines = new List<CombineInstance>();
        int subMeshCount = pData.mesh != null ? pData.mesh.subMeshCount : 0;
        for (int i = 0; i < subMeshCount; i++)
        {
            CombineInstance cbi = new CombineInstance();
            cbi.mesh = pData.mesh;
            cbi.subMeshIndex = i;
            cbi.mesh.SetTriangles(pData.mesh.GetTriangles(i), i);//必须，否则有脏数据
            combines.Add(cbi);
        }

        partData.Add(combines);
        partData.Add(pData.content);
        partData.Add(pData.material);
        partData.Add(pData.shader);

        return partData;
    }

    private void OnAssestLoadedCallBack(string assetName, UnityEngine.Object obj, object param)
    {
        // Results that arrive while a scene is loading are dropped, so the part stays unmerged
        // until UpdatePart is called again.
        if (CSceneManager.getInstance().IsLoading)
        {
            return;
        }
        // UpdatePart built this list as [part, asset name].
        List<string> pParamList = param as List<string>;
        string pPart = pParamList[0];
        string pAssetName = pParamList[1];

        CAvaPartData pData = obj as CAvaPartData;
        if (pData == null)
        {
            Debug.LogError(pAssetName + " is not CAvaPartData " + obj.GetType());
            return;
        }

        if (pData.mesh == null)
        {
            Debug.LogError(pAssetName + " mesh is null ");
            return;
        }

        if (pData.material == null)
        {
            Debug.LogError(pAssetName + " material is null ");
            return;
        }

        // Cached under the asset name, so later UpdatePart calls for the same asset take the
        // synchronous route.
        m_cacheAssetData[pAssetName] = GetPartDatas(pData);

        m_partDatas[pPart] = m_cacheAssetData[pAssetName];
        MergePart();
    }

    [SLua.DoNotToLua]
    public void MergePart()
    {
        // The this == null test catches a destroyed component whose load callback still fires,
        // since Unity overloads equality for destroyed objects.
        if (this == null || m_smr == null)
        {
            return;
        }

        // The lists are rebuilt from scratch on each call, so the result always covers every
        // current part.
        m_combines.Clear();
        m_bones.Clear();
        m_materials.Clear();

        foreach(var item in m_partDatas)
        {
            List<CombineInstance> pCombines = item.Value[0] as List<CombineInstance>;
            for (int i = 0; i < pCombines.Count; ++i)
            {
                // Null and non-readable meshes are left out, because CombineMeshes needs readable
                // vertex data.
                if (pCombines[i].mesh == null)
                    continue;

                if (!pCombines[i].mesh.isReadable)
                {
                    continue;
                }

                m_combines.Add(pCombines[i]);
            }

            string[] bones = item.Value[1] as string[];

            // Bone names are resolved by linear search over the snapshot, and the first name match
            // wins. Names with no match are dropped, so the bone array is the matches of each part
            // joined in dictionary order.
            for (int j = 0; j < bones.Length; j++)
            {
                for (int i = 0; i < m_transforms.Count; i++)
                {
                    if (bones[j].Equals(m_transforms[i].name))
                    {
                        m_bones.Add(m_transforms[i]);
                        break;
                    }
                }
            }

            //部位材质
            Material part_mat = item.Value[2] as Material;
            // The shader named in slot 3 is loaded and assigned to the part material before it is
            // added, giving one material per part.
            part_mat.shader = CLoaderManager.GetInstance().LoadShader(item.Value[3] as string);
            m_materials.Add(part_mat);
        }

        // When there is nothing to combine, the method returns before ClearSMR, so the renderer
        // keeps its previous mesh and materials.
        if (m_combines == null || m_combines.Count == 0)
        {
            return;
        }

        // Frees the previously combined mesh before the new one replaces it.
        ClearSMR();

        Mesh combMesh = new Mesh();
        combMesh.name = MESH_NAME_PREFIX + "_" + uid;
        // Submeshes stay separate (mergeSubMeshes false) so each keeps its own material slot.
        // useMatrices false leaves vertices in their source space.
        combMesh.CombineMeshes(m_combines.ToArray(), false, false, false);
        m_smr.sharedMesh = combMesh;
        m_smr.bones = m_bones.ToArray();
        //一次性赋值，防止出现材质赋值过程渲染(unity2017会出现右边大块空缺)
        m_smr.sharedMaterials = m_materials.ToArray();
        // Bounds are copied from the combined mesh so that culling matches the new geometry.
        m_smr.localBounds = m_smr.sharedMesh.bounds;

        //回调
        if (callback != null)
        {
            // The delegate is copied before it is cleared, so a callback that assigns a new
            // callback during cb(uid) keeps it.
            var cb = callback;
            if(isClearCallback)
            {
                callback = null;
            }
            cb(uid);
        }
    }

    void OnDestroy()
    {
        ClearSMR();
    }

    public void ClearSMR()
    {
        // Only meshes whose names start with MESH_NAME_PREFIX, the ones MergePart creates, are
        // destroyed, and any other mesh is left alone.
        if (m_smr && m_smr.sharedMesh && m_smr.sharedMesh.name.StartsWith(MESH_NAME_PREFIX))
        {
            DestroyImmediate(m_smr.sharedMesh, true);
            m_smr.sharedMesh = null;

            //由于坐骑角色会进入(instance)排队队列, 提前销毁, 可以空引用, 再取值的时候, 发布会有闪白
            //直接销毁之后又new, 卡顿, 所以, 选择判断是否有(Instance)材质
            if (m_smr.sharedMaterials != null && m_smr.sharedMaterials.Length > 0)
            {
                foreach (var material in m_smr.sharedMaterials)
                {
                    // Only instanced copies are destroyed, and shared asset materials stay intact.
                    if (material && material.name.Contains("(Instance)"))
                    {
                        DestroyImmediate(material, true);
                    }
                }
                m_smr.sharedMaterials = new Material[0];
            }
        }
    }

    public void SetOccTransShader()
    {
        // The body material is looked up under three shader names in turn, and the first one found
        // is switched to the occlusion-transparent shader.
        Material mat = GetMaterial("body_", "SQ/PlayerShader");
        if (mat == null)
        {
            mat = GetMaterial("body_", "SQ/PlayerShaderOccTrans");
        }
        if (mat == null)
        {
            mat = GetMaterial("body_", "SQ/PlayerShader_Low");
        }
        if (mat != null)
        {
            mat.shader = CLoaderManager.GetInstance().LoadShader("asset|PlayerShaderOccTrans");
        } 
    }

    /// <summary>
    /// Uses the same lookup as SetOccTransShader, but the caller supplies the shader name, which is
    /// prefixed with "asset|" for LoadShader.
    /// </summary>
    public void SetBodyShader(string shaderName)
    {
        Material mat = GetMaterial("body_", "SQ/PlayerShader");
        if (mat == null)
        {
            mat = GetMaterial("body_", "SQ/PlayerShaderOccTrans");
        }
        if (mat == null)
        {
            mat = GetMaterial("body_", "SQ/PlayerShader_Low");
        }
        if (mat != null)
        {
            mat.shader = CLoaderManager.GetInstance().LoadShader("asset|" + shaderName);
        }
    }
}
