/*
 * Checks the main window's start-up state: its top menu and exit button, the Hakkında dialog's
 * text and how it closes, and the question asked when a changed workspace is closed. Dialogs
 * opened by handlers are answered by a Modal, in the order its answers are given.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MivoTro.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsMenusAndExitButton()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                MenuStrip menu = FormDriver.Get<MenuStrip>(form, "menuStrip_UstAnaMenu");
                Assert.Equal(new[] { "Dosya", "Araçlar", "Bilgi" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal("Çıkış", FormDriver.Get<Button>(form, "StatusBar_button_Exit").Text);
            }
        }

        [Fact]
        public void HakkindaShowsTheTitleAndVersionsAndItsButtonClosesIt()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                string shown = null;
                bool closed = false;
                // The action gathers the text of every control on the dialog. It hooks FormClosed
                // before pressing the button so that the close is seen, and Single fails unless
                // there is exactly one button.
                using (new Modal((Action<Form>)(about =>
                {
                    shown = string.Join("\n", about.Controls.Cast<Control>().Select(c => c.Text));
                    about.FormClosed += (s, e) => closed = true;
                    about.Controls.OfType<Button>().Single().PerformClick();
                })))
                {
                    FormDriver.Call(form, "hakkindaToolStripMenuItem_Click");
                }
                Assert.Contains(MainForm.PROGRAM_GUI_TITLE_STR, shown);
                Assert.Contains(MainForm.PROGRAM_FONT_VERSION_STR, shown);
                Assert.Contains(MainForm.PROGRAM_DEST_VERSION_STR, shown);
                Assert.True(closed);
            }
        }

        [Fact]
        public void ClosingAChangedWorkspaceAsksAndCancelKeepsTheWindowAndTheWork()
        {
            using (MainForm form = FormDriver.NewWorkspace())
            {
                MainForm._WorkspaceChanged = true;
                FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                Modal answers;
                using (answers = new Modal(DialogResult.Cancel))
                {
                    // The handler is called with the form as sender. Cancel on its question sets
                    // closing.Cancel, shows exactly one message box and leaves the workspace in
                    // place.
                    FormDriver.Call(form, "MainForm_FormClosing", form, closing);
                }
                Assert.True(closing.Cancel);
                Assert.Single(answers.Texts);
                Assert.NotNull(FormDriver.Workspace(form));

                // Evet, then the file dialog cancelled: closing, Yeni and Çıkış keep the unsaved work.
                polWorkspace kept = FormDriver.Workspace(form);
                closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // Each Modal holds a single Yes, so the file dialog that follows the question gets
                // the leftover Cancel.
                using (new Modal(DialogResult.Yes)) FormDriver.Call(form, "MainForm_FormClosing", form, closing);
                Assert.True(closing.Cancel);
                using (new Modal(DialogResult.Yes)) FormDriver.Call(form, "yeniToolStripMenuItem_Click");
                using (new Modal(DialogResult.Yes)) FormDriver.Call(form, "StatusBar_button_Exit_Click");
                Assert.Same(kept, FormDriver.Workspace(form));
                // The flag is static, so it is reset here to keep it from carrying over into later
                // tests run in the same process.
                MainForm._WorkspaceChanged = false;
            }
        }
    }
}
