using System;
using System.Windows.Forms;

namespace TaskDialogWrapper.Example
{
    /// <summary>
    /// Example title mainInstruction content buttons icon [owned]: shows one task dialog, owned by a
    /// new Form when the sixth argument is "owned", and writes the pressed button.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            TaskDialogButtons buttons = (TaskDialogButtons)Enum.Parse(typeof(TaskDialogButtons), args[3]);
            TaskDialogIcon icon = (TaskDialogIcon)Enum.Parse(typeof(TaskDialogIcon), args[4]);
            TaskDialogResult result;
            if (args.Length > 5 && args[5] == "owned")
            {
                using (Form owner = new Form())
                {
                    result = TaskDialog.Show(owner, args[0], args[1], args[2], buttons, icon);
                }
            }
            else
            {
                result = TaskDialog.Show(args[0], args[1], args[2], buttons, icon);
            }
            Console.WriteLine(result);
        }
    }
}
