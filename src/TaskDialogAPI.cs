/*
 * Binds the comctl32 TaskDialog export for TaskDialog.Show, which supplies literal strings and
 * widened button and icon values, then reads the pressed button id from the out slot.
 */
using System;
using System.Runtime.InteropServices;

namespace TaskDialogWrapper
{
    internal class TaskDialogAPI
    {
        /// <summary>
        /// PreserveSig returns the native HRESULT as the IntPtr rather than raising an exception.
        /// </summary>
        [DllImport("comctl32.dll", EntryPoint = "TaskDialog", CharSet = CharSet.Auto, PreserveSig = true)]
        internal static extern IntPtr TaskDialogVista(
            [In] IntPtr hWnd,
            [In] IntPtr hInstance,
            [In][MarshalAs(UnmanagedType.LPWStr)] string title,
            [In][MarshalAs(UnmanagedType.LPWStr)] string mainInstruction,
            [In][MarshalAs(UnmanagedType.LPWStr)] string content,
            [In] IntPtr buttons, [In] IntPtr icon,
            [Out] out int buttonsOut);

        private const int WM_USER = 0x0400;
    }
}
