/*
 * Lets the user copy glyphs between two copies of a font bundle and preview each glyph as a grid
 * of dots. setFontBundle must be called first: it clones the given bundle into a source to copy
 * from and a destination to copy into, and every paint and copy handler indexes these by font
 * number and slot. Character codes from the spinners and text boxes become slots by skipping codes
 * 176 to 239, so codes 32..175 and 240..255 fill 160 slots. The copy button writes source glyphs
 * into the destination, either one glyph or a range of one font. On closing, the user's answer is
 * kept in _IsUpdated for the caller, which reads _destBundle.
 */
namespace MivoTro
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;

    public class FontCopyForm : Form
    {
        private const int ROW_COUNT = 32;
        private const int COL_COUNT = 32;
        private const int LED_DIM_PIXEL = 10;
        private const int CHAR_COUNT = 419;
        private const int CHAR_START_INDEX = 0x20;
        private const int NUM_OF_FONTS = 0x10;
        /// <summary>
        /// Glyph source for copying, cloned by setFontBundle and passed a file path when the file
        /// source is chosen; null until setFontBundle runs.
        /// </summary>
        private polFontBundle _sourceBundle = null;
        /// <summary>
        /// Bundle the caller takes back after closing; every copy writes into it and flags the
        /// written font active.
        /// </summary>
        public polFontBundle _destBundle = null;
        /// <summary>
        /// Set by the closing prompt: true only when the user answered Yes to keeping the changes.
        /// </summary>
        public bool _IsUpdated;

        private Color _pol_BrushColor_Line = Color.Black;
        private Color _pol_BrushColor_EmptyBackGround = Color.Silver;
        /// <summary>
        /// Fill of every cell square in a preview grid.
        /// </summary>
        private Color _pol_BrushColor_Dark = Color.Black;
        /// <summary>
        /// Dot drawn over a cell whose glyph pixel is set.
        /// </summary>
        private Color _pol_BrushColor_Light = Color.Yellow;

        private IContainer components = null;
        private GroupBox groupBox_FontSource;
        private RadioButton radioButton_FS_File;
        private RadioButton radioButton_FS_Active;
        private GroupBox groupBox_SourceFonts;
        private GroupBox groupBox_DestFonts;
        private GroupBox groupBox_Actions;
        private NumericUpDown numericUD_FontId_S;
        private RadioButton radioButton_Action_Cpy_Char;
        private RadioButton radioButton_Action_Cpy_Font;
        private Panel panel_Ask;
        private RadioButton radioButton_Action_Ask;
        private RadioButton radioButton_Action_Immediate;
        private Panel panel_Interval;
        private Label label1;
        private NumericUpDown numericUD_Interval_SrcEnd;
        private NumericUpDown numericUD_Interval_SrcStart;
        private RadioButton radioButton_Action_Interval;
        private RadioButton radioButton_Action_All;
        private MaskedTextBox maskedTextBox_Source_CharId;
        private NumericUpDown numericUD_Source_CharId;
        private NumericUpDown numericUD_Source_FontId;
        private MaskedTextBox maskedTextBox_Dest_CharId;
        private NumericUpDown numericUD_Dest_CharId;
        private NumericUpDown numericUD_Dest_FontId;
        private Label label3;
        private Label label2;
        private Label label4;
        private Label label5;
        private Panel panel_SourceCanvas;
        private Panel panel_DestCanvas;
        private SplitContainer splitContainer1;
        private Button button_Copy;
        private Label label7;
        private Label label8;
        private NumericUpDown numericUD_Interval_DestEnd;
        private NumericUpDown numericUD_Interval_DestStart;
        private Label label6;
        private Label label9;
        private NumericUpDown numericUD_FontId_D;

        public FontCopyForm()
        {
            this.InitializeComponent();
            this._IsUpdated = false;
        }


        /// <summary>
        /// Clones by round-tripping the object through BinaryFormatter in memory, so T and
        /// everything it references must be serializable. Any exception is swallowed, and for a
        /// reference type the method then returns null.
        /// </summary>
        public static T DeepCopy<T>(T obj)
        {
            object retval = null;
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                try
                {
                    bf.Serialize(ms, obj);
                    // Rewinds so Deserialize reads from the start of what Serialize just wrote.
                    ms.Position = 0L;
                    retval = (T)bf.Deserialize(ms);
                }
                catch
                {
                }
                ms.Close();
            }
            return (T)retval;
        }

        /// <summary>
        /// Drops both bundles; every handler that paints or copies indexes them, so setFontBundle
        /// has to run again before the form is used.
        /// </summary>
        public void resetMemory()
        {
            _sourceBundle = null;
            _destBundle = null;
        }


        /// <summary>
        /// Source and destination get separate clones, so copying into the destination changes
        /// neither the source preview nor the bundle the caller passed in.
        /// </summary>
        public void setFontBundle(polFontBundle inBundle)
        {
            this._sourceBundle = DeepCopy(inBundle);
            this._destBundle = DeepCopy(inBundle);
        }

        /// <summary>
        /// Draws a 9x9 dot from (x+1, y+1), on top of the 10x10 square paintRect draws at the same
        /// corner. Drawing goes straight to the panel through CreateGraphics, so the system does
        /// not keep it when it repaints the panel.
        /// </summary>
        private void paintCircle(Panel canvas, Color clr, int x, int y)
        {
            SolidBrush brush = new SolidBrush(clr);
            Graphics g = canvas.CreateGraphics();
            int width = 9;
            int height = 9;
            Rectangle rect = new Rectangle(x + 1, y + 1, width, height);
            g.FillEllipse(brush, rect);
            g.Dispose();
            brush.Dispose();
        }


        /// <summary>
        /// Fills a LED_DIM_PIXEL square at (x+1, y+1); with the 11-pixel step in
        /// paintScreenFromMatrix this leaves a one-pixel gap between neighbouring cells, where the
        /// panel's silver background shows.
        /// </summary>
        private void paintRect(Panel canvas, Color clr, int x, int y)
        {
            SolidBrush brush = new SolidBrush(clr);
            Graphics g = canvas.CreateGraphics();
            int width = LED_DIM_PIXEL;
            int height = LED_DIM_PIXEL;
            Rectangle rect = new Rectangle(x + 1, y + 1, width, height);
            g.FillRectangle(brush, rect);
            g.Dispose();
            brush.Dispose();
        }
        /// <summary>
        /// Resizes the panel to the glyph's grid and paints it cell by cell: each cell is a dark
        /// square, with a light dot added where character[row, col] is set.
        /// </summary>
        private void paintScreenFromMatrix(Panel canvas, polCharacter character)
        {
            // getLimX bounds the row loop and getLimY the column loop; both limits are inclusive.
            short maxY = character.getLimX();
            short maxX = character.getLimY();

            // Each cell takes 11 pixels, plus 3 for the border; for example a limit of 7 gives 8
            // cells and (7 + 1) * 11 + 3 = 91 pixels.
            canvas.Width = (maxX + 1) * 11 + 3;
            canvas.Height = (maxY + 1) * 11 + 3;

            for (int row = 0; row <= maxY; row++)
            {
                for (int col = 0; col <= maxX; col++)
                {
                    paintRect(canvas, _pol_BrushColor_Dark, col * 11, row * 11);
                    // The dot is drawn after the square so it sits on top; an unset pixel stays a
                    // plain dark square.
                    if (character[row, col])
                        paintCircle(canvas, _pol_BrushColor_Light, col * 11, row * 11);
                }
            }

        }

        /// <summary>
        /// Keeps the source code out of the skipped block 176..239 and repaints the source preview.
        /// Stepping up from 175 lands on 176 and moves on to 240; stepping down from 240 lands on
        /// 239 and moves back to 175. Setting Value here raises ValueChanged again, so the handler
        /// re-enters with the new value and paints it.
        /// </summary>
        private void numericUD_Source_CharId_ValueChanged(object sender, EventArgs e)
        {
            if (numericUD_Source_CharId.Value == 176)
                numericUD_Source_CharId.Value = 240;
            else
                if (numericUD_Source_CharId.Value == 239)
                    numericUD_Source_CharId.Value = 175;

            int charID;
            // Codes below 176 map to slot code - 32 (0x20 gives 0, 175 gives 143); codes from 240
            // up also drop the 64 skipped codes, so 240 gives 144 and 255 gives 159.
            if (numericUD_Source_CharId.Value < 176)
                charID = Convert.ToInt32(numericUD_Source_CharId.Value) - 32;
            else
                charID = Convert.ToInt32(numericUD_Source_CharId.Value) - 32 - 64;

            
            // Any other value inside the gap is pulled down to 175.
            if (numericUD_Source_CharId.Value >= 176 && numericUD_Source_CharId.Value <= 239)
                numericUD_Source_CharId.Value = 175;
            
            // Mirrors the code into the text box in decimal, while the spinner shows it in hex.
            maskedTextBox_Source_CharId.Text = numericUD_Source_CharId.Value.ToString();
                        
            paintScreenFromMatrix(this.panel_SourceCanvas, _sourceBundle[decimal.ToInt32(numericUD_Source_FontId.Value)][charID]);
        }

        /// <summary>
        /// Same stepping and slot mapping as the source handler, applied to the destination
        /// spinner, text box and preview.
        /// </summary>
        private void numericUD_Dest_CharId_ValueChanged(object sender, EventArgs e)
        {
            if (numericUD_Dest_CharId.Value == 176)
                numericUD_Dest_CharId.Value = 240;
            else
                if (numericUD_Dest_CharId.Value == 239)
                    numericUD_Dest_CharId.Value = 175;

            int charID;
            if (numericUD_Dest_CharId.Value < 176)
                charID = Convert.ToInt32(numericUD_Dest_CharId.Value) - 32;
            else
                charID = Convert.ToInt32(numericUD_Dest_CharId.Value) - 32 - 64;


            if (numericUD_Dest_CharId.Value >= 176 && numericUD_Dest_CharId.Value <= 239)
                numericUD_Dest_CharId.Value = 175;

            maskedTextBox_Dest_CharId.Text = numericUD_Dest_CharId.Value.ToString();
            
            
            paintScreenFromMatrix(this.panel_DestCanvas, _destBundle[decimal.ToInt32(numericUD_Dest_FontId.Value)][charID]);
        }

        /// <summary>
        /// Switches between per-glyph and whole-font copying. CheckedChanged fires both when this
        /// button is checked and when it is unchecked, so this one handler sets both states: font
        /// mode enables the font pair and the range and ask panels, per-glyph mode enables the
        /// per-glyph spinners and text boxes.
        /// </summary>
        private void radioButton_Action_Cpy_Font_CheckedChanged(object sender, EventArgs e)
        {
            numericUD_FontId_S.Enabled = radioButton_Action_Cpy_Font.Checked;
            numericUD_FontId_D.Enabled = radioButton_Action_Cpy_Font.Checked;
            panel_Interval.Enabled = radioButton_Action_Cpy_Font.Checked;
            panel_Ask.Enabled = radioButton_Action_Cpy_Font.Checked;

            panel_Interval.Visible = radioButton_Action_Cpy_Font.Checked;
            panel_Ask.Visible = radioButton_Action_Cpy_Font.Checked;


            numericUD_Source_FontId.Enabled = !radioButton_Action_Cpy_Font.Checked;
            numericUD_Dest_FontId.Enabled = !radioButton_Action_Cpy_Font.Checked;
            numericUD_Source_CharId.Enabled = !radioButton_Action_Cpy_Font.Checked;
            numericUD_Dest_CharId.Enabled = !radioButton_Action_Cpy_Font.Checked;


            maskedTextBox_Source_CharId.Enabled = !radioButton_Action_Cpy_Font.Checked;
            maskedTextBox_Dest_CharId.Enabled = !radioButton_Action_Cpy_Font.Checked;

        }

        /// <summary>
        /// Takes the decimal code typed in the text box, clamps it, pushes it into the spinner and
        /// repaints. Text that does not parse becomes 240. Examples: 200 lies in the gap and
        /// becomes 175 (slot 143); 10 is below the spinner's Minimum of 32 and becomes 32; 300
        /// becomes 255.
        /// </summary>
        private void maskedTextBox_Source_CharId_Leave(object sender, EventArgs e)
        {
            int val = -1;
            try
            {
                val = Convert.ToInt32(maskedTextBox_Source_CharId.Text);
            }
            catch { val = 240; }
            finally
            {
                // Only the gap and clamped cases rewrite the text here; for a value in range, the
                // spinner's ValueChanged handler rewrites it when the value differs.
                if (val >= 176 && val <= 239)
                {
                    this.numericUD_Source_CharId.Value = 175;
                    this.maskedTextBox_Source_CharId.Text = "175";
                }                
                else
                    if (val < numericUD_Source_CharId.Minimum)
                    {
                        numericUD_Source_CharId.Value = numericUD_Source_CharId.Minimum;
                        maskedTextBox_Source_CharId.Text = numericUD_Source_CharId.Minimum.ToString();
                    }
                    else
                        if (val > numericUD_Source_CharId.Maximum)
                        {
                            numericUD_Source_CharId.Value = numericUD_Source_CharId.Maximum;
                            maskedTextBox_Source_CharId.Text = numericUD_Source_CharId.Maximum.ToString();
                        }
                        else
                            numericUD_Source_CharId.Value = val;

                int charID;
                if (numericUD_Source_CharId.Value < 176)
                    charID = Convert.ToInt32(numericUD_Source_CharId.Value) - 32;
                else
                    charID = Convert.ToInt32(numericUD_Source_CharId.Value) - 32 - 64;

                // Repaints directly, because setting Value to its current value raises no
                // ValueChanged and so no repaint from the spinner.
                paintScreenFromMatrix(this.panel_SourceCanvas, _sourceBundle[decimal.ToInt32(numericUD_Source_FontId.Value)][charID]);
            }
        }

        /// <summary>
        /// Applies the same parse, clamp and repaint as the Leave handler when Enter is pressed, so
        /// the value takes effect without leaving the box.
        /// </summary>
        private void maskedTextBox_Source_CharId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                int val = -1;
                try
                {
                    val = Convert.ToInt32(maskedTextBox_Source_CharId.Text);
                }
                catch { val = 240; }
                finally
                {
                    if (val >= 176 && val <= 239)
                    {
                        this.numericUD_Source_CharId.Value = 175;
                        this.maskedTextBox_Source_CharId.Text = "175";
                    }
                    else
                        if (val < numericUD_Source_CharId.Minimum)
                        {
                            numericUD_Source_CharId.Value = numericUD_Source_CharId.Minimum;
                            maskedTextBox_Source_CharId.Text = numericUD_Source_CharId.Minimum.ToString();
                        }
                        else
                            if (val > numericUD_Source_CharId.Maximum)
                            {
                                numericUD_Source_CharId.Value = numericUD_Source_CharId.Maximum;
                                maskedTextBox_Source_CharId.Text = numericUD_Source_CharId.Maximum.ToString();
                            }
                            else
                                numericUD_Source_CharId.Value = val;

                    int charID;
                    if (numericUD_Source_CharId.Value < 176)
                        charID = Convert.ToInt32(numericUD_Source_CharId.Value) - 32;
                    else
                        charID = Convert.ToInt32(numericUD_Source_CharId.Value) - 32 - 64;

                    paintScreenFromMatrix(this.panel_SourceCanvas, _sourceBundle[decimal.ToInt32(numericUD_Source_FontId.Value)][charID]);
                }
            }
        }

        /// <summary>
        /// Destination counterpart of the source Leave handler, with the same fallback of 240 and
        /// the same clamping.
        /// </summary>
        private void maskedTextBox_Dest_CharId_Leave(object sender, EventArgs e)
        {
            int val = -1;
            try
            {
                val = Convert.ToInt32(maskedTextBox_Dest_CharId.Text);
            }
            catch { val = 240; }
            finally
            {
                if (val >= 176 && val <= 239)
                {
                    this.numericUD_Dest_CharId.Value = 175;
                    this.maskedTextBox_Dest_CharId.Text = "175";
                }
                else
                    if (val < numericUD_Dest_CharId.Minimum)
                    {
                        numericUD_Dest_CharId.Value = numericUD_Dest_CharId.Minimum;
                        maskedTextBox_Dest_CharId.Text = numericUD_Dest_CharId.Minimum.ToString();
                    }
                    else
                        if (val > numericUD_Dest_CharId.Maximum)
                        {
                            numericUD_Dest_CharId.Value = numericUD_Dest_CharId.Maximum;
                            maskedTextBox_Dest_CharId.Text = numericUD_Dest_CharId.Maximum.ToString();
                        }
                        else
                            numericUD_Dest_CharId.Value = val;

                int charID;
                if (numericUD_Dest_CharId.Value < 176)
                    charID = Convert.ToInt32(numericUD_Dest_CharId.Value) - 32;
                else
                    charID = Convert.ToInt32(numericUD_Dest_CharId.Value) - 32 - 64;

                paintScreenFromMatrix(this.panel_DestCanvas, _destBundle[decimal.ToInt32(numericUD_Dest_FontId.Value)][charID]);
            }
        }

        /// <summary>
        /// Enter-key version of the destination Leave handler.
        /// </summary>
        private void maskedTextBox_Dest_CharId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                int val = -1;
                try
                {
                    val = Convert.ToInt32(maskedTextBox_Dest_CharId.Text);
                }
                catch { val = 240; }
                finally
                {
                    if (val >= 176 && val <= 239)
                    {
                        this.numericUD_Dest_CharId.Value = 175;
                        this.maskedTextBox_Dest_CharId.Text = "175";
                    }
                    else
                        if (val < numericUD_Dest_CharId.Minimum)
                        {
                            numericUD_Dest_CharId.Value = numericUD_Dest_CharId.Minimum;
                            maskedTextBox_Dest_CharId.Text = numericUD_Dest_CharId.Minimum.ToString();
                        }
                        else
                            if (val > numericUD_Dest_CharId.Maximum)
                            {
                                numericUD_Dest_CharId.Value = numericUD_Dest_CharId.Maximum;
                                maskedTextBox_Dest_CharId.Text = numericUD_Dest_CharId.Maximum.ToString();
                            }
                            else
                                numericUD_Dest_CharId.Value = val;

                    int charID;
                    if (numericUD_Dest_CharId.Value < 176)
                        charID = Convert.ToInt32(numericUD_Dest_CharId.Value) - 32;
                    else
                        charID = Convert.ToInt32(numericUD_Dest_CharId.Value) - 32 - 64;

                    paintScreenFromMatrix(this.panel_DestCanvas, _destBundle[decimal.ToInt32(numericUD_Dest_FontId.Value)][charID]);
                }
            }
        }

        /// <summary>
        /// Repaints the source preview for the same slot in the newly chosen font; the slot comes
        /// from the char spinner with the usual gap mapping.
        /// </summary>
        private void numericUD_Source_FontId_ValueChanged(object sender, EventArgs e)
        {
            int charID;
            if (numericUD_Source_CharId.Value < 176)
                charID = Convert.ToInt32(numericUD_Source_CharId.Value) - 32;
            else
                charID = Convert.ToInt32(numericUD_Source_CharId.Value) - 32 - 64;

            paintScreenFromMatrix(this.panel_SourceCanvas, _sourceBundle[decimal.ToInt32(numericUD_Source_FontId.Value)][charID]);
        }

        /// <summary>
        /// Repaints the destination preview for the current slot in the newly chosen destination
        /// font.
        /// </summary>
        private void numericUD_Dest_FontId_ValueChanged(object sender, EventArgs e)
        {
            int charID;
            if (numericUD_Dest_CharId.Value < 176)
                charID = Convert.ToInt32(numericUD_Dest_CharId.Value) - 32;
            else
                charID = Convert.ToInt32(numericUD_Dest_CharId.Value) - 32 - 64;

            paintScreenFromMatrix(this.panel_DestCanvas, _destBundle[decimal.ToInt32(numericUD_Dest_FontId.Value)][charID]);
        }

        /// <summary>
        /// Copies glyphs from the source bundle into the destination bundle. Per-glyph mode copies
        /// the glyph picked in the source box to the slot picked in the destination box. Font mode
        /// copies a range of slots from one source font to one destination font, and can ask before
        /// each glyph. Each glyph is deep-copied, so the two bundles never share a character
        /// object.
        /// </summary>
        private void button_Copy_Click(object sender, EventArgs e)
        {
            int srcFontId, srcCharId;
            int destFontId;

            // Tek Karakter
            if (radioButton_Action_Cpy_Char.Checked)
            {
                // Both ends use the gap mapping, so source code 0xF0 (240) reads slot 144.
                srcFontId = Convert.ToInt32(numericUD_Source_FontId.Value);
                if (numericUD_Source_CharId.Value < 176)
                    srcCharId = Convert.ToInt32(numericUD_Source_CharId.Value) - 32;
                else
                    srcCharId = Convert.ToInt32(numericUD_Source_CharId.Value) - 32 - 64;

                destFontId = Convert.ToInt32(numericUD_Dest_FontId.Value);
                int destChar;
                if (numericUD_Dest_CharId.Value < 176)
                    destChar = Convert.ToInt32(numericUD_Dest_CharId.Value) - 32;
                else
                    destChar = Convert.ToInt32(numericUD_Dest_CharId.Value) - 32 - 64;



                this._destBundle[destFontId][destChar] = DeepCopy<polCharacter>(this._sourceBundle[srcFontId][srcCharId]);
                // Flags the destination font active whenever a glyph is written into it.
                this._destBundle[destFontId].isActive = true;
            }
            else
            {
                // The defaults cover all 160 slots, 0..159, which is what the All option copies;
                // the Interval option overwrites them below.
                int localSourceCharIdStart = 0;
                int localSourceCharIdEnd = 159;
                int localDestCharIdStart = 0;
                int localDestCharIdEnd = 159;

                destFontId = decimal.ToInt32(numericUD_FontId_D.Value);
                srcFontId = decimal.ToInt32(numericUD_FontId_S.Value);
                // Interval spinners hold character codes, mapped to slots here the same way as the
                // per-glyph boxes.
                if (radioButton_Action_Interval.Checked)
                {
                    if (numericUD_Interval_SrcStart.Value < 176)
                        localSourceCharIdStart = Convert.ToInt32(numericUD_Interval_SrcStart.Value) - 32;
                    else
                        localSourceCharIdStart = Convert.ToInt32(numericUD_Interval_SrcStart.Value) - 32 - 64;

                    if (numericUD_Interval_SrcEnd.Value < 176)
                        localSourceCharIdEnd = Convert.ToInt32(numericUD_Interval_SrcEnd.Value) - 32;
                    else
                        localSourceCharIdEnd = Convert.ToInt32(numericUD_Interval_SrcEnd.Value) - 32 - 64;

                    if (numericUD_Interval_DestStart.Value < 176)
                        localDestCharIdStart = Convert.ToInt32(numericUD_Interval_DestStart.Value) - 32;
                    else
                        localDestCharIdStart = Convert.ToInt32(numericUD_Interval_DestStart.Value) - 32 - 64;

                    if (numericUD_Interval_DestEnd.Value < 176)
                        localDestCharIdEnd = Convert.ToInt32(numericUD_Interval_DestEnd.Value) - 32;
                    else
                        localDestCharIdEnd = Convert.ToInt32(numericUD_Interval_DestEnd.Value) - 32 - 64;
                }
                // Per-glyph confirmation applies only when Ask is chosen; otherwise warnOk stays
                // true and every slot in the range is written.
                bool showWarn = radioButton_Action_Ask.Checked;
                bool warnOk = true;

                // The source range decides how many glyphs are copied. The destination slot
                // moves in step from its start, so source slot i goes to destStart + (i -
                // srcStart). For example, source 10..12 with destination start 50 writes slots 50,
                // 51 and 52. Copying stops at the destination font's last slot.
                for (int i = localSourceCharIdStart; i <= localSourceCharIdEnd; i++)
                {
                    int destIndex = localDestCharIdStart + i - localSourceCharIdStart;
                    if (destIndex >= this._destBundle[destFontId].getCharCount()) break;

                    if (showWarn)
                    {
                        // Turns slots back into character codes for the prompt by undoing the
                        // mapping: slot 150 gives 182, which is at or past 176, so 64 is added and
                        // the prompt shows 246.
                        int oldCharIndex = (i + 32);
                        if (oldCharIndex >= 176) oldCharIndex += 64;

                        int newCharIndex = (destIndex + 32);
                        if (newCharIndex >= 176) newCharIndex += 64;

                        DialogResult res = MessageBox.Show("Bu karakteri kopyalamak istediğinizden emin misiniz?" + Environment.NewLine + "Kaynak Font No: [" + srcFontId.ToString() + "]\t\t Kaynak Karakter No: [" + oldCharIndex.ToString() + "]" + Environment.NewLine + "Hedef Font No: [" + destFontId.ToString() + "]\t Hedef Karakter No: [" + newCharIndex.ToString() + "]", "Uyarı", MessageBoxButtons.YesNo);
                        // A No skips only this glyph; the loop goes on and asks about the next
                        // one.
                        if (res == DialogResult.Yes)
                            warnOk = true;
                        else
                            warnOk = false;
                    }

                    if (warnOk)
                    {
                        this._destBundle[destFontId][destIndex] = DeepCopy<polCharacter>(this._sourceBundle[srcFontId][i]);
                        this._destBundle[destFontId].isActive = true;
                    }
                }
                
            }
        }

        /// <summary>
        /// Asks whether to keep the changes. Yes and No both let the form close and set _IsUpdated
        /// for the caller; Cancel sets e.Cancel so the form stays open with its bundles as they
        /// are.
        /// </summary>
        private void FontCopyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult confirmResult = MessageBox.Show("Kapatmadan önce yaptığınız değişiklikleri kaydetmek ister misiniz?",
                                     "Uyarı",
                                     MessageBoxButtons.YesNoCancel);
            if (confirmResult == DialogResult.Yes)
            {
                this._IsUpdated = true;
            }
            else
                if (confirmResult == DialogResult.No)
                {
                    this._IsUpdated = false;
                }
                else
                {
                    // İşlemlere devam
                    e.Cancel = true;
                }
        }

        /// <summary>
        /// Applies the same gap stepping as the per-glyph spinners, then keeps the range ordered:
        /// raising the start past the end drags the end up to match. The end's own handler then
        /// sees start equal to end and changes nothing further.
        /// </summary>
        private void numericUD_Interval_SrcStart_ValueChanged(object sender, EventArgs e)
        {
            if (numericUD_Interval_SrcStart.Value == 176)
                numericUD_Interval_SrcStart.Value = 240;
            else
                if (numericUD_Interval_SrcStart.Value == 239)
                    numericUD_Interval_SrcStart.Value = 175;

            if (numericUD_Interval_SrcStart.Value >= 176 && numericUD_Interval_SrcStart.Value <= 239)
                numericUD_Interval_SrcStart.Value = 175;


            if (numericUD_Interval_SrcStart.Value > numericUD_Interval_SrcEnd.Value)
                numericUD_Interval_SrcEnd.Value = numericUD_Interval_SrcStart.Value;
        }

        /// <summary>
        /// Mirror of the start handler: lowering the end below the start pulls the start down to
        /// match.
        /// </summary>
        private void numericUD_Interval_SrcEnd_ValueChanged(object sender, EventArgs e)
        {
            if (numericUD_Interval_SrcEnd.Value == 176)
                numericUD_Interval_SrcEnd.Value = 240;
            else
                if (numericUD_Interval_SrcEnd.Value == 239)
                    numericUD_Interval_SrcEnd.Value = 175;

            if (numericUD_Interval_SrcEnd.Value >= 176 && numericUD_Interval_SrcEnd.Value <= 239)
                numericUD_Interval_SrcEnd.Value = 175;


            if (numericUD_Interval_SrcStart.Value > numericUD_Interval_SrcEnd.Value)
                numericUD_Interval_SrcStart.Value = numericUD_Interval_SrcEnd.Value;
        }

        /// <summary>
        /// Same gap stepping and ordering for the destination range. The copy loop takes its
        /// starting slot from here and its length from the source interval.
        /// </summary>
        private void numericUD_Interval_DestStart_ValueChanged(object sender, EventArgs e)
        {
            if (numericUD_Interval_DestStart.Value == 176)
                numericUD_Interval_DestStart.Value = 240;
            else
                if (numericUD_Interval_DestStart.Value == 239)
                    numericUD_Interval_DestStart.Value = 175;

            if (numericUD_Interval_DestStart.Value >= 176 && numericUD_Interval_DestStart.Value <= 239)
                numericUD_Interval_DestStart.Value = 175;


            if (numericUD_Interval_DestStart.Value > numericUD_Interval_DestEnd.Value)
                numericUD_Interval_DestEnd.Value = numericUD_Interval_DestStart.Value;
        }

        /// <summary>
        /// Lowering the destination end below its start pulls the start down to match.
        /// </summary>
        private void numericUD_Interval_DestEnd_ValueChanged(object sender, EventArgs e)
        {
            if (numericUD_Interval_DestEnd.Value == 176)
                numericUD_Interval_DestEnd.Value = 240;
            else
                if (numericUD_Interval_DestEnd.Value == 239)
                    numericUD_Interval_DestEnd.Value = 175;

            if (numericUD_Interval_DestEnd.Value >= 176 && numericUD_Interval_DestEnd.Value <= 239)
                numericUD_Interval_DestEnd.Value = 175;


            if (numericUD_Interval_DestStart.Value > numericUD_Interval_DestEnd.Value)
                numericUD_Interval_DestStart.Value = numericUD_Interval_DestEnd.Value;
        }

        /// <summary>
        /// Shows the range spinners and their labels only while Interval is checked. Both radio
        /// buttons share panel_Interval, so checking either one unchecks the other, and this
        /// handler runs on All's change either way.
        /// </summary>
        private void radioButton_Action_All_CheckedChanged(object sender, EventArgs e)
        {
            label6.Visible = radioButton_Action_Interval.Checked;
            label7.Visible = radioButton_Action_Interval.Checked;
            
            label1.Visible = radioButton_Action_Interval.Checked;
            label8.Visible = radioButton_Action_Interval.Checked;

            numericUD_Interval_SrcStart.Visible = radioButton_Action_Interval.Checked;
            numericUD_Interval_SrcEnd.Visible = radioButton_Action_Interval.Checked;
            numericUD_Interval_DestStart.Visible = radioButton_Action_Interval.Checked;
            numericUD_Interval_DestEnd.Visible = radioButton_Action_Interval.Checked;
        }

        /// <summary>
        /// When the file option becomes checked, asks for a .fnt file, hands its path to the source
        /// bundle's parseFromFile and shows an error box when that returns false. The destination
        /// bundle is untouched, and setFontBundle must have run first because the call goes through
        /// the existing source bundle. The source preview keeps its old drawing until a source
        /// spinner changes.
        /// </summary>
        private void radioButton_FS_File_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_FS_File.Checked)
            {
                // Dosya oku
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.DefaultExt = "fnt";
                dlg.Filter = "Font Dosyası | *.fnt";
                dlg.Multiselect = false;
                dlg.Title = "Lütfen okumak için bir font dosyası seçiniz..";

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (!String.IsNullOrEmpty(dlg.FileName))
                    {
                        if (!this._sourceBundle.parseFromFile(dlg.FileName))
                        {
                            MessageBox.Show("Dosya açılamadı. Lütfen geçerli bir .fnt dosyası olduğundan emin olun!", "HATA");
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Releases the designer's component container together with the form, only when disposing
        /// explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_FontSource = new System.Windows.Forms.GroupBox();
            this.radioButton_FS_File = new System.Windows.Forms.RadioButton();
            this.radioButton_FS_Active = new System.Windows.Forms.RadioButton();
            this.groupBox_SourceFonts = new System.Windows.Forms.GroupBox();
            this.panel_SourceCanvas = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedTextBox_Source_CharId = new System.Windows.Forms.MaskedTextBox();
            this.numericUD_Source_CharId = new System.Windows.Forms.NumericUpDown();
            this.numericUD_Source_FontId = new System.Windows.Forms.NumericUpDown();
            this.groupBox_DestFonts = new System.Windows.Forms.GroupBox();
            this.panel_DestCanvas = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.maskedTextBox_Dest_CharId = new System.Windows.Forms.MaskedTextBox();
            this.numericUD_Dest_CharId = new System.Windows.Forms.NumericUpDown();
            this.numericUD_Dest_FontId = new System.Windows.Forms.NumericUpDown();
            this.groupBox_Actions = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUD_FontId_D = new System.Windows.Forms.NumericUpDown();
            this.panel_Interval = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUD_Interval_DestEnd = new System.Windows.Forms.NumericUpDown();
            this.numericUD_Interval_DestStart = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUD_Interval_SrcEnd = new System.Windows.Forms.NumericUpDown();
            this.numericUD_Interval_SrcStart = new System.Windows.Forms.NumericUpDown();
            this.radioButton_Action_Interval = new System.Windows.Forms.RadioButton();
            this.radioButton_Action_All = new System.Windows.Forms.RadioButton();
            this.panel_Ask = new System.Windows.Forms.Panel();
            this.radioButton_Action_Ask = new System.Windows.Forms.RadioButton();
            this.radioButton_Action_Immediate = new System.Windows.Forms.RadioButton();
            this.numericUD_FontId_S = new System.Windows.Forms.NumericUpDown();
            this.radioButton_Action_Cpy_Char = new System.Windows.Forms.RadioButton();
            this.radioButton_Action_Cpy_Font = new System.Windows.Forms.RadioButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.button_Copy = new System.Windows.Forms.Button();
            this.groupBox_FontSource.SuspendLayout();
            this.groupBox_SourceFonts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Source_CharId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Source_FontId)).BeginInit();
            this.groupBox_DestFonts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Dest_CharId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Dest_FontId)).BeginInit();
            this.groupBox_Actions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_FontId_D)).BeginInit();
            this.panel_Interval.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Interval_DestEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Interval_DestStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Interval_SrcEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Interval_SrcStart)).BeginInit();
            this.panel_Ask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_FontId_S)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_FontSource
            // 
            this.groupBox_FontSource.Controls.Add(this.radioButton_FS_File);
            this.groupBox_FontSource.Controls.Add(this.radioButton_FS_Active);
            this.groupBox_FontSource.Location = new System.Drawing.Point(12, 12);
            this.groupBox_FontSource.Name = "groupBox_FontSource";
            this.groupBox_FontSource.Size = new System.Drawing.Size(533, 50);
            this.groupBox_FontSource.TabIndex = 0;
            this.groupBox_FontSource.TabStop = false;
            this.groupBox_FontSource.Text = "FONT KAYNAĞI";
            // 
            // radioButton_FS_File
            // 
            this.radioButton_FS_File.AutoSize = true;
            this.radioButton_FS_File.Location = new System.Drawing.Point(268, 22);
            this.radioButton_FS_File.Name = "radioButton_FS_File";
            this.radioButton_FS_File.Size = new System.Drawing.Size(111, 17);
            this.radioButton_FS_File.TabIndex = 1;
            this.radioButton_FS_File.Text = "DOSYADAN OKU";
            this.radioButton_FS_File.UseVisualStyleBackColor = true;
            this.radioButton_FS_File.CheckedChanged += new System.EventHandler(this.radioButton_FS_File_CheckedChanged);
            // 
            // radioButton_FS_Active
            // 
            this.radioButton_FS_Active.AutoSize = true;
            this.radioButton_FS_Active.Checked = true;
            this.radioButton_FS_Active.Location = new System.Drawing.Point(6, 22);
            this.radioButton_FS_Active.Name = "radioButton_FS_Active";
            this.radioButton_FS_Active.Size = new System.Drawing.Size(124, 17);
            this.radioButton_FS_Active.TabIndex = 0;
            this.radioButton_FS_Active.TabStop = true;
            this.radioButton_FS_Active.Text = "GEÇERLİ FONTLAR";
            this.radioButton_FS_Active.UseVisualStyleBackColor = true;
            // 
            // groupBox_SourceFonts
            // 
            this.groupBox_SourceFonts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_SourceFonts.Controls.Add(this.panel_SourceCanvas);
            this.groupBox_SourceFonts.Controls.Add(this.label3);
            this.groupBox_SourceFonts.Controls.Add(this.label2);
            this.groupBox_SourceFonts.Controls.Add(this.maskedTextBox_Source_CharId);
            this.groupBox_SourceFonts.Controls.Add(this.numericUD_Source_CharId);
            this.groupBox_SourceFonts.Controls.Add(this.numericUD_Source_FontId);
            this.groupBox_SourceFonts.Location = new System.Drawing.Point(0, 0);
            this.groupBox_SourceFonts.Name = "groupBox_SourceFonts";
            this.groupBox_SourceFonts.Size = new System.Drawing.Size(265, 238);
            this.groupBox_SourceFonts.TabIndex = 1;
            this.groupBox_SourceFonts.TabStop = false;
            this.groupBox_SourceFonts.Text = "KAYNAK FONT";
            // 
            // panel_SourceCanvas
            // 
            this.panel_SourceCanvas.BackColor = System.Drawing.Color.Silver;
            this.panel_SourceCanvas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_SourceCanvas.Location = new System.Drawing.Point(6, 60);
            this.panel_SourceCanvas.Name = "panel_SourceCanvas";
            this.panel_SourceCanvas.Size = new System.Drawing.Size(212, 128);
            this.panel_SourceCanvas.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(119, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Karakter #";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Font #";
            // 
            // maskedTextBox_Source_CharId
            // 
            this.maskedTextBox_Source_CharId.Location = new System.Drawing.Point(182, 24);
            this.maskedTextBox_Source_CharId.Mask = "000";
            this.maskedTextBox_Source_CharId.Name = "maskedTextBox_Source_CharId";
            this.maskedTextBox_Source_CharId.Size = new System.Drawing.Size(39, 20);
            this.maskedTextBox_Source_CharId.TabIndex = 6;
            this.maskedTextBox_Source_CharId.Text = "32";
            this.maskedTextBox_Source_CharId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_Source_CharId_KeyPress);
            this.maskedTextBox_Source_CharId.Leave += new System.EventHandler(this.maskedTextBox_Source_CharId_Leave);
            // 
            // numericUD_Source_CharId
            // 
            this.numericUD_Source_CharId.Hexadecimal = true;
            this.numericUD_Source_CharId.Location = new System.Drawing.Point(220, 24);
            this.numericUD_Source_CharId.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUD_Source_CharId.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUD_Source_CharId.Name = "numericUD_Source_CharId";
            this.numericUD_Source_CharId.Size = new System.Drawing.Size(39, 20);
            this.numericUD_Source_CharId.TabIndex = 5;
            this.numericUD_Source_CharId.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUD_Source_CharId.ValueChanged += new System.EventHandler(this.numericUD_Source_CharId_ValueChanged);
            // 
            // numericUD_Source_FontId
            // 
            this.numericUD_Source_FontId.Location = new System.Drawing.Point(59, 24);
            this.numericUD_Source_FontId.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUD_Source_FontId.Name = "numericUD_Source_FontId";
            this.numericUD_Source_FontId.Size = new System.Drawing.Size(39, 20);
            this.numericUD_Source_FontId.TabIndex = 4;
            this.numericUD_Source_FontId.ValueChanged += new System.EventHandler(this.numericUD_Source_FontId_ValueChanged);
            // 
            // groupBox_DestFonts
            // 
            this.groupBox_DestFonts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_DestFonts.Controls.Add(this.panel_DestCanvas);
            this.groupBox_DestFonts.Controls.Add(this.label4);
            this.groupBox_DestFonts.Controls.Add(this.label5);
            this.groupBox_DestFonts.Controls.Add(this.maskedTextBox_Dest_CharId);
            this.groupBox_DestFonts.Controls.Add(this.numericUD_Dest_CharId);
            this.groupBox_DestFonts.Controls.Add(this.numericUD_Dest_FontId);
            this.groupBox_DestFonts.Location = new System.Drawing.Point(1, 0);
            this.groupBox_DestFonts.Name = "groupBox_DestFonts";
            this.groupBox_DestFonts.Size = new System.Drawing.Size(265, 238);
            this.groupBox_DestFonts.TabIndex = 2;
            this.groupBox_DestFonts.TabStop = false;
            this.groupBox_DestFonts.Text = "HEDEF FONT";
            // 
            // panel_DestCanvas
            // 
            this.panel_DestCanvas.BackColor = System.Drawing.Color.Silver;
            this.panel_DestCanvas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_DestCanvas.Location = new System.Drawing.Point(6, 60);
            this.panel_DestCanvas.Name = "panel_DestCanvas";
            this.panel_DestCanvas.Size = new System.Drawing.Size(212, 128);
            this.panel_DestCanvas.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(119, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Karakter #";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Font #";
            // 
            // maskedTextBox_Dest_CharId
            // 
            this.maskedTextBox_Dest_CharId.Location = new System.Drawing.Point(182, 24);
            this.maskedTextBox_Dest_CharId.Mask = "000";
            this.maskedTextBox_Dest_CharId.Name = "maskedTextBox_Dest_CharId";
            this.maskedTextBox_Dest_CharId.Size = new System.Drawing.Size(39, 20);
            this.maskedTextBox_Dest_CharId.TabIndex = 9;
            this.maskedTextBox_Dest_CharId.Text = "32";
            this.maskedTextBox_Dest_CharId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_Dest_CharId_KeyPress);
            this.maskedTextBox_Dest_CharId.Leave += new System.EventHandler(this.maskedTextBox_Dest_CharId_Leave);
            // 
            // numericUD_Dest_CharId
            // 
            this.numericUD_Dest_CharId.Hexadecimal = true;
            this.numericUD_Dest_CharId.Location = new System.Drawing.Point(220, 24);
            this.numericUD_Dest_CharId.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUD_Dest_CharId.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUD_Dest_CharId.Name = "numericUD_Dest_CharId";
            this.numericUD_Dest_CharId.Size = new System.Drawing.Size(39, 20);
            this.numericUD_Dest_CharId.TabIndex = 8;
            this.numericUD_Dest_CharId.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUD_Dest_CharId.ValueChanged += new System.EventHandler(this.numericUD_Dest_CharId_ValueChanged);
            // 
            // numericUD_Dest_FontId
            // 
            this.numericUD_Dest_FontId.Location = new System.Drawing.Point(62, 24);
            this.numericUD_Dest_FontId.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUD_Dest_FontId.Name = "numericUD_Dest_FontId";
            this.numericUD_Dest_FontId.Size = new System.Drawing.Size(39, 20);
            this.numericUD_Dest_FontId.TabIndex = 7;
            this.numericUD_Dest_FontId.ValueChanged += new System.EventHandler(this.numericUD_Dest_FontId_ValueChanged);
            // 
            // groupBox_Actions
            // 
            this.groupBox_Actions.Controls.Add(this.label9);
            this.groupBox_Actions.Controls.Add(this.numericUD_FontId_D);
            this.groupBox_Actions.Controls.Add(this.panel_Interval);
            this.groupBox_Actions.Controls.Add(this.panel_Ask);
            this.groupBox_Actions.Controls.Add(this.numericUD_FontId_S);
            this.groupBox_Actions.Controls.Add(this.radioButton_Action_Cpy_Char);
            this.groupBox_Actions.Controls.Add(this.radioButton_Action_Cpy_Font);
            this.groupBox_Actions.Location = new System.Drawing.Point(12, 68);
            this.groupBox_Actions.Name = "groupBox_Actions";
            this.groupBox_Actions.Size = new System.Drawing.Size(533, 68);
            this.groupBox_Actions.TabIndex = 3;
            this.groupBox_Actions.TabStop = false;
            this.groupBox_Actions.Text = "EYLEMLER";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(146, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(16, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "->";
            // 
            // numericUD_FontId_D
            // 
            this.numericUD_FontId_D.Enabled = false;
            this.numericUD_FontId_D.Location = new System.Drawing.Point(162, 16);
            this.numericUD_FontId_D.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUD_FontId_D.Name = "numericUD_FontId_D";
            this.numericUD_FontId_D.Size = new System.Drawing.Size(32, 20);
            this.numericUD_FontId_D.TabIndex = 6;
            // 
            // panel_Interval
            // 
            this.panel_Interval.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Interval.Controls.Add(this.label7);
            this.panel_Interval.Controls.Add(this.label8);
            this.panel_Interval.Controls.Add(this.numericUD_Interval_DestEnd);
            this.panel_Interval.Controls.Add(this.numericUD_Interval_DestStart);
            this.panel_Interval.Controls.Add(this.label6);
            this.panel_Interval.Controls.Add(this.label1);
            this.panel_Interval.Controls.Add(this.numericUD_Interval_SrcEnd);
            this.panel_Interval.Controls.Add(this.numericUD_Interval_SrcStart);
            this.panel_Interval.Controls.Add(this.radioButton_Action_Interval);
            this.panel_Interval.Controls.Add(this.radioButton_Action_All);
            this.panel_Interval.Enabled = false;
            this.panel_Interval.Location = new System.Drawing.Point(271, 12);
            this.panel_Interval.Name = "panel_Interval";
            this.panel_Interval.Size = new System.Drawing.Size(253, 52);
            this.panel_Interval.TabIndex = 5;
            this.panel_Interval.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(112, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Hedef:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(196, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(10, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "-";
            // 
            // numericUD_Interval_DestEnd
            // 
            this.numericUD_Interval_DestEnd.Hexadecimal = true;
            this.numericUD_Interval_DestEnd.Location = new System.Drawing.Point(207, 28);
            this.numericUD_Interval_DestEnd.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUD_Interval_DestEnd.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUD_Interval_DestEnd.Name = "numericUD_Interval_DestEnd";
            this.numericUD_Interval_DestEnd.Size = new System.Drawing.Size(39, 20);
            this.numericUD_Interval_DestEnd.TabIndex = 11;
            this.numericUD_Interval_DestEnd.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUD_Interval_DestEnd.ValueChanged += new System.EventHandler(this.numericUD_Interval_DestEnd_ValueChanged);
            // 
            // numericUD_Interval_DestStart
            // 
            this.numericUD_Interval_DestStart.Hexadecimal = true;
            this.numericUD_Interval_DestStart.Location = new System.Drawing.Point(157, 28);
            this.numericUD_Interval_DestStart.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUD_Interval_DestStart.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUD_Interval_DestStart.Name = "numericUD_Interval_DestStart";
            this.numericUD_Interval_DestStart.Size = new System.Drawing.Size(39, 20);
            this.numericUD_Interval_DestStart.TabIndex = 9;
            this.numericUD_Interval_DestStart.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUD_Interval_DestStart.ValueChanged += new System.EventHandler(this.numericUD_Interval_DestStart_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(105, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Kaynak:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(196, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "-";
            // 
            // numericUD_Interval_SrcEnd
            // 
            this.numericUD_Interval_SrcEnd.Hexadecimal = true;
            this.numericUD_Interval_SrcEnd.Location = new System.Drawing.Point(207, 3);
            this.numericUD_Interval_SrcEnd.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUD_Interval_SrcEnd.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUD_Interval_SrcEnd.Name = "numericUD_Interval_SrcEnd";
            this.numericUD_Interval_SrcEnd.Size = new System.Drawing.Size(39, 20);
            this.numericUD_Interval_SrcEnd.TabIndex = 7;
            this.numericUD_Interval_SrcEnd.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUD_Interval_SrcEnd.ValueChanged += new System.EventHandler(this.numericUD_Interval_SrcEnd_ValueChanged);
            // 
            // numericUD_Interval_SrcStart
            // 
            this.numericUD_Interval_SrcStart.Hexadecimal = true;
            this.numericUD_Interval_SrcStart.Location = new System.Drawing.Point(157, 3);
            this.numericUD_Interval_SrcStart.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUD_Interval_SrcStart.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUD_Interval_SrcStart.Name = "numericUD_Interval_SrcStart";
            this.numericUD_Interval_SrcStart.Size = new System.Drawing.Size(39, 20);
            this.numericUD_Interval_SrcStart.TabIndex = 6;
            this.numericUD_Interval_SrcStart.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUD_Interval_SrcStart.ValueChanged += new System.EventHandler(this.numericUD_Interval_SrcStart_ValueChanged);
            // 
            // radioButton_Action_Interval
            // 
            this.radioButton_Action_Interval.AutoSize = true;
            this.radioButton_Action_Interval.Checked = true;
            this.radioButton_Action_Interval.Location = new System.Drawing.Point(3, 28);
            this.radioButton_Action_Interval.Name = "radioButton_Action_Interval";
            this.radioButton_Action_Interval.Size = new System.Drawing.Size(100, 17);
            this.radioButton_Action_Interval.TabIndex = 3;
            this.radioButton_Action_Interval.TabStop = true;
            this.radioButton_Action_Interval.Text = "Belirli bir aralıkta";
            this.radioButton_Action_Interval.UseVisualStyleBackColor = true;
            // 
            // radioButton_Action_All
            // 
            this.radioButton_Action_All.AutoSize = true;
            this.radioButton_Action_All.Location = new System.Drawing.Point(3, 3);
            this.radioButton_Action_All.Name = "radioButton_Action_All";
            this.radioButton_Action_All.Size = new System.Drawing.Size(60, 17);
            this.radioButton_Action_All.TabIndex = 2;
            this.radioButton_Action_All.Text = "Hepsini";
            this.radioButton_Action_All.UseVisualStyleBackColor = true;
            this.radioButton_Action_All.CheckedChanged += new System.EventHandler(this.radioButton_Action_All_CheckedChanged);
            // 
            // panel_Ask
            // 
            this.panel_Ask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Ask.Controls.Add(this.radioButton_Action_Ask);
            this.panel_Ask.Controls.Add(this.radioButton_Action_Immediate);
            this.panel_Ask.Enabled = false;
            this.panel_Ask.Location = new System.Drawing.Point(198, 12);
            this.panel_Ask.Name = "panel_Ask";
            this.panel_Ask.Size = new System.Drawing.Size(73, 52);
            this.panel_Ask.TabIndex = 4;
            this.panel_Ask.Visible = false;
            // 
            // radioButton_Action_Ask
            // 
            this.radioButton_Action_Ask.AutoSize = true;
            this.radioButton_Action_Ask.Location = new System.Drawing.Point(5, 28);
            this.radioButton_Action_Ask.Name = "radioButton_Action_Ask";
            this.radioButton_Action_Ask.Size = new System.Drawing.Size(62, 17);
            this.radioButton_Action_Ask.TabIndex = 3;
            this.radioButton_Action_Ask.Text = "Sorarak";
            this.radioButton_Action_Ask.UseVisualStyleBackColor = true;
            // 
            // radioButton_Action_Immediate
            // 
            this.radioButton_Action_Immediate.AutoSize = true;
            this.radioButton_Action_Immediate.Checked = true;
            this.radioButton_Action_Immediate.Location = new System.Drawing.Point(5, 3);
            this.radioButton_Action_Immediate.Name = "radioButton_Action_Immediate";
            this.radioButton_Action_Immediate.Size = new System.Drawing.Size(59, 17);
            this.radioButton_Action_Immediate.TabIndex = 2;
            this.radioButton_Action_Immediate.TabStop = true;
            this.radioButton_Action_Immediate.Text = "Hemen";
            this.radioButton_Action_Immediate.UseVisualStyleBackColor = true;
            // 
            // numericUD_FontId_S
            // 
            this.numericUD_FontId_S.Enabled = false;
            this.numericUD_FontId_S.Location = new System.Drawing.Point(114, 16);
            this.numericUD_FontId_S.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUD_FontId_S.Name = "numericUD_FontId_S";
            this.numericUD_FontId_S.Size = new System.Drawing.Size(32, 20);
            this.numericUD_FontId_S.TabIndex = 3;
            // 
            // radioButton_Action_Cpy_Char
            // 
            this.radioButton_Action_Cpy_Char.AutoSize = true;
            this.radioButton_Action_Cpy_Char.Checked = true;
            this.radioButton_Action_Cpy_Char.Location = new System.Drawing.Point(6, 43);
            this.radioButton_Action_Cpy_Char.Name = "radioButton_Action_Cpy_Char";
            this.radioButton_Action_Cpy_Char.Size = new System.Drawing.Size(149, 17);
            this.radioButton_Action_Cpy_Char.TabIndex = 2;
            this.radioButton_Action_Cpy_Char.TabStop = true;
            this.radioButton_Action_Cpy_Char.Text = "Karakter Karakter Kopyala";
            this.radioButton_Action_Cpy_Char.UseVisualStyleBackColor = true;
            // 
            // radioButton_Action_Cpy_Font
            // 
            this.radioButton_Action_Cpy_Font.AutoSize = true;
            this.radioButton_Action_Cpy_Font.Location = new System.Drawing.Point(6, 16);
            this.radioButton_Action_Cpy_Font.Name = "radioButton_Action_Cpy_Font";
            this.radioButton_Action_Cpy_Font.Size = new System.Drawing.Size(109, 17);
            this.radioButton_Action_Cpy_Font.TabIndex = 1;
            this.radioButton_Action_Cpy_Font.Text = "Tek Font Kopyala";
            this.radioButton_Action_Cpy_Font.UseVisualStyleBackColor = true;
            this.radioButton_Action_Cpy_Font.CheckedChanged += new System.EventHandler(this.radioButton_Action_Cpy_Font_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(12, 142);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox_SourceFonts);
            this.splitContainer1.Panel1MinSize = 50;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_DestFonts);
            this.splitContainer1.Panel2MinSize = 50;
            this.splitContainer1.Size = new System.Drawing.Size(541, 250);
            this.splitContainer1.SplitterDistance = 266;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 4;
            // 
            // button_Copy
            // 
            this.button_Copy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Copy.Font = new System.Drawing.Font("Arial Black", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Copy.Image = MivoTro.Properties.Resources.panel_prog_ok_sb_aktif_saga_01_kc21;
            this.button_Copy.Location = new System.Drawing.Point(12, 398);
            this.button_Copy.Name = "button_Copy";
            this.button_Copy.Size = new System.Drawing.Size(534, 73);
            this.button_Copy.TabIndex = 5;
            this.button_Copy.UseVisualStyleBackColor = true;
            this.button_Copy.Click += new System.EventHandler(this.button_Copy_Click);
            // 
            // FontCopyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 479);
            this.Controls.Add(this.button_Copy);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox_Actions);
            this.Controls.Add(this.groupBox_FontSource);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FontCopyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Font Kopyalama Paneli";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FontCopyForm_FormClosing);
            this.groupBox_FontSource.ResumeLayout(false);
            this.groupBox_FontSource.PerformLayout();
            this.groupBox_SourceFonts.ResumeLayout(false);
            this.groupBox_SourceFonts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Source_CharId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Source_FontId)).EndInit();
            this.groupBox_DestFonts.ResumeLayout(false);
            this.groupBox_DestFonts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Dest_CharId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Dest_FontId)).EndInit();
            this.groupBox_Actions.ResumeLayout(false);
            this.groupBox_Actions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_FontId_D)).EndInit();
            this.panel_Interval.ResumeLayout(false);
            this.panel_Interval.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Interval_DestEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Interval_DestStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Interval_SrcEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_Interval_SrcStart)).EndInit();
            this.panel_Ask.ResumeLayout(false);
            this.panel_Ask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_FontId_S)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
