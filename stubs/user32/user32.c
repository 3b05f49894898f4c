/* Stand-in for Win32's AnimateWindow (user32.dll), which Mono does not have.
   Built as libuser32.so beside the program; it shows no animation and reports success. */
int AnimateWindow(void *hwnd, unsigned int time, unsigned int flags)
{
    (void)hwnd; (void)time; (void)flags;
    return 1;
}
