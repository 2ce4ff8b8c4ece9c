/*
 * Exposes the SoftMask UI component to Lua through tolua. Register builds a Lua class table whose
 * methods and properties point at the static callbacks below. Each callback reads its arguments
 * from the Lua stack, calls the matching SoftMask member, pushes any result and returns how many
 * values it pushed. Every callback catches exceptions and turns them into Lua errors, so a bad
 * argument or a nil receiver reaches the script as an error. Register must run on a LuaState
 * before scripts can use these members.
 */
using System;
using LuaInterface;
using Coffee.UIExtensions;
using UnityEngine;
using UnityEngine.UI;

public class Coffee_UIExtensions_SoftMaskWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
       // Registers SoftMask with Mask as its base, so Lua treats it as deriving from Mask. Every
       // RegFunction and RegVar call must sit between BeginClass and EndClass.
       L.BeginClass(typeof(Coffee.UIExtensions.SoftMask), typeof(UnityEngine.UI.Mask));
		L.RegFunction("GetModifiedMaterial", GetModifiedMaterial);
		L.RegFunction("IsRaycastLocationValid", IsRaycastLocationValid);
		// __eq makes Lua's == on two wrapped objects call op_Equality, not compare the userdata by
		// identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("desamplingRate", get_desamplingRate, set_desamplingRate);
		L.RegVar("softness", get_softness, set_softness);
		L.RegVar("ignoreParent", get_ignoreParent, set_ignoreParent);
		L.RegVar("partOfParent", get_partOfParent, set_partOfParent);
		// A null setter leaves softMaskBuffer, hasChanged and parent readable but not assignable
		// from Lua.
		L.RegVar("softMaskBuffer", get_softMaskBuffer, null);
		L.RegVar("hasChanged", get_hasChanged, null);
		L.RegVar("parent", get_parent, null);
		L.EndClass();
    }

    /// <summary>
    /// Marks the method as a native callback so it can be handed to Lua under ahead-of-time
    /// compilation; every callback in this class carries it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetModifiedMaterial(System.IntPtr L)
    {
		try
		{
			// Exactly two stack values are required: the SoftMask in slot 1, which is the receiver
			// of a colon call, and the base material in slot 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Coffee.UIExtensions.SoftMask obj = (Coffee.UIExtensions.SoftMask)LuaInterface.ToLua.CheckObject<Coffee.UIExtensions.SoftMask>(L, 1);
			UnityEngine.Material arg0 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 2);
			UnityEngine.Material o = obj.GetModifiedMaterial(arg0);
			LuaInterface.ToLua.Push(L, o);
			// Returns 1 because one value, the modified material, was pushed.
			return 1;
		}
		catch (Exception e)
		{
			// Turns the exception into a Lua error so it does not unwind into the native caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IsRaycastLocationValid(System.IntPtr L)
    {
		try
		{
			// The stack height counts the receiver too, so mask:IsRaycastLocationValid(pos, cam)
			// gives 3 and selects the two-argument overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                Coffee.UIExtensions.SoftMask obj = (Coffee.UIExtensions.SoftMask)LuaInterface.ToLua.CheckObject<Coffee.UIExtensions.SoftMask>(L, 1);
                UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
                UnityEngine.Camera arg1 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
                bool o = obj.IsRaycastLocationValid(arg0, arg1);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 5)
            {
                // Five values select the overload that also takes a Graphic in slot 4 and an int
                // array in slot 5.
                Coffee.UIExtensions.SoftMask obj = (Coffee.UIExtensions.SoftMask)LuaInterface.ToLua.CheckObject<Coffee.UIExtensions.SoftMask>(L, 1);
                UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
                UnityEngine.Camera arg1 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
                UnityEngine.UI.Graphic arg2 = (UnityEngine.UI.Graphic)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Graphic>(L, 4);
                int[] arg3 = LuaInterface.ToLua.CheckNumberArray<int>(L, 5);
                bool o = obj.IsRaycastLocationValid(arg0, arg1, arg2, arg3);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            
            // Any other count, such as 4 when only the Graphic is given, matches no overload and
            // raises a Lua error naming the method.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Coffee.UIExtensions.SoftMask.IsRaycastLocationValid");
			
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int op_Equality(System.IntPtr L)
    {
		try
		{
			// Both operands are read without a type check and cast to UnityEngine.Object, so the
			// comparison uses Unity's overloaded ==. Under that operator a destroyed object equals
			// null, and a value that is not a Unity object fails the cast and lands in the catch.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_desamplingRate(System.IntPtr L)
    {
        // o is declared outside the try so the catch can pass whatever was read from slot 1, along
        // with a nil-index message, to toluaL_exception. Every getter and setter below follows the
        // same pattern.
        object o = null;

		try
		{
			// The receiver is read unchecked; if slot 1 is nil the cast still succeeds, but the
			// member access throws and the catch reports it.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Coffee.UIExtensions.SoftMask.DesamplingRate ret = ((Coffee.UIExtensions.SoftMask)o).desamplingRate;
			// The enum value goes through the generic Push, not a number push.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index desamplingRate on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_softness(System.IntPtr L)
    {
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((Coffee.UIExtensions.SoftMask)o).softness;
			// softness reaches Lua as a plain number.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index softness on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_ignoreParent(System.IntPtr L)
    {
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((Coffee.UIExtensions.SoftMask)o).ignoreParent;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreParent on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_partOfParent(System.IntPtr L)
    {
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((Coffee.UIExtensions.SoftMask)o).partOfParent;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index partOfParent on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_softMaskBuffer(System.IntPtr L)
    {
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.RenderTexture ret = ((Coffee.UIExtensions.SoftMask)o).softMaskBuffer;
			// The render texture is pushed as an object reference, whatever the property returns.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index softMaskBuffer on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_hasChanged(System.IntPtr L)
    {
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((Coffee.UIExtensions.SoftMask)o).hasChanged;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hasChanged on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_parent(System.IntPtr L)
    {
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Coffee.UIExtensions.SoftMask ret = ((Coffee.UIExtensions.SoftMask)o).parent;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index parent on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_desamplingRate(System.IntPtr L)
    {
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Coffee.UIExtensions.SoftMask obj = (Coffee.UIExtensions.SoftMask)o;
			// The new value in slot 2 is type-checked against the DesamplingRate enum before it is
			// assigned.
			Coffee.UIExtensions.SoftMask.DesamplingRate arg0 = (Coffee.UIExtensions.SoftMask.DesamplingRate)LuaInterface.ToLua.CheckObject(L, 2, typeof(Coffee.UIExtensions.SoftMask.DesamplingRate));
			obj.desamplingRate = arg0;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index desamplingRate on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_softness(System.IntPtr L)
    {
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Coffee.UIExtensions.SoftMask obj = (Coffee.UIExtensions.SoftMask)o;
			// luaL_checknumber rejects non-numbers and yields a double, which is narrowed to float
			// here; for example, 0.3 from Lua is stored as the nearest float value.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.softness = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index softness on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ignoreParent(System.IntPtr L)
    {
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Coffee.UIExtensions.SoftMask obj = (Coffee.UIExtensions.SoftMask)o;
			// Slot 2 is checked as a boolean before it is assigned.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ignoreParent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreParent on a nil value");
		}
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_partOfParent(System.IntPtr L)
    {
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Coffee.UIExtensions.SoftMask obj = (Coffee.UIExtensions.SoftMask)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.partOfParent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index partOfParent on a nil value");
		}
    }
}
