/*
 * Shared helpers and plain data types for the timeline effects. A static counter hands out uint
 * ids, and an avatar lookup turns a uid into its GameObject through CAvatarManager. The
 * serializable classes are marked for SLua binding and carry AOI and attribute records. The
 * add-player and attribute-update records both extend TAOIData and its int type field.
 */
using System.Collections.Generic;
using UnityEngine;
using SLua;
namespace TimelineEfx
{
    public class EfxBone

    {
        public string efx;

        public string bone;
    }
    public static class Util
    {
        /// <summary>
        /// Static counter shared by every caller in the process; it only grows, from a start of
        /// 1000.
        /// </summary>
        private static uint uid = 1000;
        public static uint GetUId()
        {

            // Pre-increment: the first call returns 1001, the next 1002; past uint.MaxValue it
            // wraps to 0 in the default unchecked context.
            return ++uid;
        }

        public static GameObject GetAvatar(uint uid)
        {
            var avatar = CAvatarManager.getInstance().GetCAvatar(uid);
            // Returns null when the manager gives no avatar for this uid.
            return avatar?.gameObject;
        }

    }
    [CustomLuaClass]
    [System.Serializable]

    public class TAOIListData
    {

        public List<TAOIData> aoilist;
    }
    [CustomLuaClass]
    [System.Serializable]
    public class TAOIData
    {

        public int type;

    }

    [CustomLuaClass]
    [System.Serializable]
    public class TAvatarAttr
    {

        /// <summary>
        /// Attributes as raw int key/value pairs; AvatarAttr below has the same shape with an
        /// ATTR_TYPE key.
        /// </summary>
        public int attrkey;
        public int attrvalue;
    }
    [CustomLuaClass]
    [System.Serializable]
    public class AvatarAttr
    {

        public ATTR_TYPE attrType;
        public int value;
    }
    [CustomLuaClass]
    [System.Serializable]
    public class TPosition
    {

        public float x;
        public float y;
        public float z;
    }
    [CustomLuaClass]
    [System.Serializable]
    public class TAOIAddPlayerData : TAOIData
    {


        public uint m_nPlayerID;
        public int server_id;
        public int server_name_id;
        public string server_name;


        public string m_strName;
        /// <summary>
        /// Position kept as three separate floats in TPosition rather than a Vector3.
        /// </summary>
        public TPosition m_pos;
        /// <summary>
        /// Uses the same int key/value pairs as TAOIUpdateAttrData's list.
        /// </summary>
        public List<TAvatarAttr> m_vecAttr;
        public string m_strGuildName;
        public int m_nGuildJob;
        public int m_nGuildID;

        public string m_partnerName;

        public int main_id;
        public string actor_name;
        public int is_use;
    }
    [CustomLuaClass]
    [System.Serializable]
    public class TAOIUpdateAttrData : TAOIData
    {

        public uint m_nAvatarID;
        public List<TAvatarAttr> m_vecAttr;
        public int m_nType;
    }
}
