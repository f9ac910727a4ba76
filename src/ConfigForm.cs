/*
 * Edits the display settings and picks an editing mode in one dialog. The constructor loads a
 * polSettings object into the controls. Tamam copies the control values back into the public
 * fields and sets DialogResult to OK, while İptal sets Cancel and leaves the fields untouched. A
 * caller should read the fields only after an OK result.
 */
namespace MivoTro {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class ConfigForm : Form {
        /// <summary>
        /// Set only on confirm (Tamam). The sizes are in LEDs, loopDuration in tenths of a second,
        /// animationDelay in seconds; productId is 0 = 150L, 1 = 150LK, 2 = 150LK_cb.
        /// </summary>
        public int pWidth;
        public int pHeight;
        public int loopDuration;
        public float animationDelay;
        public int animationSpace;
        public int productId;
        public string versionInfo;
        /// <summary>
        /// The mode: departureTime 1 edits the departure time, 2 clears it; messageList 1 starts a
        /// new message list, 3 opens one from a file. Both 0 keeps the destinations.
        /// </summary>
        public int departureTime;
        /// <summary>
        /// The dialog only ever writes 0, 1 or 3 to this field.
        /// </summary>
        public int messageList;
        private Button button_Cancel;
        private Button button_OK;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private NumericUpDown numeric_Width;
        private NumericUpDown numeric_Height;
        private NumericUpDown numeric_LoopDuration;
        private NumericUpDown numeric_AnimationDelay;
        private NumericUpDown numeric_AnimationSpace;
        private ComboBox comboBox_Product;
        private TextBox textBox_VersionInfo;
        private GroupBox groupBox_Mode;
        private RadioButton radioButton_Destinations;
        private RadioButton radioButton_DepartureEdit;
        private RadioButton radioButton_DepartureClear;
        private RadioButton radioButton_MessageNew;
        private RadioButton radioButton_MessageFile;

        private IContainer components = null;

        /// <summary>
        /// Assigning a NumericUpDown Value outside its Minimum..Maximum, or a SelectedIndex outside
        /// -1..2, throws ArgumentOutOfRangeException. The settings must already lie in the ranges
        /// set in InitializeComponent, for example Width 1..999 and AnimationDelay 0.001..10.
        /// </summary>
        public ConfigForm(polSettings settings) {
            this.InitializeComponent();
            // The controls start from the current settings; the mode always starts at the destinations.
            this.numeric_Width.Value = settings.Width;
            this.numeric_Height.Value = settings.Height;
            this.numeric_LoopDuration.Value = settings.CycleDelay;
            this.numeric_AnimationDelay.Value = (decimal)settings.AnimationDelay;
            this.numeric_AnimationSpace.Value = settings.AnimationSpace;
            this.comboBox_Product.SelectedIndex = settings.ProductId;
            this.textBox_VersionInfo.Text = settings.VersionInfo;
        }

