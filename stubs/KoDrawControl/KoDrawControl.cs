// Stand-in for the drawing ActiveX control, a Windows program that can't be had here: the managed
// part over the native COM object in KoDrawControl.c. It creates a control, raises its events, and
// takes the step that Mono's runtime lacks by creating the event provider for a control.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using KoDrawLib;
namespace StandIn
{
	public static class KoDrawControl
	{
		[DllImport("KoDrawControl")]
		static extern IntPtr kodraw_create();
		[DllImport("KoDrawControl")]
		static extern int kodraw_raise(IntPtr control, int index, IntPtr[] args, int argc);

		/// <summary>
		/// A new control, as the runtime's wrapper over the native object.
		/// </summary>
		public static object Create()
		{
			IntPtr unknown = kodraw_create();
			object control = Marshal.GetObjectForIUnknown(unknown);
			Marshal.Release(unknown);
			return control;
		}

		/// <summary>
		/// The control's events. On Windows the cast of the control to _DKoDrawEvents_Event does
		/// this: it creates, for that control, the provider that the interface's
		/// ComEventInterfaceAttribute names.
		/// </summary>
		public static _DKoDrawEvents_Event Events(object control)
		{
			Type provider = typeof(_DKoDrawEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
			return (_DKoDrawEvents_Event)Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { control }, null);
		}

		/// <summary>
		/// Raises the event of that name with its arguments, ints and strings, on every advised
		/// sink, and gives back how many sinks it called.
		/// </summary>
		public static int Raise(object control, string eventName, params object[] args)
		{
			int index = typeof(_DKoDrawEvents).GetMethod(eventName).GetCustomAttribute<DispIdAttribute>().Value - 1;
			IntPtr[] values = new IntPtr[args.Length];
			for (int i = 0; i < args.Length; i++)
			{
				values[i] = args[i] is int n ? new IntPtr(n) : Marshal.StringToBSTR((string)args[i]);
			}
			IntPtr unknown = Marshal.GetIUnknownForObject(control);
			try
			{
				return kodraw_raise(unknown, index, values, values.Length);
			}
			finally
			{
				Marshal.Release(unknown);
				for (int i = 0; i < args.Length; i++)
				{
					if (!(args[i] is int))
					{
						Marshal.FreeBSTR(values[i]);
					}
				}
			}
		}
	}
}
