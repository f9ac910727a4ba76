/*
 * Drives the font editor and the font copy dialogs through their private controls and handlers,
 * using FormDriver to reach fields and Modal to answer the windows that the main form opens
 * modally. Draw and Mouse turn text pictures into clicks on the LED canvas, and Row reads back one
 * row of the workspace's screen matrix. The tests pin down the glyph slot layout (code 65 at slot
 * 33, 240 at 144), the row and column limits kept per character, when editor changes reach the
 * caller's bundle, and where range and whole-font copies land.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MivoTro.Tests
{
    public class FontEditorTests
    {
        /// <summary>
        /// Chooses font and code in the editor and clicks each 'X' of the rows on its LED grid.
        /// </summary>
        private static void Draw(Form editor, int font, int code, params string[] rows)
        {
            // The font and code are set before any click, so every click lands on the chosen
            // glyph. An empty row string sends no click but still counts as a row, so Draw(editor,
            // 2, 65, "", "", ".....X") clicks only row 2, column 5.
            FormDriver.Get<NumericUpDown>(editor, "numericUD_FontId").Value = font;
            FormDriver.Get<NumericUpDown>(editor, "numericUD_CharId").Value = code;
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] == 'X')
                        Mouse(editor, "panel_Canvas_MouseDown", r, c);
        }

        /// <summary>
        /// Sends a left-button event to the named canvas handler at the middle of an LED cell, with
        /// cells 11 pixels apart. The column gives X and the row gives Y, so row 2, column 5
        /// becomes point (60, 27).
        /// </summary>
        private static void Mouse(Form editor, string handler, int row, int col)
        {
            FormDriver.Call(editor, handler, null, new MouseEventArgs(MouseButtons.Left, 1, col * 11 + 5, row * 11 + 5, 0));
        }

        /// <summary>
        /// Reads row y of a matrix indexed [column, row] as width characters, with 'X' for a
        /// nonzero cell and '.' for zero.
        /// </summary>
        private static string Row(short[,] matrix, int y, int width)
        {
            char[] s = new char[width];
            for (int x = 0; x < width; x++) s[x] = matrix[x, y] == 0 ? '.' : 'X';
            return new string(s);
        }

        [Fact]
        public void GlyphsDrawnInTheEditorShowInALabelOfTheirFontAndAsSymbols()
        {
            // The menu handler opens the editor modally, so the Modal's timer hands it to the
            // action. The action draws A (65) and B (66) in font 5 and code 240 in font 15, then
            // closes the editor before the handler returns.
            using (MainForm form = FormDriver.NewWorkspace())
            {
                using (new Modal((Action<Form>)(editor =>
                {
                    Draw(editor, 5, 65, ".X.", "X.X", "XXX");
                    Draw(editor, 5, 66, "XX", "XX");
                    Draw(editor, 15, 240, "X");
                    FormDriver.Get<Button>(editor, "button_Close").PerformClick();
                })))
                {
                    FormDriver.Call(form, "fontEditorToolStripMenuItem_Click");
                }

                // Code 240, drawn only in font 15, is expected among the symbol codes offered once
                // destination 5 exists.
                FormDriver.AddDestination(form, "5");
                Assert.Contains(240, FormDriver.Get<ComboBox>(form, "comboBox_AnaTab_VarisEdit_SembolDecimal").Items.Cast<int>());

                // Types "AB" into the first grid row and gives the label font 5.
                DataGridView grid = FormDriver.Get<DataGridView>(form, "dataGridView_AnaTab_VarisEditor");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "AB";
                // Marking the cell dirty lets EndEdit commit the typed text. The cell is selected
                // again before the label's font number is set.
                grid.NotifyCurrentCellDirty(true);
                grid.EndEdit();
                grid.CurrentCell = grid.Rows[0].Cells[0];
                FormDriver.Get<NumericUpDown>(form, "numericUpDown_AnaTab_VarisEdit_FontNo").Value = 5;

                // A is three columns wide and B two, with one blank column after each, so the
                // first row reads .X. . XX . across seven columns. Row 3 lies below both glyphs
                // and stays empty.
                short[,] m = FormDriver.Workspace(form)._polScreenMatrix;
                Assert.Equal(".X..XX.", Row(m, 0, 7));
                Assert.Equal("X.X.XX.", Row(m, 1, 7));
                Assert.Equal("XXX....", Row(m, 2, 7));
                Assert.Equal(".......", Row(m, 3, 7));
            }
        }

        [Fact]
        public void LimitsAreTheLargestSetRowAndColumnAndTheCallersBundleWaitsForTheClose()
        {
            using (FontDefForm editor = new FontDefForm())
            {
                // The glyph is read from the editor's own _polFontBundle. The last two asserts
                // show that its changes have not reached the passed bundle while the editor stays
                // open.
                polFontBundle bundle = new polFontBundle();
                editor.setFontBundle(bundle);
                Draw(editor, 2, 65, "", "", ".....X");
                // One LED at row 2, column 5 gives LimX 2 and LimY 5, so LimX follows the largest
                // set row and LimY the largest set column.
                polCharacter a = editor._polFontBundle[2][33];
                Assert.Equal(new[] { 2, 5 }, new int[] { a.getLimX(), a.getLimY() });
                Assert.True(editor._polFontBundle[2].isActive);

                // A drag from an unset LED sets the LEDs it passes, one from a set LED clears them.
                Mouse(editor, "panel_Canvas_MouseDown", 7, 0);
                Mouse(editor, "panel_Canvas_MouseMove", 7, 1);
                Assert.Equal(new[] { 7, 5 }, new int[] { a.getLimX(), a.getLimY() });
                // This drag starts on the set LED at (2, 5) and clears it and (7, 1), leaving only
                // (7, 0), so LimY drops to 0. Clicking (7, 0) then empties the glyph, which
                // reports -1, -1.
                Mouse(editor, "panel_Canvas_MouseDown", 2, 5);
                Mouse(editor, "panel_Canvas_MouseMove", 7, 1);
                Assert.Equal(new[] { 7, 0 }, new int[] { a.getLimX(), a.getLimY() });
                Mouse(editor, "panel_Canvas_MouseDown", 7, 0);
                Assert.Equal(new[] { -1, -1 }, new int[] { a.getLimX(), a.getLimY() });

                // Codes 240-255 sit at slot code - 96, and the spinner steps over 176-239.
                Draw(editor, 2, 240, "X");
                // 240 - 96 = 144.
                Assert.True(editor._polFontBundle[2][144][0, 0]);
                NumericUpDown code = FormDriver.Get<NumericUpDown>(editor, "numericUD_CharId");
                code.Value = 176;
                Assert.Equal(240, code.Value);
                code.Value = 239;
                Assert.Equal(175, code.Value);

                // The editor was never closed, so the passed bundle still has an empty slot 33
                // (LimX -1) and an inactive font 2.
                Assert.Equal(-1, bundle[2][33].getLimX());
                Assert.False(bundle[2].isActive);
            }
        }

        [Fact]
        public void FontCopyFormCopiesARangeAsFarAsTheFontsLastSlot()
        {
            polFontBundle fonts = new polFontBundle();
            fonts[2][130][0, 0] = true; // code 162
            using (FontCopyForm copyForm = new FontCopyForm())
            {
                copyForm.setFontBundle(fonts);
                copyForm.Show();
                // Selects a font copy over an interval of codes, with the Immediate option, from
                // font 2 into font 3.
                FormDriver.Get<RadioButton>(copyForm, "radioButton_Action_Cpy_Font").Checked = true;
                FormDriver.Get<RadioButton>(copyForm, "radioButton_Action_Interval").Checked = true;
                FormDriver.Get<RadioButton>(copyForm, "radioButton_Action_Immediate").Checked = true;
                FormDriver.Get<NumericUpDown>(copyForm, "numericUD_FontId_S").Value = 2;
                FormDriver.Get<NumericUpDown>(copyForm, "numericUD_FontId_D").Value = 3;
                FormDriver.Get<NumericUpDown>(copyForm, "numericUD_Interval_SrcEnd").Value = 175;
                FormDriver.Get<NumericUpDown>(copyForm, "numericUD_Interval_SrcStart").Value = 160;
                FormDriver.Get<NumericUpDown>(copyForm, "numericUD_Interval_DestEnd").Value = 255;
                FormDriver.Get<NumericUpDown>(copyForm, "numericUD_Interval_DestStart").Value = 250;
                // Codes 160-175 go to 250-255 (slots 154-159); the rest of the range has no slot.
                FormDriver.Get<Button>(copyForm, "button_Copy").PerformClick();
                // The copy shifts codes by 250 - 160 = 90, so the one set glyph, code 162, becomes
                // code 252 at slot 252 - 96 = 156 of font 3. Font 3 is also marked active, and the
                // result is read from the form's _destBundle field.
                polFontBundle copied = FormDriver.Get<polFontBundle>(copyForm, "_destBundle");
                Assert.True(copied[3][156][0, 0]);
                Assert.True(copied[3].isActive);
            }
        }

        [Theory]
        [InlineData(DialogResult.Yes)]
        [InlineData(DialogResult.No)]
        public void FontCopyFormFromTheEditorCopiesAGlyphAndAFontWhenItsChangesAreKept(DialogResult keep)
        {
            using (MainForm form = FormDriver.NewWorkspace())
            {
                Action<Form> copy = panel =>
                {
                    // Copies glyph 65 to code 97 in the same font, then, with the font and All
                    // options, the whole of font 5 into font 3.
                    FormDriver.Get<NumericUpDown>(panel, "numericUD_Source_FontId").Value = 5;
                    FormDriver.Get<NumericUpDown>(panel, "numericUD_Source_CharId").Value = 65;
                    FormDriver.Get<NumericUpDown>(panel, "numericUD_Dest_FontId").Value = 5;
                    FormDriver.Get<NumericUpDown>(panel, "numericUD_Dest_CharId").Value = 97;
                    FormDriver.Get<Button>(panel, "button_Copy").PerformClick();
                    FormDriver.Get<RadioButton>(panel, "radioButton_Action_Cpy_Font").Checked = true;
                    FormDriver.Get<RadioButton>(panel, "radioButton_Action_All").Checked = true;
                    FormDriver.Get<NumericUpDown>(panel, "numericUD_FontId_S").Value = 5;
                    FormDriver.Get<NumericUpDown>(panel, "numericUD_FontId_D").Value = 3;
                    FormDriver.Get<Button>(panel, "button_Copy").PerformClick();
                    // Closed after the answering timer's tick, so that its question is answered.
                    panel.BeginInvoke((Action)panel.Close);
                };
                Modal answers;
                // Three windows are answered in order: the editor, the copy dialog it opens, and
                // the question raised when the editor closes, which gets keep.
                using (answers = new Modal((Action<Form>)(editor =>
                {
                    // Sets row 0, columns 0 and 2 of code 65 in font 5.
                    Draw(editor, 5, 65, "X.X");
                    // Posted with BeginInvoke, so both buttons are pressed from the editor's
                    // message loop after this Tick handler has returned. FontCopy opens the copy
                    // dialog before Close raises the question.
                    editor.BeginInvoke((Action)(() =>
                    {
                        FormDriver.Get<Button>(editor, "button_FontCopy").PerformClick();
                        FormDriver.Get<Button>(editor, "button_Close").PerformClick();
                    }));
                }), copy, keep))
                {
                    FormDriver.Call(form, "fontEditorToolStripMenuItem_Click");
                }

                // The character indexer takes [row, column], so [0, 2] is the LED drawn at row 0,
                // column 2. The glyph at code 65 is kept with either answer. The copy at code 97
                // and the copied font 3, with its active flag, are there only when the answer is
                // Yes.
                polFontBundle fonts = FormDriver.Workspace(form).getFontBundle();
                // Exactly one window with message box text came up, and its text must contain the
                // question checked here.
                Assert.Contains("kaydetmek ister misiniz", Assert.Single(answers.Texts));
                Assert.True(fonts[5][33][0, 2]);
                Assert.Equal(keep == DialogResult.Yes, fonts[5][65][0, 2]);
                Assert.Equal(keep == DialogResult.Yes, fonts[3][33][0, 2]);
                Assert.Equal(keep == DialogResult.Yes, fonts[3].isActive);
            }
        }
    }
}
