/*
 * Icon values that Show casts straight to the native icon pointer.
 */
namespace TaskDialogWrapper
{
    public enum TaskDialogIcon
    {
        None = 0,
        Warning = 0xFFFF,
        Question = 0x0066,
        Error = 0xFFFE,
        Information = 0xFFFD,
        Shield = 0xFFFC,
    };
}
