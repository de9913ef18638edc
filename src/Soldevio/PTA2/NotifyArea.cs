/*
 * Locates the taskbar's notification area by window class and returns its screen rectangle, or
 * that of its first child button, returning Rectangle.Empty whenever a lookup along the way finds
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Soldevio.PTA2
{
	public class NotifyArea
	{
		/// <summary>
		/// Gets the rectangle of the current notify area.
		/// </summary>
		/// <returns>The <see cref="Rectangle"/> of the current notify area.</returns>
		public static Rectangle GetRectangle()
		{
			IntPtr trayHandle = Win32.FindWindow("Shell_TrayWnd", null);

			// Each lookup depends on the previous handle, so a zero handle ends the search at
			// once.
			if (trayHandle != IntPtr.Zero)
			{
				IntPtr notifyHandle = Win32.FindWindowEx(trayHandle, IntPtr.Zero, "TrayNotifyWnd", null);

				if (notifyHandle != IntPtr.Zero)
				{
					Win32.RECT rect;
					Win32.GetWindowRect(notifyHandle, out rect);

					// A rectangle without size is treated like a missing window.
					if (rect.HasSize())
					{
						return (Rectangle)rect;
					}
				}
			}

			// Callers can test against Rectangle.Empty to detect that no area was found.
			return Rectangle.Empty;
		}

		public static Rectangle GetButtonRectangle()
		{
			IntPtr trayHandle = Win32.FindWindow("Shell_TrayWnd", null);
			if (trayHandle == IntPtr.Zero)
			{
				return Rectangle.Empty;
			}

			IntPtr notifyHandle = Win32.FindWindowEx(trayHandle, IntPtr.Zero, "TrayNotifyWnd", null);
			if (notifyHandle == IntPtr.Zero)
			{
				return Rectangle.Empty;
			}

			// Only the first handle in the returned list is measured, so which button is chosen
			// depends on that list's order.
			List<IntPtr> childButtonHandles = Win32.GetChildButtonWindows(notifyHandle);
			if (childButtonHandles.Count == 0)
			{
				return Rectangle.Empty;
			}

			Win32.RECT rect;
			if (!Win32.GetWindowRect(childButtonHandles[0], out rect))
			{
				return Rectangle.Empty;
			}

			return (Rectangle)rect;
		}
	}
}
