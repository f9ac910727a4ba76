/*
 * Drives the destination menu handlers of the editor tab on a fresh form: deleting one
 * destination, a range or all of them, pasting a copied destination onto, before or after the
 * active one, and pasting a copied range at a chosen slot. Each case checks the workspace slots
 * and the number list in the combo box. Where a dialog refuses, it also checks the message text
 * that Modal collected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MivoTro.Tests
{
    /// <summary>
    /// The Varışlar menu of Varış Editörü, with its range dialogs.
    /// </summary>
    public class DestinationMenuTests
    {
        private static MainForm EditorWith(params string[] numbers)
        {
            MainForm form = FormDriver.NewWorkspace();
            FormDriver.Get<TabControl>(form, "tabControl_AnaTab").SelectedIndex = 1;
            foreach (string n in numbers) FormDriver.AddDestination(form, n);
            return form;
        }

        private static string[] Listed(MainForm form)
        {
            // Items are three-digit strings, so destination 3 is listed as "003".
            return FormDriver.Get<ComboBox>(form, "comboBox_AnaTab_VarisEdit_Varis").Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Answers a range dialog: sets its start and end and presses the button with the given text.
        /// </summary>
        private static Action<Form> Range(int start, int end, string button)
        {
            // Buttons are found by their caption, so the same helper answers both the Sil and the
            // Kopyala dialogs; Single fails the test if no button, or more than one, carries that
            // caption.
            return dialog =>
            {
                FormDriver.Get<NumericUpDown>(dialog, "numeric_StartIndex").Value = start;
                FormDriver.Get<NumericUpDown>(dialog, "numeric_EndIndex").Value = end;
                dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            };
        }

        [Fact]
        public void DestinationsAreDeletedOneAtATimeByRangeAndAll()
        {
            using (MainForm form = EditorWith("3", "5", "8", "9"))
            {
                polWorkspace ws = FormDriver.Workspace(form);
                // The range is inclusive: 4 to 8 removes 5 and 8, passes over the empty slot 4,
                // and leaves 3 and 9. The Yes answers the confirmation that comes after the range
                // dialog.
                using (new Modal(Range(4, 8, "Sil"), DialogResult.Yes))
                {
                    FormDriver.Call(form, "birAralıktakiVarışlarıSilToolStripMenuItem_Click");
                }
                Assert.Null(ws[5]);
                Assert.Null(ws[8]);
                Assert.Equal(new[] { "003", "009" }, Listed(form));
                // After the range deletion, both the active destination and the edit buffer move
                // to 3.
                Assert.Equal(3, ws.ActiveDestinationIndex);
                Assert.Equal(3, ws.Buffer_Destination.getIndex());

                using (new Modal(DialogResult.Yes))
                {
                    FormDriver.Call(form, "birVarisSilToolStripMenuItem_VarisEdit_Click");
                }
                Assert.Null(ws[3]);
                Assert.Equal(new[] { "009" }, Listed(form));

                using (new Modal(DialogResult.Yes))
                {
                    // Once everything is deleted there is no active destination, shown as index
                    // -1.
                    FormDriver.Call(form, "tümVarislariSilToolStripMenuItem_VarisEdit_Click");
                }
                Assert.Null(ws[9]);
                Assert.Empty(Listed(form));
                Assert.Equal(-1, ws.ActiveDestinationIndex);
                MainForm._WorkspaceChanged = false;
            }
        }

        [Fact]
        public void ACopiedDestinationIsPastedOverBeforeAndAfterTheActiveOne()
        {
            using (MainForm form = EditorWith("5"))
            {
                polWorkspace ws = FormDriver.Workspace(form);
                // The field is set in destination 5's buffer before copying, so the copy carries
                // "CPY" as its first field.
                ws.Buffer_Destination.createCuString("CPY", "", "");
                FormDriver.Call(form, "kopyalaToolStripMenuItem_Click");
                FormDriver.AddDestination(form, "7");

                // Pasting onto the active destination 7 only changes the buffer, so Kaydet is
                // needed before ws[7] shows it; the first field reads back padded to four
                // characters.
                FormDriver.Call(form, "yapıştırToolStripMenuItem_Click");
                FormDriver.Call(form, "button_AnaTab_VarisEdit_VarisKaydet_Click");
                Assert.Equal("CPY ", ws[7].getPartialCuString(0));

                // Pasting before creates destination 6 (7 minus 1), makes it active and stores the
                // copy at once, without Kaydet.
                FormDriver.Call(form, "öncesineYapıştırToolStripMenuItem_Click");
                Assert.Equal(6, ws.ActiveDestinationIndex);
                Assert.Equal("CPY ", ws[6].getPartialCuString(0));

                Modal answers;
                // Pasting after 6 would need slot 7, which already exists. The paste is refused
                // with one message, answered by OK, and the list keeps its three destinations.
                using (answers = new Modal(DialogResult.OK))
                {
                    FormDriver.Call(form, "sonrasınaYapıştırToolStripMenuItem_Click");
                }
                Assert.Contains("7 nolu varış zaten mevcut", answers.Texts.Single());
                Assert.Equal(7, ws.ActiveDestinationIndex);
                Assert.Equal(new[] { "005", "006", "007" }, Listed(form));
                MainForm._WorkspaceChanged = false;
            }
        }

        [Fact]
        public void ACopiedRangeIsPastedFromTheChosenSlotWhenItFits()
        {
            using (MainForm form = EditorWith("1", "2"))
            {
                polWorkspace ws = FormDriver.Workspace(form);
                using (new Modal(Range(1, 2, "Kopyala")))
                {
                    FormDriver.Call(form, "seçilenBirAralıktakiVarışlarıKopyalaToolStripMenuItem_Click");
                }

                // Pasting the two copied destinations at 10 fills slots 10 and 11.
                Action<Form> pasteAt10 = dialog =>
                {
                    FormDriver.Get<NumericUpDown>(dialog, "numeric_Index").Value = 10;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Yapıştır").PerformClick();
                };
                using (new Modal(pasteAt10, DialogResult.OK))
                {
                    FormDriver.Call(form, "seçiliVarışlarıYapıştırToolStripMenuItem_Click");
                }
                Assert.NotNull(ws[10]);
                Assert.NotNull(ws[11]);
                Assert.Equal(new[] { "001", "002", "010", "011" }, Listed(form));

                // At 999 the second destination would need slot 1000, past 0-999. The whole paste
                // is refused, so not even slot 999 is written.
                Action<Form> pasteAt999 = dialog =>
                {
                    FormDriver.Get<NumericUpDown>(dialog, "numeric_Index").Value = 999;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Yapıştır").PerformClick();
                };
                Modal answers;
                using (answers = new Modal(pasteAt999, DialogResult.OK))
                {
                    FormDriver.Call(form, "seçiliVarışlarıYapıştırToolStripMenuItem_Click");
                }
                Assert.Contains("yer yok", answers.Texts.Single());
                Assert.Null(ws[999]);
                MainForm._WorkspaceChanged = false;
            }
        }
    }
}
