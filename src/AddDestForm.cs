/*
 * A small fixed-size dialog where the user picks two whole numbers from 0 to 999. Clicking OK
 * copies them into public fields and closes the dialog with OK, while Cancel closes it and leaves
 * the fields untouched, so callers should read the fields only after an OK result.
 */
namespace MivoTro {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class AddDestForm : Form {
        /// <summary>
        /// Written only by the OK handler; keeps its earlier value, 0 for a new form, after Cancel.
        /// </summary>
        public int StartIndex;
        public int EndIndex;
        private Button button_Cancel;
        private Button button_OK;
        private Label label3;
        private Label label2;
        private Label label1;
        private NumericUpDown numeric_EndIndex;
        private NumericUpDown numeric_StartIndex;

        private IContainer components = null;

        public AddDestForm() {
            this.InitializeComponent();
        }

        private void button_OK_Click(object sender, EventArgs e) {
            // The spinner's Maximum of 999 keeps this conversion within int range.
            this.StartIndex = decimal.ToInt32(this.numeric_StartIndex.Value);
            this.EndIndex = decimal.ToInt32(this.numeric_EndIndex.Value);
            // Assigning DialogResult on a modal form closes it and becomes ShowDialog's return
            // value.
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
            this.button_OK = new Button();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.numeric_EndIndex = new NumericUpDown();
            this.numeric_StartIndex = new NumericUpDown();
            this.numeric_EndIndex.BeginInit();
            this.numeric_StartIndex.BeginInit();
            base.SuspendLayout();
            this.button_Cancel.Location = new Point(157, 44);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(53, 23);
            this.button_Cancel.TabIndex = 13;
            this.button_Cancel.Text = "İptal";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            this.button_OK.Location = new Point(65, 44);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(53, 23);
            this.button_OK.TabIndex = 12;
            this.button_OK.Text = "Ekle";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(216, 14);
            this.label3.Name = "label3";
            this.label3.Size = new Size(20, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "'ya";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(124, 14);
            this.label2.Name = "label2";
            this.label2.Size = new Size(27, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "'dan";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(26, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(33, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Varış:";
            this.numeric_EndIndex.Location = new Point(157, 12);
            this.numeric_EndIndex.Maximum = new Decimal(new int[] { 999, 0, 0, 0 });
            this.numeric_EndIndex.Name = "numeric_EndIndex";
            this.numeric_EndIndex.Size = new Size(53, 20);
            this.numeric_EndIndex.TabIndex = 8;
            this.numeric_StartIndex.Location = new Point(65, 12);
            this.numeric_StartIndex.Maximum = new Decimal(new int[] { 999, 0, 0, 0 });
            this.numeric_StartIndex.Name = "numeric_StartIndex";
            this.numeric_StartIndex.Size = new Size(53, 20);
            this.numeric_StartIndex.TabIndex = 7;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(283, 79);
            base.Controls.Add(this.button_Cancel);
            base.Controls.Add(this.button_OK);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.numeric_EndIndex);
            base.Controls.Add(this.numeric_StartIndex);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "AddDestForm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Varış Ekleme";
            this.numeric_EndIndex.EndInit();
            this.numeric_StartIndex.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
