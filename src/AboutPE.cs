/*
 * Shows a small fixed window whose two labels take their text from MainForm's title, font version
 * and destination version strings, with one Tamam button that closes it.
 */
namespace MivoTro {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Bilgi > Hakkında: the program's title and the versions of its font and destination files.
    /// </summary>
    public class AboutPE : Form {
        private Button button_Close;
        private Label label_Title;
        private Label label_Versions;

        private IContainer components = null;

        public AboutPE() {
            this.InitializeComponent();
        }

        private void button_Close_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// The components container is never filled by InitializeComponent, so it stays null and
        /// only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.button_Close = new Button();
            this.label_Title = new Label();
            this.label_Versions = new Label();
            base.SuspendLayout();
            this.label_Title.AutoSize = true;
            this.label_Title.Font = new Font(this.Font, FontStyle.Bold);
            this.label_Title.Location = new Point(26, 14);
            this.label_Title.Name = "label_Title";
            this.label_Title.TabIndex = 0;
            this.label_Title.Text = MainForm.PROGRAM_GUI_TITLE_STR;
            this.label_Versions.AutoSize = true;
            this.label_Versions.Location = new Point(26, 36);
            this.label_Versions.Name = "label_Versions";
            this.label_Versions.TabIndex = 1;
            this.label_Versions.Text = MainForm.PROGRAM_FONT_VERSION_STR + Environment.NewLine + MainForm.PROGRAM_DEST_VERSION_STR;
            this.button_Close.Location = new Point(157, 76);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new Size(53, 23);
            this.button_Close.TabIndex = 2;
            this.button_Close.Text = "Tamam";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new EventHandler(this.button_Close_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(283, 111);
            base.Controls.Add(this.button_Close);
            base.Controls.Add(this.label_Title);
            base.Controls.Add(this.label_Versions);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "AboutPE";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Hakkında";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
