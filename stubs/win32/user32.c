/* Stand-in for the few user32.dll calls of DuckLow's dialog watcher, for running under Mono.
   The stand-in shell raises no confirmation dialog, so there is never a window to find. */
#include <stdint.h>

void *FindWindow(const char *className, const char *windowName) { return 0; }

void *FindWindowEx(void *parent, void *childAfter, const char *className, const char *windowName) { return 0; }

int PostMessage(void *window, uint32_t message, int wParam, int lParam) { return 0; }

void *SetFocus(void *window) { return 0; }