        private void button_OK_Click(object sender, EventArgs e) {
            this.pWidth = decimal.ToInt32(this.numeric_Width.Value);
            this.pHeight = decimal.ToInt32(this.numeric_Height.Value);
            this.loopDuration = decimal.ToInt32(this.numeric_LoopDuration.Value);
            // The cast keeps the nearest float, so 0.1 becomes 0.1f rather than exactly one tenth.
            this.animationDelay = (float)this.numeric_AnimationDelay.Value;
            this.animationSpace = decimal.ToInt32(this.numeric_AnimationSpace.Value);
            this.productId = this.comboBox_Product.SelectedIndex;
            this.versionInfo = this.textBox_VersionInfo.Text;
            // Exactly one radio button is checked, so at most one of the two mode values is set.
            this.departureTime = this.radioButton_DepartureEdit.Checked ? 1 : (this.radioButton_DepartureClear.Checked ? 2 : 0);
            this.messageList = this.radioButton_MessageNew.Checked ? 1 : (this.radioButton_MessageFile.Checked ? 3 : 0);
            // Setting DialogResult closes a form shown with ShowDialog and returns this value to
            // the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e) {
            // The public fields keep their earlier values, which are zero and null on a fresh
            // dialog.
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The numeric controls sit between BeginInit and EndInit and layout is suspended, so their
        /// properties are applied as a batch before the form lays itself out.
        /// </summary>
        private void InitializeComponent() {
            this.button_Cancel = new Button();
            this.button_OK = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.numeric_Width = new NumericUpDown();
            this.numeric_Height = new NumericUpDown();
            this.numeric_LoopDuration = new NumericUpDown();
            this.numeric_AnimationDelay = new NumericUpDown();
            this.numeric_AnimationSpace = new NumericUpDown();
            this.comboBox_Product = new ComboBox();
            this.textBox_VersionInfo = new TextBox();
            this.groupBox_Mode = new GroupBox();
            this.radioButton_Destinations = new RadioButton();
            this.radioButton_DepartureEdit = new RadioButton();
            this.radioButton_DepartureClear = new RadioButton();
            this.radioButton_MessageNew = new RadioButton();
            this.radioButton_MessageFile = new RadioButton();
            this.numeric_Width.BeginInit();
            this.numeric_Height.BeginInit();
            this.numeric_LoopDuration.BeginInit();
            this.numeric_AnimationDelay.BeginInit();
            this.numeric_AnimationSpace.BeginInit();
            this.groupBox_Mode.SuspendLayout();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Text = "Genişlik (LED):";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Text = "Yükseklik (LED):";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Text = "Döngü Süresi (0,1 sn):";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 92);
            this.label4.Name = "label4";
            this.label4.Text = "Animasyon Gecikmesi (sn):";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 118);
            this.label5.Name = "label5";
            this.label5.Text = "Animasyon Aralığı:";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 144);
            this.label6.Name = "label6";
            this.label6.Text = "Ürün Kodu:";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 170);
            this.label7.Name = "label7";
            this.label7.Text = "Versiyon Bilgisi:";
            this.numeric_Width.Location = new Point(170, 12);
            this.numeric_Width.Minimum = 1;
            this.numeric_Width.Maximum = 999;
            this.numeric_Width.Name = "numeric_Width";
            this.numeric_Width.Size = new Size(110, 20);
            this.numeric_Width.TabIndex = 0;
            this.numeric_Height.Location = new Point(170, 38);
            this.numeric_Height.Minimum = 1;
            this.numeric_Height.Maximum = 999;
            this.numeric_Height.Name = "numeric_Height";
            this.numeric_Height.Size = new Size(110, 20);
            this.numeric_Height.TabIndex = 1;
            // The cycle timer runs 100 x this many milliseconds, so it starts at 1.
            this.numeric_LoopDuration.Location = new Point(170, 64);
            this.numeric_LoopDuration.Minimum = 1;
            this.numeric_LoopDuration.Maximum = 999;
            this.numeric_LoopDuration.Name = "numeric_LoopDuration";
            this.numeric_LoopDuration.Size = new Size(110, 20);
            this.numeric_LoopDuration.TabIndex = 2;
            // The animation timer runs 1000 x this many milliseconds, so it starts at 0.001 s.
            this.numeric_AnimationDelay.Location = new Point(170, 90);
            this.numeric_AnimationDelay.DecimalPlaces = 3;
            this.numeric_AnimationDelay.Increment = 0.01m;
            this.numeric_AnimationDelay.Minimum = 0.001m;
            this.numeric_AnimationDelay.Maximum = 10;
            this.numeric_AnimationDelay.Name = "numeric_AnimationDelay";
            this.numeric_AnimationDelay.Size = new Size(110, 20);
            this.numeric_AnimationDelay.TabIndex = 3;
            this.numeric_AnimationSpace.Location = new Point(170, 116);
            this.numeric_AnimationSpace.Maximum = 999;
            this.numeric_AnimationSpace.Name = "numeric_AnimationSpace";
            this.numeric_AnimationSpace.Size = new Size(110, 20);
            this.numeric_AnimationSpace.TabIndex = 4;
            // The item positions are the product ids.
            this.comboBox_Product.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Product.Items.AddRange(new object[] { "150L", "150LK", "150LK_cb" });
            this.comboBox_Product.Location = new Point(170, 141);
            this.comboBox_Product.Name = "comboBox_Product";
            this.comboBox_Product.Size = new Size(110, 21);
            this.comboBox_Product.TabIndex = 5;
            this.textBox_VersionInfo.Location = new Point(170, 167);
            this.textBox_VersionInfo.MaxLength = 15;
            this.textBox_VersionInfo.Name = "textBox_VersionInfo";
            this.textBox_VersionInfo.Size = new Size(110, 20);
            this.textBox_VersionInfo.TabIndex = 6;
            this.radioButton_Destinations.AutoSize = true;
            this.radioButton_Destinations.Checked = true;
            this.radioButton_Destinations.Location = new Point(12, 20);
            this.radioButton_Destinations.Name = "radioButton_Destinations";
            this.radioButton_Destinations.TabIndex = 0;
            this.radioButton_Destinations.TabStop = true;
            this.radioButton_Destinations.Text = "Varışlar";
            this.radioButton_DepartureEdit.AutoSize = true;
            this.radioButton_DepartureEdit.Location = new Point(12, 43);
            this.radioButton_DepartureEdit.Name = "radioButton_DepartureEdit";
            this.radioButton_DepartureEdit.TabIndex = 1;
            this.radioButton_DepartureEdit.Text = "Kalkış Saatini Düzenle";
            this.radioButton_DepartureClear.AutoSize = true;
            this.radioButton_DepartureClear.Location = new Point(12, 66);
            this.radioButton_DepartureClear.Name = "radioButton_DepartureClear";
            this.radioButton_DepartureClear.TabIndex = 2;
            this.radioButton_DepartureClear.Text = "Kalkış Saatini Sil";
            this.radioButton_MessageNew.AutoSize = true;
            this.radioButton_MessageNew.Location = new Point(12, 89);
            this.radioButton_MessageNew.Name = "radioButton_MessageNew";
            this.radioButton_MessageNew.TabIndex = 3;
            this.radioButton_MessageNew.Text = "Yeni Mesaj Listesi";
            this.radioButton_MessageFile.AutoSize = true;
            this.radioButton_MessageFile.Location = new Point(12, 112);
            this.radioButton_MessageFile.Name = "radioButton_MessageFile";
            this.radioButton_MessageFile.TabIndex = 4;
            this.radioButton_MessageFile.Text = "Dosyadan Mesaj Listesi (*.msg)";
            this.groupBox_Mode.Controls.Add(this.radioButton_Destinations);
            this.groupBox_Mode.Controls.Add(this.radioButton_DepartureEdit);
            this.groupBox_Mode.Controls.Add(this.radioButton_DepartureClear);
            this.groupBox_Mode.Controls.Add(this.radioButton_MessageNew);
            this.groupBox_Mode.Controls.Add(this.radioButton_MessageFile);
            this.groupBox_Mode.Location = new Point(12, 198);
            this.groupBox_Mode.Name = "groupBox_Mode";
            this.groupBox_Mode.Size = new Size(268, 140);
            this.groupBox_Mode.TabIndex = 7;
            this.groupBox_Mode.TabStop = false;
            this.groupBox_Mode.Text = "Mod";
            this.button_OK.Location = new Point(92, 350);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(75, 23);
            this.button_OK.TabIndex = 8;
            this.button_OK.Text = "Tamam";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.button_Cancel.Location = new Point(205, 350);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.TabIndex = 9;
            this.button_Cancel.Text = "İptal";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(292, 385);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.numeric_Width);
            base.Controls.Add(this.numeric_Height);
            base.Controls.Add(this.numeric_LoopDuration);
            base.Controls.Add(this.numeric_AnimationDelay);
            base.Controls.Add(this.numeric_AnimationSpace);
            base.Controls.Add(this.comboBox_Product);
            base.Controls.Add(this.textBox_VersionInfo);
            base.Controls.Add(this.groupBox_Mode);
            base.Controls.Add(this.button_OK);
            base.Controls.Add(this.button_Cancel);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "ConfigForm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ayarlar";
            this.numeric_Width.EndInit();
            this.numeric_Height.EndInit();
            this.numeric_LoopDuration.EndInit();
            this.numeric_AnimationDelay.EndInit();
            this.numeric_AnimationSpace.EndInit();
            this.groupBox_Mode.ResumeLayout(false);
            this.groupBox_Mode.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
