/*
 * Gathers the registration methods of the Lua wrapper classes for game, Unity networking and HTTP
 * types into one list, so that a caller can pass a Lua state pointer to each in turn.
 */
namespace SLua {
	using System;
	using UnityEngine;
	[LuaBinder(3)]
	public class BindCustom {
		/// <summary>
		/// Each delegate takes the native Lua state pointer.
		/// </summary>
		public static Action<IntPtr>[] GetBindList() {
			// A new array is built on each call, so editing the returned array leaves later calls
			// unaffected; its 29 entries keep the order written here.
			Action<IntPtr>[] list= {
				Lua_MaxAdsManager.reg,
				Lua_MaxBannerUnit.reg,
				Lua_GZTimeUtil.reg,
				Lua_GZZipUtil.reg,
				Lua_GZPokerAI.reg,
				Lua_LuaPlayerCard.reg,
				Lua_CanvasAdapt.reg,
				Lua_GZColorHolder.reg,
				Lua_GZFloatHolder.reg,
				Lua_GZImageHolder.reg,
				Lua_GZLocalizationGameObject.reg,
				Lua_GZLocalizationImage.reg,
				Lua_GZLocalizationObject.reg,
				Lua_GZLocalizationRawImage.reg,
				Lua_GZLocalizationText.reg,
				Lua_GZMaterialHolder.reg,
				Lua_GZShadow.reg,
				Lua_GZVector3Holder.reg,
				Lua_LuaBehaviourEx.reg,
				Lua_KEngine_KResourceModule.reg,
				Lua_UnityEngine_Networking_UnityWebRequest.reg,
				Lua_UnityEngine_Networking_DownloadHandler.reg,
				Lua_UnityEngine_Networking_DownloadHandlerTexture.reg,
				Lua_UnityEngine_NetworkReachability.reg,
				Lua_UnityEngine_FontStyle.reg,
				Lua_UnityEngine_Networking_DownloadHandlerBuffer.reg,
				Lua_BestHTTP_HTTPRequest.reg,
				Lua_BestHTTP_HTTPMethods.reg,
				Lua_System_Uri.reg,
			};
			return list;
		}
	}
}
