using System;
using System.Runtime.InteropServices;
using UnityEngine;

/// <summary>
/// The Win32 message box (user32 MessageBoxW) of the PC channels. Where there is no user32, as on
/// this machine, the box's caption and text are logged and it answers IDOK (1).
/// </summary>
public static class Message
{
    [DllImport("user32.dll", CharSet = CharSet.Unicode, EntryPoint = "MessageBoxW")]
    static extern int MessageBoxW(IntPtr hWnd, string text, string caption, int type);

    public static int MessageBox(IntPtr hWnd, string text, string caption, int type)
    {
        if (OperatingSystem.IsWindows())
        {
            return MessageBoxW(hWnd, text, caption, type);
        }
        Debug.Log("MessageBox " + caption + ": " + text);
        return 1;
    }
}
