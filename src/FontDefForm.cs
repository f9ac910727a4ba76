namespace MivoTro
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class FontDefForm : Form
    {
        private const int ROW_COUNT = 32;
        private const int COL_COUNT = 32;
        private const int LED_DIM_PIXEL = 10;
        // A cell is the 10 px LED square plus a 1 px gap.
        private const int CELL_PIXEL = LED_DIM_PIXEL + 1;
        public polFontBundle _polFontBundle = null;
        private FontCopyForm _polFontCopyForm;
        // The value that a press gave its first LED; dragging with the button held writes it to
        // every LED the pointer passes.
        private bool _drawValue;

        private Color _pol_BrushColor_EmptyBackGround = Color.DimGray;
        private Color _pol_BrushColor_Dark = Color.Black;
        private Color _pol_BrushColor_Light = Color.Yellow;

        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label_Char;
        private NumericUpDown numericUD_FontId;
        private NumericUpDown numericUD_CharId;
        private Panel panel_Canvas;
        private Button button_FontCopy;
        private Button button_Close;

        public FontDefForm()
        {
            this.InitializeComponent();
            _polFontCopyForm = new FontCopyForm();
        }

        /// <summary>
        /// Drops the bundle; setFontBundle must be called again before the form is shown.
        /// </summary>
        public void resetMemory()
        {
            _polFontBundle = null;
        }

        /// <summary>
        /// The editor works on its own deep copy; the caller reads the result from _polFontBundle.
        /// </summary>
        public void setFontBundle(polFontBundle inBundle)
        {
            this._polFontBundle = FontCopyForm.DeepCopy(inBundle);
            this.showCharName();
            this.panel_Canvas.Invalidate();
        }

        /// <summary>
        /// Codes 32..175 sit at slot code - 32, codes 240..255 at slot code - 32 - 64.
        /// </summary>
        private polCharacter getSelectedCharacter()
        {
            int charID;
            if (numericUD_CharId.Value < 176)
                charID = Convert.ToInt32(numericUD_CharId.Value) - 32;
            else
                charID = Convert.ToInt32(numericUD_CharId.Value) - 32 - 64;

            return _polFontBundle[decimal.ToInt32(numericUD_FontId.Value)][charID];
        }

        /// <summary>
        /// Shows the Windows-1254 character that the chosen code stands for.
        /// </summary>
        private void showCharName()
        {
            byte b = _polFontBundle.getFontTable()[(byte)numericUD_CharId.Value];
            label_Char.Text = "'" + Encoding.GetEncoding(1254).GetString(new byte[] { b }) + "'";
        }

        /// <summary>
        /// Sets one LED of the chosen glyph, then sets limX / limY to the largest row / column that
        /// holds a set LED (-1 when none) and marks the font active.
        /// </summary>
        private void setLed(int row, int col, bool value)
        {
            polCharacter character = getSelectedCharacter();
            character[row, col] = value;

            short limX = -1;
            short limY = -1;
            for (short i = 0; i < ROW_COUNT; i++)
            {
                for (short j = 0; j < COL_COUNT; j++)
                {
                    if (character[i, j])
                    {
                        if (i > limX) limX = i;
                        if (j > limY) limY = j;
                    }
                }
            }
            character.setLimX(limX);
            character.setLimY(limY);
            _polFontBundle[decimal.ToInt32(numericUD_FontId.Value)].isActive = true;

            panel_Canvas.Invalidate();
        }

        /// <summary>
        /// Draws the whole 32 x 32 grid: a lit circle where the glyph bit is set, on a black square
        /// inside the glyph's limits (the part a label uses) and a grey one outside them.
        /// </summary>
        private void panel_Canvas_Paint(object sender, PaintEventArgs e)
        {
            polCharacter character = getSelectedCharacter();
            SolidBrush dark = new SolidBrush(_pol_BrushColor_Dark);
            SolidBrush empty = new SolidBrush(_pol_BrushColor_EmptyBackGround);
            SolidBrush light = new SolidBrush(_pol_BrushColor_Light);

            for (int row = 0; row < ROW_COUNT; row++)
            {
                for (int col = 0; col < COL_COUNT; col++)
                {
                    bool inside = row <= character.getLimX() && col <= character.getLimY();
                    e.Graphics.FillRectangle(inside ? dark : empty, col * CELL_PIXEL + 1, row * CELL_PIXEL + 1, LED_DIM_PIXEL, LED_DIM_PIXEL);
                    if (character[row, col])
                        e.Graphics.FillEllipse(light, col * CELL_PIXEL + 1, row * CELL_PIXEL + 1, LED_DIM_PIXEL - 1, LED_DIM_PIXEL - 1);
                }
            }
            dark.Dispose();
            empty.Dispose();
            light.Dispose();
        }

        /// <summary>
        /// A left click switches the LED under the pointer on or off.
        /// </summary>
        private void panel_Canvas_MouseDown(object sender, MouseEventArgs e)
        {
            int row = e.Y / CELL_PIXEL;
            int col = e.X / CELL_PIXEL;
            if (e.Button != MouseButtons.Left || row >= ROW_COUNT || col >= COL_COUNT)
                return;

            _drawValue = !getSelectedCharacter()[row, col];
            setLed(row, col, _drawValue);
        }

        /// <summary>
        /// Dragging with the left button held gives each LED passed the value of the first one.
        /// </summary>
        private void panel_Canvas_MouseMove(object sender, MouseEventArgs e)
        {
            int row = e.Y / CELL_PIXEL;
            int col = e.X / CELL_PIXEL;
            if (e.Button != MouseButtons.Left || e.X < 0 || e.Y < 0 || row >= ROW_COUNT || col >= COL_COUNT)
                return;

            if (getSelectedCharacter()[row, col] != _drawValue)
                setLed(row, col, _drawValue);
        }

        private void numericUD_FontId_ValueChanged(object sender, EventArgs e)
        {
            panel_Canvas.Invalidate();
        }

        private void numericUD_CharId_ValueChanged(object sender, EventArgs e)
        {
            // As in FontCopyForm: stepping up from 175 lands on 176 and jumps to 240, stepping
            // down from 240 lands on 239 and jumps to 175, and a value typed inside the gap is
            // pulled back to 175. The nested ValueChanged repaints for the new value.
            if (numericUD_CharId.Value == 176)
                numericUD_CharId.Value = 240;
            else
                if (numericUD_CharId.Value == 239)
                    numericUD_CharId.Value = 175;
                else
                    if (numericUD_CharId.Value > 176 && numericUD_CharId.Value < 239)
                        numericUD_CharId.Value = 175;
                    else
                    {
                        showCharName();
                        panel_Canvas.Invalidate();
                    }
        }

        /// <summary>
        /// Opens the copy panel on the bundle being edited; its result is taken only when it was
        /// closed with its changes kept.
        /// </summary>
        private void button_FontCopy_Click(object sender, EventArgs e)
        {
            _polFontCopyForm.resetMemory();
            _polFontCopyForm.setFontBundle(_polFontBundle);
            _polFontCopyForm.ShowDialog();
            if (_polFontCopyForm._IsUpdated)
            {
                _polFontBundle = _polFontCopyForm._destBundle;
            }
            panel_Canvas.Invalidate();
        }

        private void FontDefForm_Load(object sender, EventArgs e)
        {
            // The form's scaling to the system font enlarges the canvas; it is set back to the
            // grid's size, which the mouse handlers count on.
            panel_Canvas.ClientSize = new Size(COL_COUNT * CELL_PIXEL + 1, ROW_COUNT * CELL_PIXEL + 1);
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            // The caller takes _polFontBundle back whatever the result.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_Char = new System.Windows.Forms.Label();
            this.numericUD_FontId = new System.Windows.Forms.NumericUpDown();
            this.numericUD_CharId = new System.Windows.Forms.NumericUpDown();
            this.panel_Canvas = new System.Windows.Forms.Panel();
            this.button_FontCopy = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_FontId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_CharId)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Font #";
            // 
            // numericUD_FontId
            // 
            this.numericUD_FontId.Location = new System.Drawing.Point(56, 12);
            this.numericUD_FontId.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUD_FontId.Name = "numericUD_FontId";
            this.numericUD_FontId.Size = new System.Drawing.Size(39, 20);
            this.numericUD_FontId.TabIndex = 1;
            this.numericUD_FontId.ValueChanged += new System.EventHandler(this.numericUD_FontId_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Karakter #";
            // 
            // numericUD_CharId
            // 
            this.numericUD_CharId.Location = new System.Drawing.Point(183, 12);
            this.numericUD_CharId.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUD_CharId.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUD_CharId.Name = "numericUD_CharId";
            this.numericUD_CharId.Size = new System.Drawing.Size(45, 20);
            this.numericUD_CharId.TabIndex = 3;
            this.numericUD_CharId.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUD_CharId.ValueChanged += new System.EventHandler(this.numericUD_CharId_ValueChanged);
            // 
            // label_Char
            // 
            this.label_Char.AutoSize = true;
            this.label_Char.Location = new System.Drawing.Point(236, 14);
            this.label_Char.Name = "label_Char";
            this.label_Char.Size = new System.Drawing.Size(20, 13);
            this.label_Char.TabIndex = 4;
            this.label_Char.Text = "' '";
            // 
            // panel_Canvas
            // 
            this.panel_Canvas.BackColor = System.Drawing.Color.Silver;
            this.panel_Canvas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Canvas.Location = new System.Drawing.Point(12, 40);
            this.panel_Canvas.Name = "panel_Canvas";
            this.panel_Canvas.Size = new System.Drawing.Size(355, 355);
            this.panel_Canvas.TabIndex = 5;
            this.panel_Canvas.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Canvas_Paint);
            this.panel_Canvas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Canvas_MouseDown);
            this.panel_Canvas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Canvas_MouseMove);
            // 
            // button_FontCopy
            // 
            this.button_FontCopy.Location = new System.Drawing.Point(12, 405);
            this.button_FontCopy.Name = "button_FontCopy";
            this.button_FontCopy.Size = new System.Drawing.Size(120, 25);
            this.button_FontCopy.TabIndex = 6;
            this.button_FontCopy.Text = "Font Kopyala...";
            this.button_FontCopy.UseVisualStyleBackColor = true;
            this.button_FontCopy.Click += new System.EventHandler(this.button_FontCopy_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(267, 405);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(100, 25);
            this.button_Close.TabIndex = 7;
            this.button_Close.Text = "Kapat";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // FontDefForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 440);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUD_FontId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUD_CharId);
            this.Controls.Add(this.label_Char);
            this.Controls.Add(this.panel_Canvas);
            this.Controls.Add(this.button_FontCopy);
            this.Controls.Add(this.button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FontDefForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Font Editörü";
            this.Load += new System.EventHandler(this.FontDefForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_FontId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD_CharId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
