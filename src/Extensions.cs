/*
 * Pops an element from an IL2CPP list by invoking the native static Pop method through the
 * runtime, passing the list's pointer as its only argument, rethrowing any native exception and
 * converting the returned pointer back to T.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace JSON
{
	public static class Extensions
	{
		private static readonly IntPtr NativeMethodInfoPtr_Pop_Public_Static_T_List_1_T_0;

		public unsafe static T Pop<T>(this Il2CppSystem.Collections.Generic.List<T> list)
		{
			IntPtr intPtr;
			void** value = stackalloc void*[1];
			*value = (void*)IL2CPP.Il2CppObjectBaseToPtr(list);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(Extensions.MethodInfoStoreGeneric_Pop_Public_Static_T_List_1_T_0<T>.Pointer, IntPtr.Zero, (void**)value, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return IL2CPP.PointerToValueGeneric<T>(intPtr2, false, true);
		}

		private sealed class MethodInfoStoreGeneric_Pop_Public_Static_T_List_1_T_0<T>
		{
			/// <summary>
			/// The static initializer runs once per closed type T, so each element type looks up
			/// and caches its own method pointer on first use.
			/// </summary>
			internal static IntPtr Pointer = IL2CPP.GetIl2CppMethod<T>("Pop");
		}
	}
}
