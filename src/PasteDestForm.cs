/*
 * Asks for a destination slot from 0 to 999. Yapıştır copies the spinner value into index and
 * closes the dialog with OK. İptal closes it with Cancel and leaves index as it was. A caller
 * reads index only after ShowDialog returns OK.
 */
namespace MivoTro {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class PasteDestForm : Form {
        /// <summary>
        /// The first slot to paste into; set only on confirm.
        /// </summary>
        public int index;
        private Button button_Cancel;
        private Button button_Paste;
        private Label label1;
        private NumericUpDown numeric_Index;

        private IContainer components = null;

        public PasteDestForm() {
            this.InitializeComponent();
        }

        private void button_Paste_Click(object sender, EventArgs e) {
            // The spinner shows whole numbers from 0 to 999, so ToInt32 never rounds: a spinner
            // value of 42 gives index 42.
            this.index = decimal.ToInt32(this.numeric_Index.Value);
            this.DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.button_Cancel = new Button();
            this.button_Paste = new Button();
            this.label1 = new Label();
            this.numeric_Index = new NumericUpDown();
            this.numeric_Index.BeginInit();
            base.SuspendLayout();
            this.button_Cancel.Location = new Point(157, 44);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(53, 23);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "İptal";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            this.button_Paste.Location = new Point(65, 44);
            this.button_Paste.Name = "button_Paste";
            this.button_Paste.Size = new Size(53, 23);
            this.button_Paste.TabIndex = 2;
            this.button_Paste.Text = "Yapıştır";
            this.button_Paste.UseVisualStyleBackColor = true;
            this.button_Paste.Click += new EventHandler(this.button_Paste_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(26, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(33, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Varış:";
            this.numeric_Index.Location = new Point(65, 12);
            this.numeric_Index.Maximum = new Decimal(new int[] { 999, 0, 0, 0 });
            this.numeric_Index.Name = "numeric_Index";
            this.numeric_Index.Size = new Size(53, 20);
            this.numeric_Index.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(283, 79);
            base.Controls.Add(this.button_Cancel);
            base.Controls.Add(this.button_Paste);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.numeric_Index);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "PasteDestForm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Varış Yapıştırma";
            this.numeric_Index.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
