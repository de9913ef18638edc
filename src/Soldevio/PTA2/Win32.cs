/*
 * Imports user32 functions for finding windows and reading their screen bounds, and converts the
 * native RECT to a Rectangle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Soldevio.PTA2
{
	public static class Win32
	{
		[DllImport("user32.dll")]
		public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

		[DllImport("user32.dll")]
		public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

		/// <summary>
		/// Gets the child windows of class ToolbarWindow32, in window order.
		/// </summary>
		public static List<IntPtr> GetChildButtonWindows(IntPtr parentHandle)
		{
			var childHandles = new List<IntPtr>();
			IntPtr child = IntPtr.Zero;
			// Passing the previous handle as hwndChildAfter continues the search after it. The
			// first call passes zero to start at the first child, and a zero result ends the loop.
			while ((child = FindWindowEx(parentHandle, child, "ToolbarWindow32", null)) != IntPtr.Zero)
			{
				childHandles.Add(child);
			}
			return childHandles;
		}

		/// <summary>
		/// Sequential layout keeps the four ints in the order GetWindowRect writes them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct RECT
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;

			public bool HasSize()
			{
				return Right > Left && Bottom > Top;
			}

			public static explicit operator Rectangle(RECT rect)
			{
				// Right and Bottom are exclusive edges: {880, 730, 1022, 766} becomes
				// Rectangle(880, 730, 142, 36).
				return Rectangle.FromLTRB(rect.Left, rect.Top, rect.Right, rect.Bottom);
			}
		}
	}
}
