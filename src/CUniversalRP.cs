/*
 * Changes settings of the active Universal Render Pipeline asset at run time from C# or Lua, keyed
 * by the asset's serialized field names. Each Modify overload ends in the dictionary version,
 * which round-trips the asset through JSON. JsonUtility serializes it, LitJson replaces the
 * matching keys, and JsonUtility.FromJsonOverwrite writes the result back into the same asset. The
 * asset is then reassigned to QualitySettings.renderPipeline.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using SLua;
using LitJson;
using Debug = UnityEngine.Debug;

/// <summary>
/// The string constants name serialized fields of the pipeline asset and are the keys Modify
/// accepts; a key the asset's JSON lacks, such as a misspelling, is skipped without error.
/// </summary>
[CustomLuaClass]
public class CUniversalRP
{
    
    // General
    public const string RequireDepthTexture = "m_RequireDepthTexture";
    public const string RequireOpaqueTexture = "m_RequireOpaqueTexture";
    public const string OpaqueDownsampling = "m_OpaqueDownsampling";
    public const string SupportsTerrainHoles = "m_SupportsTerrainHoles";
    public const string SupportsHDR = "m_SupportsHDR";
    public const string MSAA = "m_MSAA";
    public const string RenderScale = "m_RenderScale";
    
    // Main light
    public const string MainLightRenderingMode = "m_MainLightRenderingMode";
    public const string MainLightShadowsSupported = "m_MainLightShadowsSupported";
    public const string MainLightShadowmapResolution = "m_MainLightShadowmapResolution";
    
    // Additional light
    public const string AdditionalLightsRenderingMode = "m_AdditionalLightsRenderingMode";
    public const string AdditionalLightsPerObjectLimit = "m_AdditionalLightsPerObjectLimit";
    public const string AdditionalLightShadowsSupported = "m_AdditionalLightShadowsSupported";
    public const string AdditionalLightsShadowmapResolution = "m_AdditionalLightsShadowmapResolution";
    
    // Shadow
    public const string ShadowDistance = "m_ShadowDistance";
    public const string ShadowCascades = "m_ShadowCascades";
    public const string Cascade2Split = "m_Cascade2Split";
    public const string Cascade4Split = "m_Cascade4Split";
    public const string ShadowDepthBias = "m_ShadowDepthBias";
    public const string ShadowNormalBias = "m_ShadowNormalBias";
    public const string SoftShadowsSupported = "m_SoftShadowsSupported";
    
    // Post-processing
    public const string ColorGradingMode = "m_ColorGradingMode";
    public const string ColorGradingLutSize = "m_ColorGradingLutSize";

    // Advanced
    public const string UseSRPBatcher = "m_UseSRPBatcher";
    public const string SupportsDynamicBatching = "m_SupportsDynamicBatching";
    public const string MixedLightingSupported = "m_MixedLightingSupported";
    
    // Debug
    public const string DebugLevel = "m_DebugLevel";
    public const string ShaderVariantLogLevel = "m_ShaderVariantLogLevel";
    
    public static void Modify(string key,object value)
    {
        // Wraps one pair so it takes the same JSON round trip as a batch.
        Modify(new Dictionary<string, object>(){{key, value}});
    }

    public static void Modify(LuaTable table)
    {
        Dictionary<string, object> dic = new Dictionary<string, object>();
        foreach (LuaTable.TablePair pair in table)
        {
            // Keys pass through ToString, so a Lua number key 1 and a string key "1" become the
            // same entry, and the second Add throws.
            dic.Add(pair.key.ToString(),pair.value);
        }
        
        Modify(dic);
    }
    
    public static void Modify(Dictionary<string, object> keyValues)
    {
        UniversalRenderPipelineAsset urp = QualitySettings.renderPipeline as UniversalRenderPipelineAsset;
        // The serialized object's keys are the asset's field names, the m_ strings above.
        var json = JsonMapper.ToObject(JsonUtility.ToJson(urp));
        foreach (KeyValuePair<string,object> keyValue in keyValues)
        {
            if (json.ContainsKey(keyValue.Key))
            {
                // LitJson's JsonData(object) wraps only bool, int, long, double and string values
                // and throws ArgumentException for any other type.
                json[keyValue.Key] = new JsonData(keyValue.Value);
            }
        }

        // FromJsonOverwrite updates the existing asset in place instead of creating a new one.
        JsonUtility.FromJsonOverwrite(JsonMapper.ToJson(json),urp);
        // Sets the edited asset again as the pipeline of the current quality level.
        QualitySettings.renderPipeline = urp;
    }

}
