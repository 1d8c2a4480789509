// Stands in for Il2CppInterop and the game's IL2CPP runtime, which can't be had here. A pointer is a GCHandle.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Common.Attributes
{
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
}

namespace Il2CppSystem.Collections.Generic
{
	public class List<T> : System.Collections.Generic.List<T>
	{
	}
}

namespace Il2CppInterop.Runtime
{
	public class Il2CppException : Exception
	{
		public static void RaiseExceptionIfNecessary(IntPtr exception)
		{
			if (exception != IntPtr.Zero)
			{
				throw new Il2CppException();
			}
		}
	}

	public static unsafe class IL2CPP
	{
		public static IntPtr Il2CppObjectBaseToPtr(object obj)
		{
			return GCHandle.ToIntPtr(GCHandle.Alloc(obj));
		}

		/// <summary>
		/// Ignores both flags, unlike Il2CppInterop, which uses them to read value types from the
		/// pointer.
		/// </summary>
		public static T PointerToValueGeneric<T>(IntPtr pointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
		{
			return (T)GCHandle.FromIntPtr(pointer).Target;
		}

		public static IntPtr GetIl2CppMethod<T>(string name)
		{
			return Il2CppObjectBaseToPtr(typeof(GameCode).GetMethod(name).MakeGenericMethod(typeof(T)));
		}

		/// <summary>
		/// Ignores obj and passes only args[0], unlike the IL2CPP runtime.
		/// </summary>
		public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** args, out IntPtr exception)
		{
			exception = IntPtr.Zero;
			try
			{
				return Il2CppObjectBaseToPtr(((MethodInfo)GCHandle.FromIntPtr(method).Target).Invoke(null, new[] { GCHandle.FromIntPtr((IntPtr)args[0]).Target }));
			}
			catch (TargetInvocationException thrown)
			{
				exception = Il2CppObjectBaseToPtr(thrown.InnerException);
				return IntPtr.Zero;
			}
		}
	}

	// The game's own compiled code.
	internal static class GameCode
	{
		public static T Pop<T>(System.Collections.Generic.List<T> list)
		{
			T item = list[list.Count - 1];
			list.RemoveAt(list.Count - 1);
			return item;
		}
	}
}
