/*
 * Gives Lua control of a CLoopScrollView MonoBehaviour through four methods, read-write access to
 * its configuration fields, and write-only access to two delegate fields. Every accessor reads the
 * component from index 1. Setters convert index 2 to the field's C# type before assigning it:
 * Int32 for counts and sizes, GameObject or Transform for parents, Vector3 for the start position,
 * an enum number for the direction. Init wires both delegate parameters from Lua functions at
 * once. The OnItemInit and OnItemRecycle setters let Lua assign, add or remove one handler at a
 * time.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_CLoopScrollView : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Init(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			System.Int32 a1;
			// Init takes an Int32 at index 2 and then two DelegateHandler callbacks at indices 3
			// and 4, each built from a Lua function by checkDelegate. The operation codes that
			// checkDelegate returns are not used here.
			checkType(l,2,out a1);
			CLoopScrollView.DelegateHandler a2;
			checkDelegate(l,3,out a2);
			CLoopScrollView.DelegateHandler a3;
			checkDelegate(l,4,out a3);
			self.Init(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GotoIndex(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			// Both integers are passed in stack order, and GotoIndex itself decides what each one
			// means.
			self.GotoIndex(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Clear(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.Clear(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetEnDisable(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			// SetEnDisable reads nothing but self and returns only the success flag.
			self.SetEnDisable();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_itemPrefab(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			pushValue(l,true);
			// Getters push true and then the field value, so Lua receives two results for each
			// read.
			pushValue(l,self.itemPrefab);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_itemPrefab(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			// Replacing itemPrefab changes only the field; this wrapper does not touch items
			// already created.
			self.itemPrefab=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_itemsList(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemsList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_itemsList(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			System.Collections.Generic.List<CLoopItemObject> v;
			// checkType must find a List<CLoopItemObject> at index 2. The field is then replaced
			// outright, not merged with the old list.
			checkType(l,2,out v);
			self.itemsList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_maxCount(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_maxCount(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The count is stored as given; this wrapper does no range check.
			self.maxCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_scrollView(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scrollView);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_scrollView(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			UIScrollView v;
			// The value at index 2 must convert to UIScrollView, and it overwrites whatever the
			// field held before.
			checkType(l,2,out v);
			self.scrollView=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_itemParent(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemParent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_itemParent(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			// itemParent takes a GameObject, while poolParent below takes a Transform, so Lua must
			// pass the matching object type to each setter.
			self.itemParent=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_poolParent(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.poolParent);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_poolParent(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			UnityEngine.Transform v;
			checkType(l,2,out v);
			self.poolParent=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_OnItemInit(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			CLoopScrollView.DelegateHandler v;
			// checkDelegate reports how Lua wants the delegate changed. 0 assigns it and replaces
			// every existing handler, 1 appends it with +=, and 2 removes it with -=.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.OnItemInit=v;
			else if(op==1) self.OnItemInit+=v;
			else if(op==2) self.OnItemInit-=v;
			// Any other op value leaves OnItemInit unchanged, yet the wrapper still returns true.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_OnItemRecycle(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			CLoopScrollView.DelegateHandler v;
			// OnItemRecycle uses the same op codes as OnItemInit: 0 assigns, 1 adds, 2 removes.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.OnItemRecycle=v;
			else if(op==1) self.OnItemRecycle+=v;
			else if(op==2) self.OnItemRecycle-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_arrangeDirection(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			pushValue(l,true);
			// The enum is pushed as its integer value, so Lua sees a number rather than a name.
			pushEnum(l,(int)self.arrangeDirection);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_arrangeDirection(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			CLoopScrollView.ArrangeDirection v;
			// checkEnum converts the Lua number at index 2 back into ArrangeDirection, mirroring
			// the int cast in the getter.
			checkEnum(l,2,out v);
			self.arrangeDirection=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_itemStartPos(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemStartPos);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_itemStartPos(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			UnityEngine.Vector3 v;
			// Vector3 is a struct, so the value read at index 2 is copied into the field, and
			// later changes on the Lua side do not reach itemStartPos.
			checkType(l,2,out v);
			self.itemStartPos=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_rowNum(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.rowNum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_rowNum(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// rowNum and maxRowNum are plain Int32 fields; this setter and its neighbour store
			// each one without relating it to the other.
			self.rowNum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_maxRowNum(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxRowNum);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_maxRowNum(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxRowNum=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_height(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.height);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_height(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// height and width are Int32 fields that are set independently of each other.
			self.height=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_width(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.width);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_width(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.width=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_eventID(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.eventID);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_eventID(IntPtr l) {
		try {
			CLoopScrollView self=(CLoopScrollView)checkSelf(l);
			System.String v;
			// eventID is a plain string field, assigned directly from index 2.
			checkType(l,2,out v);
			self.eventID=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"CLoopScrollView");
		addMember(l,Init);
		addMember(l,GotoIndex);
		addMember(l,Clear);
		addMember(l,SetEnDisable);
		// Each property row gives a Lua name, a getter, a setter and true to mark an instance
		// member. The Lua names match the C# field names exactly.
		addMember(l,"itemPrefab",get_itemPrefab,set_itemPrefab,true);
		addMember(l,"itemsList",get_itemsList,set_itemsList,true);
		addMember(l,"maxCount",get_maxCount,set_maxCount,true);
		addMember(l,"scrollView",get_scrollView,set_scrollView,true);
		addMember(l,"itemParent",get_itemParent,set_itemParent,true);
		addMember(l,"poolParent",get_poolParent,set_poolParent,true);
		// The getter is null, so Lua can set these two delegate fields but cannot read them back.
		addMember(l,"OnItemInit",null,set_OnItemInit,true);
		addMember(l,"OnItemRecycle",null,set_OnItemRecycle,true);
		// arrangeDirection crosses to Lua as a number through the enum getter and setter above.
		addMember(l,"arrangeDirection",get_arrangeDirection,set_arrangeDirection,true);
		addMember(l,"itemStartPos",get_itemStartPos,set_itemStartPos,true);
		addMember(l,"rowNum",get_rowNum,set_rowNum,true);
		addMember(l,"maxRowNum",get_maxRowNum,set_maxRowNum,true);
		addMember(l,"height",get_height,set_height,true);
		addMember(l,"width",get_width,set_width,true);
		addMember(l,"eventID",get_eventID,set_eventID,true);
		// No constructor is supplied, so Lua works only with CLoopScrollView components obtained
		// elsewhere. The MonoBehaviour parent lets inherited members resolve through that binding.
		createTypeMetatable(l,null, typeof(CLoopScrollView),typeof(UnityEngine.MonoBehaviour));
	}
}
