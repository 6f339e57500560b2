// Stand-in for the Windows user32/gdi32/Shcore calls the code P/Invokes (mapped by <dllmap> in App.config).
#include <stdint.h>
typedef struct { int Left, Top, Right, Bottom; } RECT;

// No window manager access: window calls do nothing and report success.
intptr_t SetWindowPos(void *hWnd, void *after, int x, int y, int cx, int cy, unsigned int flags) { return 1; }
int GetWindowRect(void *hWnd, RECT *r) { r->Left = r->Top = r->Right = r->Bottom = 0; return 1; }
intptr_t SendMessage(void *hWnd, int msg, intptr_t wParam, intptr_t lParam) { return 0; }
int ReleaseCapture(void) { return 1; }
int ShowWindowAsync(void *hWnd, int cmdShow) { return 1; }
int SetForegroundWindow(void *hWnd) { return 1; }
// LOGPIXELSX (88) / LOGPIXELSY (90): the display's DPI, 96 under Xvfb.
int GetDeviceCaps(void *hdc, int index) { return index == 88 || index == 90 ? 96 : 0; }
int SetProcessDpiAwareness(unsigned int awareness) { return 0; }
