/*
 * Button flags combined by bitwise OR; YesNoCancel is 2 | 4 | 8 = 14, cast straight to the native
 * button argument.
 */
using System;

namespace TaskDialogWrapper
{
    [FlagsAttribute]
    public enum TaskDialogButtons
    {
        OK = 0x0001,
        Yes = 0x0002,
        No = 0x0004,
        Cancel = 0x0008,
        Retry = 0x0010,
        Close = 0x0020,
        OKCancel = OK | Cancel,
        YesNo = Yes | No,
        YesNoCancel = Yes | No | Cancel,
        RetryCancel = Retry | Cancel
    }
}
