/*
 * Shows a Windows task dialog through one native call and returns the button the user pressed.
 * Each Show overload fills in the full argument list of TaskDialogAPI.TaskDialogVista, using empty
 * strings for texts it does not take and zero for buttons, icon or owner it does not take, then
 * casts the integer written to the out argument to TaskDialogResult. The overloads keep no state,
 * so they can be called in any order. Overloads taking an IWin32Window parent the dialog to that
 * window's handle; the rest pass a zero handle.
 */
using System;
using System.Windows.Forms;

namespace TaskDialogWrapper
{
    public static class TaskDialog
    {
        #region Methods

        /// <summary>
        /// The fullest overload; the others are this call with arguments left out. owner must not
        /// be null, since its Handle is read before the native call.
        /// </summary>
        public static TaskDialogResult Show(IWin32Window owner, string title, string mainInstruction, string content, TaskDialogButtons buttons, TaskDialogIcon icon)
        {
            // Starts at zero, which maps to TaskDialogResult.None; the native call's out argument
            // replaces it.
            int iNativeTaskDialogResult = 0;
            // hInstance is zero, so title and texts are taken as literal strings. The icon is
            // passed as its raw value, widened to a pointer.
            TaskDialogAPI.TaskDialogVista(owner.Handle, IntPtr.Zero, title, mainInstruction, content, (IntPtr)buttons, (IntPtr)icon, out iNativeTaskDialogResult);
            // The native return value is not read; the result is only the out button id, cast
            // directly, so 6 becomes TaskDialogResult.Yes. An id with no matching member still
            // casts, giving an unnamed enum value.
            return (TaskDialogResult)iNativeTaskDialogResult;
        }

        public static TaskDialogResult Show(IWin32Window owner, string mainInstruction, string content, TaskDialogButtons buttons, TaskDialogIcon icon)
        {
            int iNativeTaskDialogResult = 0;
            // An empty title is passed in place of one the caller did not give.
            TaskDialogAPI.TaskDialogVista(owner.Handle, IntPtr.Zero, string.Empty, mainInstruction, content, (IntPtr)buttons, (IntPtr)icon, out iNativeTaskDialogResult);
            return (TaskDialogResult)iNativeTaskDialogResult;
        }

        public static TaskDialogResult Show(IWin32Window owner, string mainInstruction, TaskDialogButtons buttons, TaskDialogIcon icon)
        {
            int iNativeTaskDialogResult = 0;
            TaskDialogAPI.TaskDialogVista(owner.Handle, IntPtr.Zero, string.Empty, mainInstruction, string.Empty, (IntPtr)buttons, (IntPtr)icon, out iNativeTaskDialogResult);
            return (TaskDialogResult)iNativeTaskDialogResult;
        }

        public static TaskDialogResult Show(IWin32Window owner, string mainInstruction, TaskDialogButtons buttons)
        {
            int iNativeTaskDialogResult = 0;
            // Zero is passed for the icon, the same value as TaskDialogIcon.None.
            TaskDialogAPI.TaskDialogVista(owner.Handle, IntPtr.Zero, string.Empty, mainInstruction, string.Empty, (IntPtr)buttons, IntPtr.Zero, out iNativeTaskDialogResult);
            return (TaskDialogResult)iNativeTaskDialogResult;
        }

        public static TaskDialogResult Show(IWin32Window owner, string title, string mainInstruction)
        {
            int iNativeTaskDialogResult = 0;
            // Zero for buttons means no flag from TaskDialogButtons is set, and zero for the icon
            // matches TaskDialogIcon.None.
            TaskDialogAPI.TaskDialogVista(owner.Handle, IntPtr.Zero, title, mainInstruction, string.Empty, IntPtr.Zero, IntPtr.Zero, out iNativeTaskDialogResult);
            return (TaskDialogResult)iNativeTaskDialogResult;
        }

        public static TaskDialogResult Show(IWin32Window owner, string mainInstruction)
        {
            int iNativeTaskDialogResult = 0;
            TaskDialogAPI.TaskDialogVista(owner.Handle, IntPtr.Zero, string.Empty, mainInstruction, string.Empty, IntPtr.Zero, IntPtr.Zero, out iNativeTaskDialogResult);
            return (TaskDialogResult)iNativeTaskDialogResult;
        }

        /// <summary>
        /// From here on the overloads mirror the ones above but pass IntPtr.Zero as the owner
        /// handle, so the dialog gets no parent window.
        /// </summary>
        public static TaskDialogResult Show(string title, string mainInstruction, string content, TaskDialogButtons buttons, TaskDialogIcon icon)
        {
            int iNativeTaskDialogResult = 0;
            // Buttons are widened from the flag bits, so OKCancel reaches the call as 1 | 8 = 9.
            TaskDialogAPI.TaskDialogVista(IntPtr.Zero, IntPtr.Zero, title, mainInstruction, content, (IntPtr)buttons, (IntPtr)icon, out iNativeTaskDialogResult);
            return (TaskDialogResult)iNativeTaskDialogResult;
        }

        public static TaskDialogResult Show(string mainInstruction, string content, TaskDialogButtons buttons, TaskDialogIcon icon)
        {
            int iNativeTaskDialogResult = 0;
            TaskDialogAPI.TaskDialogVista(IntPtr.Zero, IntPtr.Zero, string.Empty, mainInstruction, content, (IntPtr)buttons, (IntPtr)icon, out iNativeTaskDialogResult);
            return (TaskDialogResult)iNativeTaskDialogResult;
        }

        public static TaskDialogResult Show(string mainInstruction, TaskDialogButtons buttons, TaskDialogIcon icon)
        {
            int iNativeTaskDialogResult = 0;
            TaskDialogAPI.TaskDialogVista(IntPtr.Zero, IntPtr.Zero, string.Empty, mainInstruction, string.Empty, (IntPtr)buttons, (IntPtr)icon, out iNativeTaskDialogResult);
            return (TaskDialogResult)iNativeTaskDialogResult;
        }

        public static TaskDialogResult Show(string mainInstruction, TaskDialogButtons buttons)
        {
            int iNativeTaskDialogResult = 0;
            TaskDialogAPI.TaskDialogVista(IntPtr.Zero, IntPtr.Zero, string.Empty, mainInstruction, string.Empty, (IntPtr)buttons, IntPtr.Zero, out iNativeTaskDialogResult);
            return (TaskDialogResult)iNativeTaskDialogResult;
        }

        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            int iNativeTaskDialogResult = 0;
            TaskDialogAPI.TaskDialogVista(IntPtr.Zero, IntPtr.Zero, title, mainInstruction, string.Empty, IntPtr.Zero, IntPtr.Zero, out iNativeTaskDialogResult);
            return (TaskDialogResult)iNativeTaskDialogResult;
        }

        public static TaskDialogResult Show(string mainInstruction)
        {
            int iNativeTaskDialogResult = 0;
            // Only the main instruction is set; title, content, buttons and icon are all empty or
            // zero.
            TaskDialogAPI.TaskDialogVista(IntPtr.Zero, IntPtr.Zero, string.Empty, mainInstruction, string.Empty, IntPtr.Zero, IntPtr.Zero, out iNativeTaskDialogResult);
            return (TaskDialogResult)iNativeTaskDialogResult;
        }

        #endregion Methods
    }
}
