/*
 * These tests set TASKDIALOG_PRESS to a button name, call a TaskDialog.Show overload through
 * Press, and check that the returned TaskDialogResult matches. They cover an unowned dialog, a
 * dialog owned by a Form, a message-only call with no button flags, and a press of a button the
 * dialog does not offer.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace TaskDialogWrapper.Tests
{
    /// <summary>
    /// Each test presses its button through the comctl32 stand-in's TASKDIALOG_PRESS. One class, so
    /// the tests, which share the process's environment, run one at a time.
    /// </summary>
    public class TaskDialogTests
    {
        private static TaskDialogResult Press(string button, Func<TaskDialogResult> show)
        {
            Environment.SetEnvironmentVariable("TASKDIALOG_PRESS", button);
            try
            {
                return show();
            }
            finally
            {
                // Clearing the variable in finally means a throwing or failing show cannot leave a
                // press behind for the next test.
                Environment.SetEnvironmentVariable("TASKDIALOG_PRESS", null);
            }
        }

        [Fact]
        public void UnownedDialogReturnsThePressedButton()
        {
            Assert.Equal(TaskDialogResult.No, Press("No", () => TaskDialog.Show("Save", "Save changes?", "Unsaved edits are lost.", TaskDialogButtons.YesNoCancel, TaskDialogIcon.Warning)));
        }

        [Fact]
        public void OwnedDialogReturnsThePressedButton()
        {
            using (Form owner = new Form())
            {
                Assert.Equal(TaskDialogResult.Retry, Press("Retry", () => TaskDialog.Show(owner, "Connection", "Server not answering", "Try again?", TaskDialogButtons.RetryCancel, TaskDialogIcon.Error)));
            }
        }

        [Fact]
        public void MessageWithoutButtonFlagsOffersOK()
        {
            // The message-only overload passes no button flags, yet OK is expected back.
            Assert.Equal(TaskDialogResult.OK, Press("OK", () => TaskDialog.Show("Done.")));
        }

        [Fact]
        public void ButtonNotOnOfferLeavesNone()
        {
            // Yes is not part of OKCancel, so the press matches nothing and None is expected.
            Assert.Equal(TaskDialogResult.None, Press("Yes", () => TaskDialog.Show("Continue?", TaskDialogButtons.OKCancel)));
        }
    }
}
