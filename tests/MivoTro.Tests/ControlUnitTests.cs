/*
 * Checks how a destination's control unit string gets its fields. The automatic check box fills
 * them from the label rows, Kaydet stores typed fields, and the Editör window rewrites several
 * destinations at once and marks the workspace changed. Each test starts from a fresh form on the
 * editor tab with destination 5.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MivoTro.Tests
{
    /// <summary>
    /// The control unit's record: automatic or typed fields, and the Editör that edits them all.
    /// </summary>
    public class ControlUnitTests
    {
        private static MainForm EditorWithDestination5()
        {
            MainForm form = FormDriver.NewWorkspace();
            // Index 1 is the Varış Editörü tab, and destination 5 is added only after switching to
            // it.
            FormDriver.Get<TabControl>(form, "tabControl_AnaTab").SelectedIndex = 1;
            FormDriver.AddDestination(form, "5");
            return form;
        }

        private static TextBox Field(MainForm form, int part)
        {
            return FormDriver.Get<TextBox>(form, "textBox_AnaTab_VarisEdit_KontrolUnit_" + part);
        }

        [Fact]
        public void AutomaticFieldsComeFromTheFirstRowsAndTypedOnesAreKeptByKaydet()
        {
            using (MainForm form = EditorWithDestination5())
            {
                polWorkspace ws = FormDriver.Workspace(form);
                FormDriver.Type(form, 0, "12345");
                FormDriver.Type(form, 1, "Kadıköy");
                CheckBox auto = FormDriver.Get<CheckBox>(form, "checkBox_AnaTab_VarisEdit_KontrolUnit");

                auto.Checked = true;
                Assert.True(ws.Buffer_Destination.cuAuto);
                // Field 1 keeps only the first four characters of row 0's "12345", while row 1's
                // text fits field 2 whole; field 3 stays locked while the box is checked.
                Assert.Equal("1234", Field(form, 1).Text);
                Assert.Equal("Kadıköy", Field(form, 2).Text);
                Assert.False(Field(form, 3).Enabled);

                // Unchecking leaves the filled texts in place, so only field 3 has to be typed
                // before Kaydet.
                auto.Checked = false;
                Field(form, 3).Text = "Merkez";
                FormDriver.Call(form, "button_AnaTab_VarisEdit_VarisKaydet_Click");
                Assert.False(ws[5].cuAuto);
                // Fields are padded to 4, 12 and 12 characters, 28 in all: "1234", then "Kadıköy"
                // plus five spaces, then "Merkez" plus six.
                Assert.Equal("1234Kadıköy     Merkez      ", ws[5].getCuString());
            }
        }

        [Fact]
        public void TheEditorChangesEveryDestinationsFieldsAndSwitchesThemToTyped()
        {
            using (MainForm form = EditorWithDestination5())
            {
                polWorkspace ws = FormDriver.Workspace(form);
                FormDriver.AddDestination(form, "9");
                ws[9].cuAuto = true;
                Action<Form> edit = editor =>
                {
                    DataGridView rows = FormDriver.Get<DataGridView>(editor, "dataGridView1");
                    // Column 0 lists the destination numbers in order, so row 1 is destination 9.
                    Assert.Equal(new object[] { 5, 9 }, rows.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    rows.Rows[1].Cells[2].Value = "Taksim";
                    rows.Rows[1].Cells[3].Value = null;
                    FormDriver.Get<Button>(editor, "button_Ok").PerformClick();
                };
                // The flag is static, so it is cleared first to prove the editor sets it, and
                // cleared again afterwards so it does not carry into other tests.
                MainForm._WorkspaceChanged = false;
                using (new Modal(edit))
                {
                    FormDriver.Call(form, "editörToolStripMenuItem_Click");
                }
                // The empty first field and the null third cell become four and twelve spaces
                // around "Taksim", and no destination 6 is made in the gap between 5 and 9.
                Assert.Equal("    Taksim                  ", ws[9].getCuString());
                Assert.False(ws[9].cuAuto);
                Assert.Null(ws[6]);
                Assert.True(MainForm._WorkspaceChanged);
                MainForm._WorkspaceChanged = false;
            }
        }
    }
}
