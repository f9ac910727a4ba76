/*
 * Tests MainForm's Ayarlar dialog and the modes it switches to. Each test builds a form with
 * FormDriver.NewWorkspace and calls the menu handler while a Modal fills the dialog and presses
 * one of its buttons. The test then checks the workspace's settings and the form's controls. Mode
 * confirms one radio button of the dialog, and the steps after it run in that mode: departure-time
 * editing, departure clearing or the message list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MivoTro.Tests
{
    public class ConfigTests
    {
        /// <summary>
        /// Finds a control of type T by name through FormDriver; every control lookup in these
        /// tests goes through it.
        /// </summary>
        private static T C<T>(Form f, string name) { return FormDriver.Get<T>(f, name); }

        /// <summary>
        /// Araçlar > Ayarlar: the action fills the dialog, then the chosen button is clicked; no
        /// error message follows.
        /// </summary>
        private static void Ayarlar(MainForm form, Action<Form> fill, string button = "button_OK")
        {
            // The Modal must exist before the menu handler opens the dialog; Assert.Empty on its
            // Texts afterwards shows that no message box text was recorded.
            Modal answers;
            // fill runs before the click, so the button's handler reads the values that fill set.
            using (answers = new Modal((Action<Form>)(d => { fill(d); C<Button>(d, button).PerformClick(); })))
            {
                FormDriver.Call(form, "ayarlarToolStripMenuItem_Click");
            }
            Assert.Empty(answers.Texts);
        }

        private static void Mode(MainForm form, string radio)
        {
            Ayarlar(form, d => C<RadioButton>(d, radio).Checked = true);
        }

        [Fact]
        public void AyarlarResizesTheScreenAndSetsCycleDelayProductAndVersion()
        {
            using (MainForm form = FormDriver.NewWorkspace())
            {
                Ayarlar(form, d =>
                {
                    C<NumericUpDown>(d, "numeric_Width").Value = 112;
                    C<NumericUpDown>(d, "numeric_Height").Value = 24;
                    C<NumericUpDown>(d, "numeric_LoopDuration").Value = 5;
                    C<ComboBox>(d, "comboBox_Product").SelectedIndex = 2;
                    C<TextBox>(d, "textBox_VersionInfo").Text = "V2.7";
                });
                polWorkspace w = FormDriver.Workspace(form);
                Assert.Equal(new[] { 112, 24, 5, 2 }, new[] { w.Settings.Width, w.Settings.Height, w.Settings.CycleDelay, w._PRODUCT_ID });
                // The screen panel is four pixels per LED column plus one: 1 + 4 * 112 = 449.
                Assert.Equal(1 + 4 * 112, C<Panel>(form, "panel_Screen").Width);
                // The matrix is indexed [Width, Height], so dimension 1 is the height, 24.
                Assert.Equal(24, w._polScreenMatrix.GetLength(1));
                // The expected interval is the cycle delay times 100 ms: 5 gives 500.
                Assert.Equal(500, C<Timer>(form, "timer_AnaPanel_Gorunum_VarisGoster").Interval);
                // Product 2 is Product.ELDEVEX, so the label shows the 150LK_cb name.
                Assert.Equal("Ürün Kodu : 150LK_cb", C<Label>(form, "label_Global_ProductId").Text);
                Assert.Equal("V2.7", form.toolStripStatusLabel_VersionInfo.Text);
            }
        }

        [Fact]
        public void AyarlarStartsFromTheSettingsAndIptalChangesNothing()
        {
            using (MainForm form = FormDriver.NewWorkspace())
            {
                decimal shownWidth = 0;
                Ayarlar(form, d =>
                {
                    // The width is read before it is changed, to show that the dialog opens with
                    // the workspace's 96.
                    shownWidth = C<NumericUpDown>(d, "numeric_Width").Value;
                    C<NumericUpDown>(d, "numeric_Width").Value = 50;
                    C<ComboBox>(d, "comboBox_Product").SelectedIndex = 0;
                    C<RadioButton>(d, "radioButton_MessageNew").Checked = true;
                }, "button_Cancel");
                polWorkspace w = FormDriver.Workspace(form);
                // After İptal the width stays 96 and the product stays 1, the panel stays 1 + 4 *
                // 96 = 385 wide, and the group box keeps its Varış title although the message
                // radio was checked.
                Assert.Equal(96, shownWidth);
                Assert.Equal(new[] { 96, 1 }, new[] { w.Settings.Width, w._PRODUCT_ID });
                Assert.Equal(1 + 4 * 96, C<Panel>(form, "panel_Screen").Width);
                Assert.Equal(" Varış ", C<GroupBox>(form, "groupBox_AnaTab_VarisEdit_Varis").Text);
            }
        }

        [Fact]
        public void DepartureTimeIsEditedOnThePanelShownInFont5AndClearedAgain()
        {
            using (MainForm form = FormDriver.NewWorkspace())
            {
                polWorkspace w = FormDriver.Workspace(form);
                // Font 5 gets a 3 x 5 block for each character of a time.
                foreach (char c in "0123456789:.")
                {
                    // Glyph slots are code - 32, so ':' (58) is slot 26 and '.' (46) is slot 14.
                    polCharacter g = w.getFontBundle().getFont(5)[c - 32];
                    for (int r = 0; r < 5; r++) for (int k = 0; k < 3; k++) g[r, k] = true;
                    // Limits are the last row and column, inclusive: limX 4 and limY 2 cover the 5
                    // rows and 3 columns filled above.
                    g.setLimX(4);
                    g.setLimY(2);
                }
                Mode(form, "radioButton_DepartureEdit");
                Assert.True(C<Panel>(form, "panel_DepartureTime").Visible);
                C<DateTimePicker>(form, "timePicker_Departure").Value = new DateTime(2020, 1, 1, 14, 5, 0);
                C<TextBox>(form, "textBox_departureSplitter").Text = ".";
                C<CheckBox>(form, "checkBox_DepartureToggle").Checked = false;
                // With the toggle off and '.' as the splitter, 14:05 is expected to show as 02.05.
                Assert.Equal("02.05", C<DataGridView>(form, "dataGridView_AnaTab_VarisEditor").Rows[0].Cells[0].Value);
                // At least one lit LED shows that the time was drawn with font 5's blocks.
                Assert.Contains(w._polScreenMatrix.Cast<short>(), v => v != 0);
                C<Button>(form, "button_DeparturePanel_OK").PerformClick();
                Assert.False(C<Panel>(form, "panel_DepartureTime").Visible);
                // OK stores the time as label 0 of departureTime's first cycle.
                Assert.Equal("02.05", w.departureTime[0].getLabel(0).getText());

                Mode(form, "radioButton_DepartureClear");
                // Clearing leaves that first cycle with no labels.
                Assert.Empty(w.departureTime[0].getLabelList());
            }
        }

        [Fact]
        public void NewMessageListTakesMessagesAtTheirNumberAndGeriReturns()
        {
            using (MainForm form = FormDriver.NewWorkspace())
            {
                polWorkspace w = FormDriver.Workspace(form);
                // Destination 5 is left open on its second cycle; the message list starts at its first.
                C<TabControl>(form, "tabControl_AnaTab").SelectedIndex = 1;
                FormDriver.AddDestination(form, "5");
                FormDriver.Call(form, "button_AnaTab_VarisEdit_DonguEkle_Sonra_Click");
                Mode(form, "radioButton_MessageNew");
                Assert.Equal(" Mesajlar ", C<GroupBox>(form, "groupBox_AnaTab_VarisEdit_Varis").Text);
                Assert.Equal(0, w.ActiveCycleIndex);
                FormDriver.AddDestination(form, "5");
                // Six entries hold messages 0 to 5; only 0 and 5 are filled, as the null at
                // position 1 and the combo's two items show.
                Assert.Equal(6, w.messageList.Count);
                Assert.Null(w.messageList[1]);
                Assert.Equal(new object[] { "000", "005" }, C<ComboBox>(form, "comboBox_AnaTab_VarisEdit_Varis").Items.Cast<object>());
                // A label typed in message 5 reaches messageList[5] on Kaydet.
                DataGridView grid = C<DataGridView>(form, "dataGridView_AnaTab_VarisEditor");
                grid.Rows.Add();
                grid.Rows[0].Selected = true;
                grid.Rows[0].Cells[0].Value = "MERHABA";
                FormDriver.Call(form, "button_AnaTab_VarisEdit_VarisKaydet_Click");
                Assert.Equal("MERHABA", w.messageList[5][0].getLabel(0).getText());

                // Sil removes the message, not the destination of the same number.
                using (new Modal(DialogResult.Yes)) FormDriver.Call(form, "button_AnaTab_VarisEdit_VarisSil_Click");
                Assert.Null(w.messageList[5]);
                // Slot 5 of the destinations still holds its destination.
                Assert.NotNull(w[5]);
                Assert.Equal(new object[] { "000" }, C<ComboBox>(form, "comboBox_AnaTab_VarisEdit_Varis").Items.Cast<object>());

                FormDriver.Call(form, "button_meslist_return_Click");
                Assert.Equal(" Varış ", C<GroupBox>(form, "groupBox_AnaTab_VarisEdit_Varis").Text);
                // Geri brings back the destination list, where only 005 exists.
                Assert.Equal(new object[] { "005" }, C<ComboBox>(form, "comboBox_AnaTab_VarisEdit_Varis").Items.Cast<object>());
                // _WorkspaceChanged is static, so it is reset here before the form is disposed.
                MainForm._WorkspaceChanged = false;
            }
        }

        [Fact]
        public void MessageNumber25IsRefusedWithItsMessageByTamamAndByEnter()
        {
            using (MainForm form = FormDriver.NewWorkspace())
            {
                Mode(form, "radioButton_MessageNew");
                Modal answers;
                // Two OK answers, one for each refusal: the add call and the Enter key below.
                using (answers = new Modal(DialogResult.OK, DialogResult.OK))
                {
                    FormDriver.AddDestination(form, "25");
                    // '\r' is Enter in the add box, the second way to add a number.
                    FormDriver.Call(form, "textBox_AnaTab_VarisEdit_VarisEkle_KeyPress", null, new KeyPressEventArgs('\r'));
                }
                // Both refusals name the range 0-19, which 25 is outside.
                Assert.Equal(2, answers.Texts.Count(text => text.Contains("0-19")));
                // Only message 0 is left, and destination slot 25 is still empty.
                Assert.Single(FormDriver.Workspace(form).messageList);
                Assert.Null(FormDriver.Workspace(form)[25]);
            }
        }
    }
}
