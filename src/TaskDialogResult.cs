/*
 * Names for the button id that TaskDialog.Show receives, such as 6 for Yes.
 */
namespace TaskDialogWrapper
{
    public enum TaskDialogResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Retry = 4,
        Yes = 6,
        No = 7,
        Close = 8
    }
}
