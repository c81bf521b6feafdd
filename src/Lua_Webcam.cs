/*
 * Binds the Webcam component to Lua through SLua. The instance wrappers take the Webcam from the
 * self argument at stack index 1 and read any further arguments from index 2. Init_s is the static
 * entry point, which returns the Webcam produced by Webcam.Init under a parent Transform. Each
 * wrapper pushes true as a success flag before any result and reports exceptions through
 * error(l,e).
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Webcam : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetCallback(IntPtr l) {
		try {
			Webcam self=(Webcam)checkSelf(l);
			System.Action<System.String,System.String> callback;
			LuaDelegation.checkDelegate(l,2,out callback);
			self.SetCallback(callback);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int TakePhoto(IntPtr l) {
		try {
			Webcam self=(Webcam)checkSelf(l);
			self.TakePhoto();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OpenPhotoGallery(IntPtr l) {
		try {
			Webcam self=(Webcam)checkSelf(l);
			self.OpenPhotoGallery();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int MessageArrive(IntPtr l) {
		try {
			Webcam self=(Webcam)checkSelf(l);
			System.String message;
			checkType(l,2,out message);
			self.MessageArrive(message);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Init_s(IntPtr l) {
		try {
			UnityEngine.Transform parent;
			// Init_s is static, so its arguments start at index 1 instead of after a self
			// argument.
			checkType(l,1,out parent);
			System.Action<System.String,System.String> callback;
			LuaDelegation.checkDelegate(l,2,out callback);
			Webcam webcam=Webcam.Init(parent,callback);
			pushValue(l,true);
			pushValue(l,webcam);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Webcam");
		addMember(l,SetCallback);
		addMember(l,TakePhoto);
		addMember(l,OpenPhotoGallery);
		addMember(l,MessageArrive);
		addMember(l,Init_s);
		// Passing null as the constructor leaves Lua no direct way to create a Webcam, so Init_s
		// is the entry point; MonoBehaviour is registered as its base type.
		createTypeMetatable(l,null, typeof(Webcam),typeof(UnityEngine.MonoBehaviour));
	}
}
