namespace SLua {
	using System;
	using UnityEngine;
	/// <summary>
	/// The binder attribute's argument is the value SLua uses to tell this custom list apart from
	/// its other generated binder lists when it gathers them at startup.
	/// </summary>
	[LuaBinder(3)]
	public class BindCustom {
		/// <summary>
		/// Each entry takes the native Lua state pointer and registers one type's metatable and
		/// members into that state. Run this only on a live state, since the pointers are used
		/// directly.
		/// </summary>
		public static Action<IntPtr>[] GetBindList() {
			// Entries run in array order, so a type whose registration depends on another being
			// present, such as a derived type needing its base, must come after it. Listing the
			// same type twice would register it again.
			Action<IntPtr>[] list= {
				Lua_MaxAdsManager.reg,
				Lua_MaxBannerUnit.reg,
				Lua_MaxInterstitialUnit.reg,
				Lua_MaxRewardUnit.reg,
				Lua_GZBestHttp.reg,
				Lua_GZDataUtil.reg,
				Lua_GZDelegateToEvent.reg,
				Lua_GZDownloader.reg,
				Lua_GZFTPDownloader.reg,
				Lua_GZRegexUtil.reg,
				Lua_GZTimeUtil.reg,
				Lua_GZZipUtil.reg,
				Lua_GlobalConfig.reg,
				Lua_BuildNameType.reg,
				Lua_GlobalParams.reg,
				Lua_GZFileUtil.reg,
				Lua_GZEventHandlerBase.reg,
				Lua_GZIBeginDragHandler.reg,
				Lua_GZICancelHandler.reg,
				Lua_GZIDeselectHandler.reg,
				Lua_GZIDragHandler.reg,
				Lua_GZIDropHandler.reg,
				Lua_GZIEndDragHandler.reg,
				Lua_GZIInitializePotentialDragHandler.reg,
				Lua_GZIMoveHandler.reg,
				Lua_GZIPointerClickHandler.reg,
				Lua_GZIPointerDownHandler.reg,
				Lua_GZIPointerEnterHandler.reg,
				Lua_GZIPointerExitHandler.reg,
				Lua_GZIPointerUpHandler.reg,
				Lua_GZIScrollHandler.reg,
				Lua_GZISelectHandler.reg,
				Lua_GZISubmitHandler.reg,
				Lua_GZIUpdateSelectedHandler.reg,
				Lua_RAppsFlyer.reg,
				Lua_TELMERIXNativeController.reg,
				Lua_TELMERIXNativeCBInfo.reg,
				Lua_TELMERIXSocketClient.reg,
				Lua_GZMultiPrefabSV.reg,
				Lua_IOptimizedItem.reg,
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
				Lua_GZMeshCombineBatch.reg,
				Lua_GZScaleParticles.reg,
				Lua_GZShadow.reg,
				Lua_GZVector3Holder.reg,
				Lua_LinkButton.reg,
				Lua_LuaBehaviourEx.reg,
				Lua_ReferenceCollector.reg,
				Lua_KEngine_Log.reg,
				Lua_KSFramework_Cookie.reg,
				Lua_KEngine_KResourceModule.reg,
				Lua_KEngine_AssetBundleLoader.reg,
				Lua_KEngine_LoaderMode.reg,
				Lua_KEngine_KHttpDownloader.reg,
				Lua_DG_Tweening_DOTween.reg,
				Lua_DG_Tweening_ShortcutExtensions.reg,
				Lua_DG_Tweening_DOTweenModuleUI.reg,
				Lua_DG_Tweening_TweenSettingsExtensions.reg,
				Lua_DG_Tweening_Ease.reg,
				Lua_DG_Tweening_LoopType.reg,
				Lua_UnityEngine_Networking_UnityWebRequest.reg,
				Lua_UnityEngine_Networking_DownloadHandler.reg,
				Lua_UnityEngine_Networking_DownloadHandlerTexture.reg,
				Lua_UnityEngine_NetworkReachability.reg,
				Lua_UnityEngine_FontStyle.reg,
				Lua_Spine_Unity_SkeletonGraphic.reg,
				Lua_UnityEngine_ScreenOrientation.reg,
				Lua_UnityEngine_Networking_UploadHandlerRaw.reg,
				Lua_UnityEngine_Networking_DownloadHandlerBuffer.reg,
				Lua_DG_Tweening_RotateMode.reg,
				Lua_BestHTTP_HTTPRequest.reg,
				Lua_BestHTTP_HTTPMethods.reg,
				Lua_System_Uri.reg,
			};
			// A fresh array is built on every call, so callers may keep or alter the result
			// without affecting later calls.
			return list;
		}
	}
}
