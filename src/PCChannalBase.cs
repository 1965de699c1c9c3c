using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// Base of the PC (web launcher) channels: requests to the channel's gateway, answered on the
/// main loop, and the Base64 coding of the JSON sent as "data".
/// </summary>
public class PCChannalBase : MonoBehaviour
{
    /// <summary>
    /// Posts the form; the callback gets the reply's text. A failed request is only logged.
    /// </summary>
    protected void HttpPost(Action<string> callback, string url, Dictionary<string, string> form)
    {
        StartCoroutine(Request(UnityWebRequest.Post(url, form), (isError, result) =>
        {
            if (isError)
            {
                Debug.LogError("HttpPost " + url + " failed: " + result);
                return;
            }
            callback(result);
        }));
    }

    /// <summary>
    /// The callback gets (isError, the reply's text or the error).
    /// </summary>
    protected void HttpGet(Action<bool, string> callback, string url)
    {
        StartCoroutine(Request(UnityWebRequest.Get(url), callback));
    }

    IEnumerator Request(UnityWebRequest request, Action<bool, string> callback)
    {
        request.certificateHandler = new CertHandler();
        yield return request.SendWebRequest();
        bool isError = !string.IsNullOrEmpty(request.error);
        callback(isError, isError ? request.error : request.downloadHandler.text);
    }

    protected string EncodeString(string text)
    {
        return Util.ZZBase64_Encode(text);
    }

    protected string DecodeString(string text)
    {
        return Util.ZZBase64_Decode(text);
    }
}
