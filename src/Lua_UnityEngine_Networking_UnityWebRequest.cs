/*
 * Exposes UnityEngine.Networking.UnityWebRequest to Lua. reg passes no constructor, so requests
 * come only from the static Get_s, Head_s and Post_s factories. A script then sets url, timeout or
 * handlers and starts the transfer with SendWebRequest. Next it polls isDone or downloadProgress
 * and reads responseCode, error, isNetworkError and headers, and last it calls Dispose. Instance
 * callbacks take the request from slot 1 through checkSelf and any argument from slot 2, while
 * static ones read from slot 1. Each pushes true before its result, and exceptions become Lua
 * errors through error(l,e).
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Networking_UnityWebRequest : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Get_s(IntPtr l) {
		try {
			System.String a1;
			// The URL string comes from slot 1. Get only builds the request, so nothing goes over
			// the network until SendWebRequest is called.
			checkType(l,1,out a1);
			var ret=UnityEngine.Networking.UnityWebRequest.Get(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Head_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// Head builds a HEAD request, which brings back only headers; GetResponseHeader is how
			// Lua reads them.
			var ret=UnityEngine.Networking.UnityWebRequest.Head(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Post_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Collections.Generic.Dictionary<System.String,System.String> a2;
			// The form fields arrive in slot 2 as a Dictionary<string,string>. For example, with
			// {"a":"1","b":"2"} Post receives both as form fields, and the request is still
			// unsent.
			checkType(l,2,out a2);
			var ret=UnityEngine.Networking.UnityWebRequest.Post(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SendWebRequest(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			// SendWebRequest starts the transfer and returns the async operation, which is pushed
			// to Lua so a script can wait on it. The request itself also answers isDone.
			var ret=self.SendWebRequest();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetResponseHeader(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			System.String a1;
			// The header name is in slot 2 because slot 1 holds the request; passing
			// "Content-Type", for example, returns that header's value string.
			checkType(l,2,out a1);
			var ret=self.GetResponseHeader(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Dispose(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			// Dispose frees the resources held by the request and ends the create, send and read
			// sequence; the Lua value still refers to the disposed request afterwards.
			self.Dispose();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_url(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.url);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_url(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Setters like this one belong before SendWebRequest in the usual sequence, and any
			// exception Unity raises on the assignment reaches Lua as an error through the catch.
			self.url=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_timeout(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.timeout);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_timeout(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// timeout is an Int32 number of seconds; for example, 30 means thirty seconds.
			self.timeout=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_certificateHandler(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.certificateHandler);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_certificateHandler(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			UnityEngine.Networking.CertificateHandler v;
			checkType(l,2,out v);
			// certificateHandler and downloadHandler are separate objects attached to the request,
			// and assigning one from Lua replaces the current one with the value in slot 2.
			self.certificateHandler=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_downloadHandler(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			pushValue(l,true);
			// downloadHandler is how Lua reaches the response body once isDone is true; requests
			// built by Get come with one already attached.
			pushValue(l,self.downloadHandler);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_downloadHandler(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			UnityEngine.Networking.DownloadHandler v;
			checkType(l,2,out v);
			self.downloadHandler=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_responseCode(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			pushValue(l,true);
			// responseCode is the HTTP status as a long, for example 200 or 404.
			pushValue(l,self.responseCode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_error(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			pushValue(l,true);
			// error is a text description of a failure. Together with isNetworkError it lets Lua
			// tell a transport failure apart from an HTTP status such as 404.
			pushValue(l,self.error);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isNetworkError(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isNetworkError);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isDone(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			pushValue(l,true);
			// isDone becomes true once the request finishes, whether it succeeded or not; polling
			// it each frame is an alternative to waiting on the operation from SendWebRequest.
			pushValue(l,self.isDone);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_downloadedBytes(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			pushValue(l,true);
			// downloadedBytes is a ulong count of bytes received so far, and downloadProgress is a
			// float fraction of the transfer.
			pushValue(l,self.downloadedBytes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_downloadProgress(IntPtr l) {
		try {
			UnityEngine.Networking.UnityWebRequest self=(UnityEngine.Networking.UnityWebRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.downloadProgress);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Only static factories and instance members are added. The trailing true on the
		// properties marks them as instance members read through checkSelf. A null setter makes
		// responseCode, error, isNetworkError, isDone, downloadedBytes and downloadProgress
		// read-only.
		getTypeTable(l,"UnityEngine.Networking.UnityWebRequest");
		addMember(l,Get_s);
		addMember(l,Head_s);
		addMember(l,Post_s);
		addMember(l,SendWebRequest);
		addMember(l,GetResponseHeader);
		addMember(l,Dispose);
		addMember(l,"url",get_url,set_url,true);
		addMember(l,"timeout",get_timeout,set_timeout,true);
		addMember(l,"certificateHandler",get_certificateHandler,set_certificateHandler,true);
		addMember(l,"downloadHandler",get_downloadHandler,set_downloadHandler,true);
		addMember(l,"responseCode",get_responseCode,null,true);
		addMember(l,"error",get_error,null,true);
		addMember(l,"isNetworkError",get_isNetworkError,null,true);
		addMember(l,"isDone",get_isDone,null,true);
		addMember(l,"downloadedBytes",get_downloadedBytes,null,true);
		addMember(l,"downloadProgress",get_downloadProgress,null,true);
		// Because null is passed as the constructor, Lua can obtain requests only from Get, Head
		// or Post; no parent type is given.
		createTypeMetatable(l,null, typeof(UnityEngine.Networking.UnityWebRequest));
	}
}
