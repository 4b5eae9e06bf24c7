/* Stand-in for Windows' dwmapi.dll (the Desktop Window Manager), which other systems lack.
   It draws nothing: composition is reported on, extending the frame is accepted, and
   DwmDefWindowProc leaves every message to the window's own WndProc. */

int DwmIsCompositionEnabled(int *enabled)
{
    *enabled = 1;
    return 0;
}

int DwmExtendFrameIntoClientArea(void *hwnd, const void *margins)
{
    return 0;
}

int DwmDefWindowProc(void *hwnd, int msg, void *wparam, void *lparam, void **result)
{
    *result = 0;
    return 0;
}
