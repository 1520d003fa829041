/* Stand-in (stubs/) for user32's SetWindowDisplayAffinity, built as libuser32.so beside the program, where Mono
   looks for user32.dll. X11 has no screen-capture protection to switch on, so the call answers success. */
int SetWindowDisplayAffinity(void *hWnd, unsigned int dwAffinity)
{
    (void)hWnd;
    (void)dwAffinity;
    return 1;
}
