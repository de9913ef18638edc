/* Stand-in for the Windows shell's taskbar as seen through user32.dll, for the Win32 class of
 * Soldevio.PTA2 under Mono (found for DllImport("user32.dll") as libuser32.so on LD_LIBRARY_PATH).
 * It holds one taskbar on a 1024x768 screen: a Shell_TrayWnd along the bottom, a TrayNotifyWnd in
 * its right end and one ToolbarWindow32 in that. A window handle is its index in the table below;
 * 0 is no window. */
#include <stdint.h>
#include <string.h>

typedef struct { int32_t left, top, right, bottom; } RECT;

static const struct { const char *class_name; intptr_t parent; RECT rect; } windows[] = {
	{ "", 0, { 0, 0, 0, 0 } },
	{ "Shell_TrayWnd", 0, { 0, 728, 1024, 768 } },
	{ "TrayNotifyWnd", 1, { 880, 730, 1022, 766 } },
	{ "ToolbarWindow32", 2, { 884, 732, 980, 764 } },
};
#define WINDOW_COUNT ((intptr_t)(sizeof windows / sizeof windows[0]))

/* The first child of parent after child_after whose class is class_name (top-level windows have
 * parent 0); the window name is not looked at. */
intptr_t FindWindowEx(intptr_t parent, intptr_t child_after, const char *class_name, const char *window_name)
{
	for (intptr_t handle = child_after + 1; handle < WINDOW_COUNT; handle++)
		if (windows[handle].parent == parent && class_name && strcmp(windows[handle].class_name, class_name) == 0)
			return handle;
	return 0;
}

intptr_t FindWindow(const char *class_name, const char *window_name)
{
	return FindWindowEx(0, 0, class_name, window_name);
}

int GetWindowRect(intptr_t handle, RECT *rect)
{
	if (handle <= 0 || handle >= WINDOW_COUNT) {
		memset(rect, 0, sizeof *rect);
		return 0;
	}
	*rect = windows[handle].rect;
	return 1;
}
