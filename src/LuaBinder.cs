/*
 * Registers all wrapped types with a Lua state in one call: four classes at the root, then those
 * in the Game, Coffee.UIExtensions and Core modules. The BeginModule and EndModule calls nest like
 * brackets, so each End closes the most recent Begin. The last End closes the root opened by
 * BeginModule(null).
 */
using System;
using LuaInterface;

public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		L.BeginModule(null);
		ToponSdkManagerWrap.Register(L);
		ToponInterstitialAdManagerWrap.Register(L);
		ToponRewardVideoManagerWrap.Register(L);
		UnionManagerWrap.Register(L);
		L.BeginModule("Game");
		Game_GlobalVarWrap.Register(L);
		Game_LuaManagerWrap.Register(L);
		Game_MonoSingleton_ToponSdkManagerWrap.Register(L);
		Game_MonoSingleton_UnionManagerWrap.Register(L);
		Game_GradientExWrap.Register(L);
		Game_GridsContainerWrap.Register(L);
		Game_PagesViewWrap.Register(L);
		Game_GuideHoleWrap.Register(L);
		Game_MoveDragWrap.Register(L);
		Game_PhotoProcessingWrap.Register(L);
		L.EndModule();
		// Two nested Begins give the dotted Lua path Coffee.UIExtensions, and two Ends close them.
		L.BeginModule("Coffee");
		L.BeginModule("UIExtensions");
		Coffee_UIExtensions_SoftMaskWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.BeginModule("Core");
		Core_Singleton_Game_LuaManagerWrap.Register(L);
		Core_Singleton_Game_GlobalConfigWrap.Register(L);
		Core_Singleton_Game_AppSDKConfigWrap.Register(L);
		Core_Singleton_Game_InstallAPKHelperWrap.Register(L);
		Core_Singleton_Game_MessageCenterWrap.Register(L);
		Core_Singleton_Game_ResourceManagerWrap.Register(L);
		Core_Singleton_ToponInterstitialAdManagerWrap.Register(L);
		Core_Singleton_ToponRewardVideoManagerWrap.Register(L);
		L.EndModule();
		L.EndModule();
	}
}
