using System;
using System.Security.Cryptography;
using System.Text;
using SLua;
using UnityEngine;

/// <summary>
/// Static helper for Lua; as a component it does nothing.
/// </summary>
[CustomLuaClass]
public class StringMD5 : MonoBehaviour
{
    public static string strToMD5(string str)
    {
        // Convert the input string to a byte array and compute the hash.
        byte[] data = System.Text.Encoding.GetEncoding("utf-8").GetBytes(str);
        System.Security.Cryptography.MD5CryptoServiceProvider md5Hasher = new  System.Security.Cryptography.MD5CryptoServiceProvider();
        byte[] hashData = md5Hasher.ComputeHash(data);


        // Create a new Stringbuilder to collect the bytes
        // and create a string.
        StringBuilder sBuilder = new StringBuilder();

        // Loop through each byte of the hashed data 
        // and format each one as a hexadecimal string.
        for (int i = 0; i < hashData.Length; i++)
        {
            // Two lower-case hex digits per byte give 32 characters for the 16-byte MD5.
            sBuilder.Append(hashData[i].ToString("x2"));
        }
        return sBuilder.ToString().ToLower();
    }
}
