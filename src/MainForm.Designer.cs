namespace MivoTro
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip_UstAnaMenu = new System.Windows.Forms.MenuStrip();
            this.dosyaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kaydetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.farkliKaydetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cikisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.araclarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.varisEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ayarlarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bilgiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hakkindaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl_AnaTab = new System.Windows.Forms.TabControl();
            this.tabPage_AnaTab_1 = new System.Windows.Forms.TabPage();
            this.button_DEBUG = new System.Windows.Forms.Button();
            this.groupBox_AnaTab_Gorunum_Varis = new System.Windows.Forms.GroupBox();
            this.numericUpDown_AnaTab_Gorunum_Varis = new System.Windows.Forms.NumericUpDown();
            this.comboBox_AnaTab_Gorunum_Varis = new System.Windows.Forms.ComboBox();
            this.groupBox_AnaTab_Gorunum_Hat = new System.Windows.Forms.GroupBox();
            this.numericUpDown_AnaTab_Gorunum_Hat = new System.Windows.Forms.NumericUpDown();
            this.comboBox_AnaTab_Gorunum_Hat = new System.Windows.Forms.ComboBox();
            this.tabPage_AnaTab_3 = new System.Windows.Forms.TabPage();
            this.panel_AnaTab_VarisEdit_Sembol = new System.Windows.Forms.Panel();
            this.numeric_AnaTab_VarisEdit_SembolDecimal = new System.Windows.Forms.NumericUpDown();
            this.panel_AnaTab_VarisEdit_SembolEkrani = new System.Windows.Forms.Panel();
            this.label_AnaTab_VarisEdit_SembolHEX = new System.Windows.Forms.Label();
            this.comboBox_AnaTab_VarisEdit_SembolDecimal = new System.Windows.Forms.ComboBox();
            this.label_AnaTab_VarisEdit_SymbolDecCode = new System.Windows.Forms.Label();
            this.label_AnaTab_VarisEdit_SymbolHEXCode = new System.Windows.Forms.Label();
            this.button_AnaTab_VarisEdit_SembolIptal = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_SembolTamam = new System.Windows.Forms.Button();
            this.checkBox_AnaTab_VarisEdit_Sembol = new System.Windows.Forms.CheckBox();
            this.button_AnaTab_VarisEdit_Test = new System.Windows.Forms.Button();
            this.dataGridView_AnaTab_VarisEditor = new System.Windows.Forms.DataGridView();
            this.VarisEdit_Column_Metin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kayan = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label_AnaTab_VarisEdit_CuString = new System.Windows.Forms.Label();
            this.checkBox_AnaTab_VarisEdit_KontrolUnit = new System.Windows.Forms.CheckBox();
            this.textBox_AnaTab_VarisEdit_KontrolUnit_3 = new System.Windows.Forms.TextBox();
            this.textBox_AnaTab_VarisEdit_KontrolUnit_2 = new System.Windows.Forms.TextBox();
            this.textBox_AnaTab_VarisEdit_KontrolUnit_1 = new System.Windows.Forms.TextBox();
            this.groupBox_AnaTab_VarisEdit_SagGrup = new System.Windows.Forms.GroupBox();
            this.button_AnaTab_VarisEdit_AsagiTasi = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_YukariTasi = new System.Windows.Forms.Button();
            this.panel_AnaTab_VarisEdit_TusTakimi = new System.Windows.Forms.Panel();
            this.button_AnaTab_VarisEdit_Yuk = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_YukDaya = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_Asg = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_SagDaya = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_Ort = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_SolDaya = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_Sol = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_AsgDaya = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_Sag = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button_AnaTab_VarisEdit_Invert = new System.Windows.Forms.Button();
            this.numericUpDown_AnaTab_VarisEdit_FontNo = new System.Windows.Forms.NumericUpDown();
            this.button_AnaTab_VarisEdit_BoslukAzalt = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_BoslukArtir = new System.Windows.Forms.Button();
            this.groupBox_AnaTab_VarisEdit_Varis = new System.Windows.Forms.GroupBox();
            this.panel_DepartureTime = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox_DepartureToggle = new System.Windows.Forms.CheckBox();
            this.timePicker_Departure = new System.Windows.Forms.DateTimePicker();
            this.textBox_departureSplitter = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.button_DeparturePanel_Cancel = new System.Windows.Forms.Button();
            this.button_DeparturePanel_OK = new System.Windows.Forms.Button();
            this.panel_AnaTab_VarisEdit_VarisEkle = new System.Windows.Forms.Panel();
            this.button_AnaTab_VarisEdit_VarisEkle_Iptal = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_VarisEkle = new System.Windows.Forms.Button();
            this.textBox_AnaTab_VarisEdit_VarisEkle = new System.Windows.Forms.TextBox();
            this.button_meslist_return = new System.Windows.Forms.Button();
            this.button_mesList_save = new System.Windows.Forms.Button();
            this.label_AnaTab_VarisEdit_VarisSayisi = new System.Windows.Forms.Label();
            this.button_AnaTab_VarisEdit_VarisKaydet = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_VarisEkle_Goster = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_VarisSil = new System.Windows.Forms.Button();
            this.numericUpDown_AnaTab_VarisEdit_Varis = new System.Windows.Forms.NumericUpDown();
            this.comboBox_AnaTab_VarisEdit_Varis = new System.Windows.Forms.ComboBox();
            this.groupBox_AnaTab_VarisEdit_Dongu = new System.Windows.Forms.GroupBox();
            this.label_AnaTab_VarisEdit_DonguSayisi = new System.Windows.Forms.Label();
            this.button_AnaTab_VarisEdit_DonguEkle_Once = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_DonguSil = new System.Windows.Forms.Button();
            this.button_AnaTab_VarisEdit_DonguEkle_Sonra = new System.Windows.Forms.Button();
            this.numericUpDown_AnaTab_VarisEdit_Dongu = new System.Windows.Forms.NumericUpDown();
            this.menuStrip_AnaTab_VarisEdit = new System.Windows.Forms.MenuStrip();
            this.dosyaToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.okuToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.ekleToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.farkliKaydetToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.varislarToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniVarisEkleToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.birVarisSilToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tümVarislariSilToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.birAralıktakiVarışlarıSilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.kopyalaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yapıştırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öncesineYapıştırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sonrasınaYapıştırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.seçilenBirAralıktakiVarışlarıKopyalaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seçiliVarışlarıYapıştırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.varisKaydetToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.dongulerToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniDonguEkleOncesineToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniDonguEkleSonrasinaToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.donguyuKesToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.donguyuKopyalaToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.donguyuYapistirUzerineToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.donguyuYapistirOncesineToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.donguyuYapistirSonrasinaToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.birDonguSilToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tumDonguleriSilToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.metinlerToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.metinEkleToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.sembolEkleToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.birMetinSembolSilToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.dongudekiTümMetinSembolleriSilToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.kontrolUnitesiToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.kontrolUnitesiOkuToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.kontrolUnitesiYazToolStripMenuItem_VarisEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.editörToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.timer_AnaPanel_Gorunum_VarisGoster = new System.Windows.Forms.Timer(this.components);
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_VersionInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusBar_textBox_VersionInfo = new System.Windows.Forms.TextBox();
            this.StatusBar_button_Exit = new System.Windows.Forms.Button();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer_AnaPanel_VarisEdit_Test = new System.Windows.Forms.Timer(this.components);
            this.panel_LEDEkranUstu = new System.Windows.Forms.Panel();
            this.label_AnaTab_VarisEdit_Bosluk = new System.Windows.Forms.Label();
            this.label_AnaTab_VarisEdit_Y = new System.Windows.Forms.Label();
            this.label_AnaTab_VarisEdit_X = new System.Windows.Forms.Label();
            this.panel_Frame = new System.Windows.Forms.Panel();
            this.panel_Screen = new System.Windows.Forms.Panel();
            this.timer_AnaPanel_Gorunum_KayanYazi = new System.Windows.Forms.Timer(this.components);
            this.timer_AnaPanel_VarisEdit_Kayan = new System.Windows.Forms.Timer(this.components);
            this.button_Screen_Accept = new System.Windows.Forms.Button();
            this.label_Global_ProductId = new System.Windows.Forms.Label();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.dışaAktarVarışListesiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.içeAktarVarışListesiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip_UstAnaMenu.SuspendLayout();
            this.tabControl_AnaTab.SuspendLayout();
            this.tabPage_AnaTab_1.SuspendLayout();
            this.groupBox_AnaTab_Gorunum_Varis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AnaTab_Gorunum_Varis)).BeginInit();
            this.groupBox_AnaTab_Gorunum_Hat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AnaTab_Gorunum_Hat)).BeginInit();
            this.tabPage_AnaTab_3.SuspendLayout();
            this.panel_AnaTab_VarisEdit_Sembol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_AnaTab_VarisEdit_SembolDecimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AnaTab_VarisEditor)).BeginInit();
            this.groupBox_AnaTab_VarisEdit_SagGrup.SuspendLayout();
            this.panel_AnaTab_VarisEdit_TusTakimi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AnaTab_VarisEdit_FontNo)).BeginInit();
            this.groupBox_AnaTab_VarisEdit_Varis.SuspendLayout();
            this.panel_DepartureTime.SuspendLayout();
            this.panel_AnaTab_VarisEdit_VarisEkle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AnaTab_VarisEdit_Varis)).BeginInit();
            this.groupBox_AnaTab_VarisEdit_Dongu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AnaTab_VarisEdit_Dongu)).BeginInit();
            this.menuStrip_AnaTab_VarisEdit.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.panel_LEDEkranUstu.SuspendLayout();
            this.panel_Frame.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip_UstAnaMenu
            // 
            this.menuStrip_UstAnaMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dosyaToolStripMenuItem,
            this.araclarToolStripMenuItem,
            this.bilgiToolStripMenuItem});
            this.menuStrip_UstAnaMenu.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_UstAnaMenu.Name = "menuStrip_UstAnaMenu";
            this.menuStrip_UstAnaMenu.Size = new System.Drawing.Size(846, _POL_EKRAN_CERCEVE_BOYUTFARKI_H);
            this.menuStrip_UstAnaMenu.TabIndex = 7;
            this.menuStrip_UstAnaMenu.Text = "menuStrip1";
            // 
            // dosyaToolStripMenuItem
            // 
            this.dosyaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yeniToolStripMenuItem,
            this.acToolStripMenuItem,
            this.kaydetToolStripMenuItem,
            this.farkliKaydetToolStripMenuItem,
            this.toolStripSeparator1,
            this.cikisToolStripMenuItem});
            this.dosyaToolStripMenuItem.Name = "dosyaToolStripMenuItem";
            this.dosyaToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.dosyaToolStripMenuItem.Text = "Dosya";
            // 
            // yeniToolStripMenuItem
            // 
            this.yeniToolStripMenuItem.Name = "yeniToolStripMenuItem";
            this.yeniToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.yeniToolStripMenuItem.Text = "Yeni";
            this.yeniToolStripMenuItem.Click += new System.EventHandler(this.yeniToolStripMenuItem_Click);
            // 
            // acToolStripMenuItem
            // 
            this.acToolStripMenuItem.Name = "acToolStripMenuItem";
            this.acToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.acToolStripMenuItem.Text = "Aç";
            this.acToolStripMenuItem.Click += new System.EventHandler(this.acToolStripMenuItem_Click);
            // 
            // kaydetToolStripMenuItem
            // 
            this.kaydetToolStripMenuItem.Enabled = false;
            this.kaydetToolStripMenuItem.Name = "kaydetToolStripMenuItem";
            this.kaydetToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.kaydetToolStripMenuItem.Text = "Kaydet";
            this.kaydetToolStripMenuItem.Click += new System.EventHandler(this.kaydetToolStripMenuItem_Click);
            // 
            // farkliKaydetToolStripMenuItem
            // 
            this.farkliKaydetToolStripMenuItem.Enabled = false;
            this.farkliKaydetToolStripMenuItem.Name = "farkliKaydetToolStripMenuItem";
            this.farkliKaydetToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.farkliKaydetToolStripMenuItem.Text = "Farklı Kaydet...";
            this.farkliKaydetToolStripMenuItem.Click += new System.EventHandler(this.farkliKaydetToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(147, 6);
            // 
            // cikisToolStripMenuItem
            // 
            this.cikisToolStripMenuItem.Name = "cikisToolStripMenuItem";
            this.cikisToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.cikisToolStripMenuItem.Text = "Çıkış";
            this.cikisToolStripMenuItem.Click += new System.EventHandler(this.cikisToolStripMenuItem_Click);
            // 
            // araclarToolStripMenuItem
            // 
            this.araclarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontEditorToolStripMenuItem,
            this.varisEditorToolStripMenuItem,
            this.toolStripSeparator2,
            this.ayarlarToolStripMenuItem});
            this.araclarToolStripMenuItem.Name = "araclarToolStripMenuItem";
            this.araclarToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.araclarToolStripMenuItem.Text = "Araçlar";
            // 
            // fontEditorToolStripMenuItem
            // 
            this.fontEditorToolStripMenuItem.Enabled = false;
            this.fontEditorToolStripMenuItem.Name = "fontEditorToolStripMenuItem";
            this.fontEditorToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.fontEditorToolStripMenuItem.Text = "Font Editörü";
            this.fontEditorToolStripMenuItem.Click += new System.EventHandler(this.fontEditorToolStripMenuItem_Click);
            // 
            // varisEditorToolStripMenuItem
            // 
            this.varisEditorToolStripMenuItem.Enabled = false;
            this.varisEditorToolStripMenuItem.Name = "varisEditorToolStripMenuItem";
            this.varisEditorToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.varisEditorToolStripMenuItem.Text = "Varış Editörü";
            this.varisEditorToolStripMenuItem.Click += new System.EventHandler(this.varisEditorToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(137, 6);
            // 
            // ayarlarToolStripMenuItem
            // 
            this.ayarlarToolStripMenuItem.Enabled = false;
            this.ayarlarToolStripMenuItem.Name = "ayarlarToolStripMenuItem";
            this.ayarlarToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.ayarlarToolStripMenuItem.Text = "Ayarlar";
            this.ayarlarToolStripMenuItem.Click += new System.EventHandler(this.ayarlarToolStripMenuItem_Click);
            // 
            // bilgiToolStripMenuItem
            // 
            this.bilgiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hakkindaToolStripMenuItem});
            this.bilgiToolStripMenuItem.Name = "bilgiToolStripMenuItem";
            this.bilgiToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.bilgiToolStripMenuItem.Text = "Bilgi";
            // 
            // hakkindaToolStripMenuItem
            // 
            this.hakkindaToolStripMenuItem.Name = "hakkindaToolStripMenuItem";
            this.hakkindaToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.hakkindaToolStripMenuItem.Text = "Hakkında";
            this.hakkindaToolStripMenuItem.Click += new System.EventHandler(this.hakkindaToolStripMenuItem_Click);
            // 
            // tabControl_AnaTab
            // 
            this.tabControl_AnaTab.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tabControl_AnaTab.Controls.Add(this.tabPage_AnaTab_1);
            this.tabControl_AnaTab.Controls.Add(this.tabPage_AnaTab_3);
            this.tabControl_AnaTab.Enabled = false;
            this.tabControl_AnaTab.Location = new System.Drawing.Point(-3, 252);
            this.tabControl_AnaTab.Name = "tabControl_AnaTab";
            this.tabControl_AnaTab.SelectedIndex = 0;
            this.tabControl_AnaTab.Size = new System.Drawing.Size(852, 263);
            this.tabControl_AnaTab.TabIndex = 9;
            this.tabControl_AnaTab.Visible = false;
            this.tabControl_AnaTab.SelectedIndexChanged += new System.EventHandler(this.tabControl_AnaTab_SelectedIndexChanged);
            // 
            // tabPage_AnaTab_1
            // 
            this.tabPage_AnaTab_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tabPage_AnaTab_1.Controls.Add(this.button_DEBUG);
            this.tabPage_AnaTab_1.Controls.Add(this.groupBox_AnaTab_Gorunum_Varis);
            this.tabPage_AnaTab_1.Controls.Add(this.groupBox_AnaTab_Gorunum_Hat);
            this.tabPage_AnaTab_1.Location = new System.Drawing.Point(4, 22);
            this.tabPage_AnaTab_1.Name = "tabPage_AnaTab_1";
            this.tabPage_AnaTab_1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_AnaTab_1.Size = new System.Drawing.Size(844, 237);
            this.tabPage_AnaTab_1.TabIndex = 0;
            this.tabPage_AnaTab_1.Text = "Görünüm";
            // 
            // button_DEBUG
            // 
            this.button_DEBUG.Location = new System.Drawing.Point(430, 48);
            this.button_DEBUG.Name = "button_DEBUG";
            this.button_DEBUG.Size = new System.Drawing.Size(75, 23);
            this.button_DEBUG.TabIndex = 2;
            this.button_DEBUG.Text = "DEBUG";
            this.button_DEBUG.UseVisualStyleBackColor = true;
            this.button_DEBUG.Visible = false;
            this.button_DEBUG.Click += new System.EventHandler(this.button_DEBUG_Click);
            // 
            // groupBox_AnaTab_Gorunum_Varis
            // 
            this.groupBox_AnaTab_Gorunum_Varis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.groupBox_AnaTab_Gorunum_Varis.Controls.Add(this.numericUpDown_AnaTab_Gorunum_Varis);
            this.groupBox_AnaTab_Gorunum_Varis.Controls.Add(this.comboBox_AnaTab_Gorunum_Varis);
            this.groupBox_AnaTab_Gorunum_Varis.Location = new System.Drawing.Point(25, 48);
            this.groupBox_AnaTab_Gorunum_Varis.Name = "groupBox_AnaTab_Gorunum_Varis";
            this.groupBox_AnaTab_Gorunum_Varis.Size = new System.Drawing.Size(151, 77);
            this.groupBox_AnaTab_Gorunum_Varis.TabIndex = 1;
            this.groupBox_AnaTab_Gorunum_Varis.TabStop = false;
            this.groupBox_AnaTab_Gorunum_Varis.Text = " VARIŞ ";
            // 
            // numericUpDown_AnaTab_Gorunum_Varis
            // 
            this.numericUpDown_AnaTab_Gorunum_Varis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.numericUpDown_AnaTab_Gorunum_Varis.Location = new System.Drawing.Point(104, 33);
            this.numericUpDown_AnaTab_Gorunum_Varis.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown_AnaTab_Gorunum_Varis.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown_AnaTab_Gorunum_Varis.Name = "numericUpDown_AnaTab_Gorunum_Varis";
            this.numericUpDown_AnaTab_Gorunum_Varis.Size = new System.Drawing.Size(18, 21);
            this.numericUpDown_AnaTab_Gorunum_Varis.TabIndex = 2;
            this.numericUpDown_AnaTab_Gorunum_Varis.ValueChanged += new System.EventHandler(this.numericUpDown_AnaTab_Gorunum_Varis_ValueChanged);
            // 
            // comboBox_AnaTab_Gorunum_Varis
            // 
            this.comboBox_AnaTab_Gorunum_Varis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AnaTab_Gorunum_Varis.FormattingEnabled = true;
            this.comboBox_AnaTab_Gorunum_Varis.Location = new System.Drawing.Point(_POL_EKRAN_CERCEVE_BOYUTFARKI_H, 33);
            this.comboBox_AnaTab_Gorunum_Varis.Name = "comboBox_AnaTab_Gorunum_Varis";
            this.comboBox_AnaTab_Gorunum_Varis.Size = new System.Drawing.Size(81, 21);
            this.comboBox_AnaTab_Gorunum_Varis.TabIndex = 1;
            this.comboBox_AnaTab_Gorunum_Varis.SelectedIndexChanged += new System.EventHandler(this.comboBox_AnaTab_Gorunum_Varis_SelectedIndexChanged);
            // 
            // groupBox_AnaTab_Gorunum_Hat
            // 
            this.groupBox_AnaTab_Gorunum_Hat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.groupBox_AnaTab_Gorunum_Hat.Controls.Add(this.numericUpDown_AnaTab_Gorunum_Hat);
            this.groupBox_AnaTab_Gorunum_Hat.Controls.Add(this.comboBox_AnaTab_Gorunum_Hat);
            this.groupBox_AnaTab_Gorunum_Hat.Location = new System.Drawing.Point(191, 48);
            this.groupBox_AnaTab_Gorunum_Hat.Name = "groupBox_AnaTab_Gorunum_Hat";
            this.groupBox_AnaTab_Gorunum_Hat.Size = new System.Drawing.Size(151, 77);
            this.groupBox_AnaTab_Gorunum_Hat.TabIndex = 0;
            this.groupBox_AnaTab_Gorunum_Hat.TabStop = false;
            this.groupBox_AnaTab_Gorunum_Hat.Text = " HAT ";
            this.groupBox_AnaTab_Gorunum_Hat.Visible = false;
            // 
            // numericUpDown_AnaTab_Gorunum_Hat
            // 
            this.numericUpDown_AnaTab_Gorunum_Hat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.numericUpDown_AnaTab_Gorunum_Hat.Location = new System.Drawing.Point(104, 33);
            this.numericUpDown_AnaTab_Gorunum_Hat.Name = "numericUpDown_AnaTab_Gorunum_Hat";
            this.numericUpDown_AnaTab_Gorunum_Hat.Size = new System.Drawing.Size(18, 21);
            this.numericUpDown_AnaTab_Gorunum_Hat.TabIndex = 1;
            // 
            // comboBox_AnaTab_Gorunum_Hat
            // 
            this.comboBox_AnaTab_Gorunum_Hat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AnaTab_Gorunum_Hat.FormattingEnabled = true;
            this.comboBox_AnaTab_Gorunum_Hat.Location = new System.Drawing.Point(_POL_EKRAN_CERCEVE_BOYUTFARKI_H, 33);
            this.comboBox_AnaTab_Gorunum_Hat.Name = "comboBox_AnaTab_Gorunum_Hat";
            this.comboBox_AnaTab_Gorunum_Hat.Size = new System.Drawing.Size(81, 21);
            this.comboBox_AnaTab_Gorunum_Hat.TabIndex = 0;
            // 
            // tabPage_AnaTab_3
            // 
            this.tabPage_AnaTab_3.BackColor = System.Drawing.Color.LightGray;
            this.tabPage_AnaTab_3.Controls.Add(this.panel_AnaTab_VarisEdit_Sembol);
            this.tabPage_AnaTab_3.Controls.Add(this.checkBox_AnaTab_VarisEdit_Sembol);
            this.tabPage_AnaTab_3.Controls.Add(this.button_AnaTab_VarisEdit_Test);
            this.tabPage_AnaTab_3.Controls.Add(this.dataGridView_AnaTab_VarisEditor);
            this.tabPage_AnaTab_3.Controls.Add(this.label_AnaTab_VarisEdit_CuString);
            this.tabPage_AnaTab_3.Controls.Add(this.checkBox_AnaTab_VarisEdit_KontrolUnit);
            this.tabPage_AnaTab_3.Controls.Add(this.textBox_AnaTab_VarisEdit_KontrolUnit_3);
            this.tabPage_AnaTab_3.Controls.Add(this.textBox_AnaTab_VarisEdit_KontrolUnit_2);
            this.tabPage_AnaTab_3.Controls.Add(this.textBox_AnaTab_VarisEdit_KontrolUnit_1);
            this.tabPage_AnaTab_3.Controls.Add(this.groupBox_AnaTab_VarisEdit_SagGrup);
            this.tabPage_AnaTab_3.Controls.Add(this.groupBox_AnaTab_VarisEdit_Varis);
            this.tabPage_AnaTab_3.Controls.Add(this.menuStrip_AnaTab_VarisEdit);
            this.tabPage_AnaTab_3.Location = new System.Drawing.Point(4, 22);
            this.tabPage_AnaTab_3.Name = "tabPage_AnaTab_3";
            this.tabPage_AnaTab_3.Size = new System.Drawing.Size(844, 237);
            this.tabPage_AnaTab_3.TabIndex = 2;
            this.tabPage_AnaTab_3.Text = "Varış Editörü";
            // 
            // panel_AnaTab_VarisEdit_Sembol
            // 
            this.panel_AnaTab_VarisEdit_Sembol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_AnaTab_VarisEdit_Sembol.Controls.Add(this.numeric_AnaTab_VarisEdit_SembolDecimal);
            this.panel_AnaTab_VarisEdit_Sembol.Controls.Add(this.panel_AnaTab_VarisEdit_SembolEkrani);
            this.panel_AnaTab_VarisEdit_Sembol.Controls.Add(this.label_AnaTab_VarisEdit_SembolHEX);
            this.panel_AnaTab_VarisEdit_Sembol.Controls.Add(this.comboBox_AnaTab_VarisEdit_SembolDecimal);
            this.panel_AnaTab_VarisEdit_Sembol.Controls.Add(this.label_AnaTab_VarisEdit_SymbolDecCode);
            this.panel_AnaTab_VarisEdit_Sembol.Controls.Add(this.label_AnaTab_VarisEdit_SymbolHEXCode);
            this.panel_AnaTab_VarisEdit_Sembol.Controls.Add(this.button_AnaTab_VarisEdit_SembolIptal);
            this.panel_AnaTab_VarisEdit_Sembol.Controls.Add(this.button_AnaTab_VarisEdit_SembolTamam);
            this.panel_AnaTab_VarisEdit_Sembol.Location = new System.Drawing.Point(273, 30);
            this.panel_AnaTab_VarisEdit_Sembol.Name = "panel_AnaTab_VarisEdit_Sembol";
            this.panel_AnaTab_VarisEdit_Sembol.Size = new System.Drawing.Size(313, 204);
            this.panel_AnaTab_VarisEdit_Sembol.TabIndex = 42;
            this.panel_AnaTab_VarisEdit_Sembol.Visible = false;
            // 
            // numeric_AnaTab_VarisEdit_SembolDecimal
            // 
            this.numeric_AnaTab_VarisEdit_SembolDecimal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.numeric_AnaTab_VarisEdit_SembolDecimal.Location = new System.Drawing.Point(146, 136);
            this.numeric_AnaTab_VarisEdit_SembolDecimal.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numeric_AnaTab_VarisEdit_SembolDecimal.Name = "numeric_AnaTab_VarisEdit_SembolDecimal";
            this.numeric_AnaTab_VarisEdit_SembolDecimal.Size = new System.Drawing.Size(18, 21);
            this.numeric_AnaTab_VarisEdit_SembolDecimal.TabIndex = 60;
            this.numeric_AnaTab_VarisEdit_SembolDecimal.ValueChanged += new System.EventHandler(this.numeric_AnaTab_VarisEdit_SembolDecimal_ValueChanged);
            // 
            // panel_AnaTab_VarisEdit_SembolEkrani
            // 
            this.panel_AnaTab_VarisEdit_SembolEkrani.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_AnaTab_VarisEdit_SembolEkrani.Location = new System.Drawing.Point(124, 32);
            this.panel_AnaTab_VarisEdit_SembolEkrani.Name = "panel_AnaTab_VarisEdit_SembolEkrani";
            this.panel_AnaTab_VarisEdit_SembolEkrani.Size = new System.Drawing.Size(64, 64);
            this.panel_AnaTab_VarisEdit_SembolEkrani.TabIndex = 59;
            this.panel_AnaTab_VarisEdit_SembolEkrani.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_AnaTab_VarisEdit_SembolEkrani_Paint);
            // 
            // label_AnaTab_VarisEdit_SembolHEX
            // 
            this.label_AnaTab_VarisEdit_SembolHEX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_AnaTab_VarisEdit_SembolHEX.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_AnaTab_VarisEdit_SembolHEX.Location = new System.Drawing.Point(170, 136);
            this.label_AnaTab_VarisEdit_SembolHEX.Name = "label_AnaTab_VarisEdit_SembolHEX";
            this.label_AnaTab_VarisEdit_SembolHEX.Size = new System.Drawing.Size(47, 21);
            this.label_AnaTab_VarisEdit_SembolHEX.TabIndex = 56;
            this.label_AnaTab_VarisEdit_SembolHEX.Text = "--";
            this.label_AnaTab_VarisEdit_SembolHEX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox_AnaTab_VarisEdit_SembolDecimal
            // 
            this.comboBox_AnaTab_VarisEdit_SembolDecimal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AnaTab_VarisEdit_SembolDecimal.FormattingEnabled = true;
            this.comboBox_AnaTab_VarisEdit_SembolDecimal.Location = new System.Drawing.Point(96, 136);
            this.comboBox_AnaTab_VarisEdit_SembolDecimal.Name = "comboBox_AnaTab_VarisEdit_SembolDecimal";
            this.comboBox_AnaTab_VarisEdit_SembolDecimal.Size = new System.Drawing.Size(51, 21);
            this.comboBox_AnaTab_VarisEdit_SembolDecimal.TabIndex = 55;
            this.comboBox_AnaTab_VarisEdit_SembolDecimal.SelectedIndexChanged += new System.EventHandler(this.comboBox_AnaTab_VarisEdit_SembolDecimal_SelectedIndexChanged);
            // 
            // label_AnaTab_VarisEdit_SymbolDecCode
            // 
            this.label_AnaTab_VarisEdit_SymbolDecCode.AutoSize = true;
            this.label_AnaTab_VarisEdit_SymbolDecCode.Location = new System.Drawing.Point(111, 114);
            this.label_AnaTab_VarisEdit_SymbolDecCode.Name = "label_AnaTab_VarisEdit_SymbolDecCode";
            this.label_AnaTab_VarisEdit_SymbolDecCode.Size = new System.Drawing.Size(29, 13);
            this.label_AnaTab_VarisEdit_SymbolDecCode.TabIndex = 53;
            this.label_AnaTab_VarisEdit_SymbolDecCode.Text = "DEC";
            this.label_AnaTab_VarisEdit_SymbolDecCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_AnaTab_VarisEdit_SymbolHEXCode
            // 
            this.label_AnaTab_VarisEdit_SymbolHEXCode.AutoSize = true;
            this.label_AnaTab_VarisEdit_SymbolHEXCode.Location = new System.Drawing.Point(177, 114);
            this.label_AnaTab_VarisEdit_SymbolHEXCode.Name = "label_AnaTab_VarisEdit_SymbolHEXCode";
            this.label_AnaTab_VarisEdit_SymbolHEXCode.Size = new System.Drawing.Size(29, 13);
            this.label_AnaTab_VarisEdit_SymbolHEXCode.TabIndex = 54;
            this.label_AnaTab_VarisEdit_SymbolHEXCode.Text = "HEX";
            this.label_AnaTab_VarisEdit_SymbolHEXCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_AnaTab_VarisEdit_SembolIptal
            // 
            this.button_AnaTab_VarisEdit_SembolIptal.Location = new System.Drawing.Point(170, 169);
            this.button_AnaTab_VarisEdit_SembolIptal.Name = "button_AnaTab_VarisEdit_SembolIptal";
            this.button_AnaTab_VarisEdit_SembolIptal.Size = new System.Drawing.Size(47, 23);
            this.button_AnaTab_VarisEdit_SembolIptal.TabIndex = 9;
            this.button_AnaTab_VarisEdit_SembolIptal.Text = "İptal";
            this.button_AnaTab_VarisEdit_SembolIptal.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_SembolIptal.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_SembolIptal_Click);
            // 
            // button_AnaTab_VarisEdit_SembolTamam
            // 
            this.button_AnaTab_VarisEdit_SembolTamam.Location = new System.Drawing.Point(96, 169);
            this.button_AnaTab_VarisEdit_SembolTamam.Name = "button_AnaTab_VarisEdit_SembolTamam";
            this.button_AnaTab_VarisEdit_SembolTamam.Size = new System.Drawing.Size(68, 23);
            this.button_AnaTab_VarisEdit_SembolTamam.TabIndex = 5;
            this.button_AnaTab_VarisEdit_SembolTamam.Text = "Tamam";
            this.button_AnaTab_VarisEdit_SembolTamam.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_SembolTamam.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_SembolTamam_Click);
            // 
            // checkBox_AnaTab_VarisEdit_Sembol
            // 
            this.checkBox_AnaTab_VarisEdit_Sembol.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_AnaTab_VarisEdit_Sembol.Location = new System.Drawing.Point(481, 30);
            this.checkBox_AnaTab_VarisEdit_Sembol.Name = "checkBox_AnaTab_VarisEdit_Sembol";
            this.checkBox_AnaTab_VarisEdit_Sembol.Size = new System.Drawing.Size(52, 21);
            this.checkBox_AnaTab_VarisEdit_Sembol.TabIndex = 43;
            this.checkBox_AnaTab_VarisEdit_Sembol.Text = "Sembol";
            this.checkBox_AnaTab_VarisEdit_Sembol.UseVisualStyleBackColor = true;
            this.checkBox_AnaTab_VarisEdit_Sembol.CheckedChanged += new System.EventHandler(this.checkBox_AnaTab_VarisEdit_Sembol_CheckedChanged);
            // 
            // button_AnaTab_VarisEdit_Test
            // 
            this.button_AnaTab_VarisEdit_Test.Location = new System.Drawing.Point(10, 212);
            this.button_AnaTab_VarisEdit_Test.Name = "button_AnaTab_VarisEdit_Test";
            this.button_AnaTab_VarisEdit_Test.Size = new System.Drawing.Size(75, 23);
            this.button_AnaTab_VarisEdit_Test.TabIndex = 40;
            this.button_AnaTab_VarisEdit_Test.Text = "TEST";
            this.button_AnaTab_VarisEdit_Test.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_Test.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_Test_Click);
            // 
            // dataGridView_AnaTab_VarisEditor
            // 
            this.dataGridView_AnaTab_VarisEditor.AllowUserToResizeColumns = false;
            this.dataGridView_AnaTab_VarisEditor.AllowUserToResizeRows = false;
            this.dataGridView_AnaTab_VarisEditor.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dataGridView_AnaTab_VarisEditor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_AnaTab_VarisEditor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_AnaTab_VarisEditor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VarisEdit_Column_Metin,
            this.Kayan});
            this.dataGridView_AnaTab_VarisEditor.Enabled = false;
            this.dataGridView_AnaTab_VarisEditor.Location = new System.Drawing.Point(274, 30);
            this.dataGridView_AnaTab_VarisEditor.MultiSelect = false;
            this.dataGridView_AnaTab_VarisEditor.Name = "dataGridView_AnaTab_VarisEditor";
            this.dataGridView_AnaTab_VarisEditor.RowHeadersVisible = false;
            this.dataGridView_AnaTab_VarisEditor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_AnaTab_VarisEditor.Size = new System.Drawing.Size(310, 180);
            this.dataGridView_AnaTab_VarisEditor.TabIndex = 1;
            this.dataGridView_AnaTab_VarisEditor.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_AnaTab_VarisEditor_CellValueChanged);
            this.dataGridView_AnaTab_VarisEditor.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridView_AnaTab_VarisEditor_UserDeletingRow);
            this.dataGridView_AnaTab_VarisEditor.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_AnaTab_VarisEditor_RowEnter);
            this.dataGridView_AnaTab_VarisEditor.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_AnaTab_VarisEditor_CellEnter);
            this.dataGridView_AnaTab_VarisEditor.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_AnaTab_VarisEditor_CellContentClick);
            // 
            // VarisEdit_Column_Metin
            // 
            this.VarisEdit_Column_Metin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.VarisEdit_Column_Metin.HeaderText = "Metinler";
            this.VarisEdit_Column_Metin.Name = "VarisEdit_Column_Metin";
            this.VarisEdit_Column_Metin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Kayan
            // 
            this.Kayan.FalseValue = "false";
            this.Kayan.HeaderText = "Kayan";
            this.Kayan.Name = "Kayan";
            this.Kayan.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Kayan.TrueValue = "true";
            this.Kayan.Width = 50;
            // 
            // label_AnaTab_VarisEdit_CuString
            // 
            this.label_AnaTab_VarisEdit_CuString.AutoSize = true;
            this.label_AnaTab_VarisEdit_CuString.Location = new System.Drawing.Point(164, 217);
            this.label_AnaTab_VarisEdit_CuString.Name = "label_AnaTab_VarisEdit_CuString";
            this.label_AnaTab_VarisEdit_CuString.Size = new System.Drawing.Size(106, 13);
            this.label_AnaTab_VarisEdit_CuString.TabIndex = 39;
            this.label_AnaTab_VarisEdit_CuString.Text = "Kontrol Ünitesi Verisi:";
            // 
            // checkBox_AnaTab_VarisEdit_KontrolUnit
            // 
            this.checkBox_AnaTab_VarisEdit_KontrolUnit.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_AnaTab_VarisEdit_KontrolUnit.Enabled = false;
            this.checkBox_AnaTab_VarisEdit_KontrolUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBox_AnaTab_VarisEdit_KontrolUnit.Location = new System.Drawing.Point(545, 213);
            this.checkBox_AnaTab_VarisEdit_KontrolUnit.Name = "checkBox_AnaTab_VarisEdit_KontrolUnit";
            this.checkBox_AnaTab_VarisEdit_KontrolUnit.Size = new System.Drawing.Size(41, 22);
            this.checkBox_AnaTab_VarisEdit_KontrolUnit.TabIndex = 38;
            this.checkBox_AnaTab_VarisEdit_KontrolUnit.Text = "OTO";
            this.checkBox_AnaTab_VarisEdit_KontrolUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_AnaTab_VarisEdit_KontrolUnit.UseVisualStyleBackColor = true;
            this.checkBox_AnaTab_VarisEdit_KontrolUnit.CheckedChanged += new System.EventHandler(this.checkBox_AnaTab_VarisEdit_KontrolUnit_CheckedChanged);
            // 
            // textBox_AnaTab_VarisEdit_KontrolUnit_3
            // 
            this.textBox_AnaTab_VarisEdit_KontrolUnit_3.Enabled = false;
            this.textBox_AnaTab_VarisEdit_KontrolUnit_3.Location = new System.Drawing.Point(429, 214);
            this.textBox_AnaTab_VarisEdit_KontrolUnit_3.MaxLength = 12;
            this.textBox_AnaTab_VarisEdit_KontrolUnit_3.Name = "textBox_AnaTab_VarisEdit_KontrolUnit_3";
            this.textBox_AnaTab_VarisEdit_KontrolUnit_3.Size = new System.Drawing.Size(116, 20);
            this.textBox_AnaTab_VarisEdit_KontrolUnit_3.TabIndex = 37;
            this.textBox_AnaTab_VarisEdit_KontrolUnit_3.TextChanged += new System.EventHandler(this.textBox_AnaTab_VarisEdit_KontrolUnit_3_TextChanged);
            // 
            // textBox_AnaTab_VarisEdit_KontrolUnit_2
            // 
            this.textBox_AnaTab_VarisEdit_KontrolUnit_2.Enabled = false;
            this.textBox_AnaTab_VarisEdit_KontrolUnit_2.Location = new System.Drawing.Point(314, 214);
            this.textBox_AnaTab_VarisEdit_KontrolUnit_2.MaxLength = 12;
            this.textBox_AnaTab_VarisEdit_KontrolUnit_2.Name = "textBox_AnaTab_VarisEdit_KontrolUnit_2";
            this.textBox_AnaTab_VarisEdit_KontrolUnit_2.Size = new System.Drawing.Size(116, 20);
            this.textBox_AnaTab_VarisEdit_KontrolUnit_2.TabIndex = 36;
            this.textBox_AnaTab_VarisEdit_KontrolUnit_2.TextChanged += new System.EventHandler(this.textBox_AnaTab_VarisEdit_KontrolUnit_2_TextChanged);
            // 
            // textBox_AnaTab_VarisEdit_KontrolUnit_1
            // 
            this.textBox_AnaTab_VarisEdit_KontrolUnit_1.Enabled = false;
            this.textBox_AnaTab_VarisEdit_KontrolUnit_1.Location = new System.Drawing.Point(273, 214);
            this.textBox_AnaTab_VarisEdit_KontrolUnit_1.MaxLength = 4;
            this.textBox_AnaTab_VarisEdit_KontrolUnit_1.Name = "textBox_AnaTab_VarisEdit_KontrolUnit_1";
            this.textBox_AnaTab_VarisEdit_KontrolUnit_1.Size = new System.Drawing.Size(42, 20);
            this.textBox_AnaTab_VarisEdit_KontrolUnit_1.TabIndex = 35;
            this.textBox_AnaTab_VarisEdit_KontrolUnit_1.TextChanged += new System.EventHandler(this.textBox_AnaTab_VarisEdit_KontrolUnit_1_TextChanged);
            // 
            // groupBox_AnaTab_VarisEdit_SagGrup
            // 
            this.groupBox_AnaTab_VarisEdit_SagGrup.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_AnaTab_VarisEdit_SagGrup.Controls.Add(this.button_AnaTab_VarisEdit_AsagiTasi);
            this.groupBox_AnaTab_VarisEdit_SagGrup.Controls.Add(this.button_AnaTab_VarisEdit_YukariTasi);
            this.groupBox_AnaTab_VarisEdit_SagGrup.Controls.Add(this.panel_AnaTab_VarisEdit_TusTakimi);
            this.groupBox_AnaTab_VarisEdit_SagGrup.Controls.Add(this.label1);
            this.groupBox_AnaTab_VarisEdit_SagGrup.Controls.Add(this.button_AnaTab_VarisEdit_Invert);
            this.groupBox_AnaTab_VarisEdit_SagGrup.Controls.Add(this.numericUpDown_AnaTab_VarisEdit_FontNo);
            this.groupBox_AnaTab_VarisEdit_SagGrup.Controls.Add(this.button_AnaTab_VarisEdit_BoslukAzalt);
            this.groupBox_AnaTab_VarisEdit_SagGrup.Controls.Add(this.button_AnaTab_VarisEdit_BoslukArtir);
            this.groupBox_AnaTab_VarisEdit_SagGrup.Enabled = false;
            this.groupBox_AnaTab_VarisEdit_SagGrup.Location = new System.Drawing.Point(589, 27);
            this.groupBox_AnaTab_VarisEdit_SagGrup.Name = "groupBox_AnaTab_VarisEdit_SagGrup";
            this.groupBox_AnaTab_VarisEdit_SagGrup.Size = new System.Drawing.Size(247, 205);
            this.groupBox_AnaTab_VarisEdit_SagGrup.TabIndex = 34;
            this.groupBox_AnaTab_VarisEdit_SagGrup.TabStop = false;
            // 
            // button_AnaTab_VarisEdit_AsagiTasi
            // 
            this.button_AnaTab_VarisEdit_AsagiTasi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_AnaTab_VarisEdit_AsagiTasi.Font = new System.Drawing.Font("Wingdings 3", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button_AnaTab_VarisEdit_AsagiTasi.Location = new System.Drawing.Point(29, 65);
            this.button_AnaTab_VarisEdit_AsagiTasi.Name = "button_AnaTab_VarisEdit_AsagiTasi";
            this.button_AnaTab_VarisEdit_AsagiTasi.Size = new System.Drawing.Size(18, 19);
            this.button_AnaTab_VarisEdit_AsagiTasi.TabIndex = 40;
            this.button_AnaTab_VarisEdit_AsagiTasi.Text = "i";
            this.button_AnaTab_VarisEdit_AsagiTasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_AnaTab_VarisEdit_AsagiTasi.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_AsagiTasi.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_AsagiTasi_Click);
            // 
            // button_AnaTab_VarisEdit_YukariTasi
            // 
            this.button_AnaTab_VarisEdit_YukariTasi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_AnaTab_VarisEdit_YukariTasi.Font = new System.Drawing.Font("Wingdings 3", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button_AnaTab_VarisEdit_YukariTasi.Location = new System.Drawing.Point(9, 65);
            this.button_AnaTab_VarisEdit_YukariTasi.Name = "button_AnaTab_VarisEdit_YukariTasi";
            this.button_AnaTab_VarisEdit_YukariTasi.Size = new System.Drawing.Size(18, 19);
            this.button_AnaTab_VarisEdit_YukariTasi.TabIndex = 39;
            this.button_AnaTab_VarisEdit_YukariTasi.Text = "h";
            this.button_AnaTab_VarisEdit_YukariTasi.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_YukariTasi.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_YukariTasi_Click);
            // 
            // panel_AnaTab_VarisEdit_TusTakimi
            // 
            this.panel_AnaTab_VarisEdit_TusTakimi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_AnaTab_VarisEdit_TusTakimi.BackColor = System.Drawing.Color.LightGray;
            this.panel_AnaTab_VarisEdit_TusTakimi.Controls.Add(this.button_AnaTab_VarisEdit_Yuk);
            this.panel_AnaTab_VarisEdit_TusTakimi.Controls.Add(this.button_AnaTab_VarisEdit_YukDaya);
            this.panel_AnaTab_VarisEdit_TusTakimi.Controls.Add(this.button_AnaTab_VarisEdit_Asg);
            this.panel_AnaTab_VarisEdit_TusTakimi.Controls.Add(this.button_AnaTab_VarisEdit_SagDaya);
            this.panel_AnaTab_VarisEdit_TusTakimi.Controls.Add(this.button_AnaTab_VarisEdit_Ort);
            this.panel_AnaTab_VarisEdit_TusTakimi.Controls.Add(this.button_AnaTab_VarisEdit_SolDaya);
            this.panel_AnaTab_VarisEdit_TusTakimi.Controls.Add(this.button_AnaTab_VarisEdit_Sol);
            this.panel_AnaTab_VarisEdit_TusTakimi.Controls.Add(this.button_AnaTab_VarisEdit_AsgDaya);
            this.panel_AnaTab_VarisEdit_TusTakimi.Controls.Add(this.button_AnaTab_VarisEdit_Sag);
            this.panel_AnaTab_VarisEdit_TusTakimi.Location = new System.Drawing.Point(55, 11);
            this.panel_AnaTab_VarisEdit_TusTakimi.Name = "panel_AnaTab_VarisEdit_TusTakimi";
            this.panel_AnaTab_VarisEdit_TusTakimi.Size = new System.Drawing.Size(187, 185);
            this.panel_AnaTab_VarisEdit_TusTakimi.TabIndex = 34;
            // 
            // button_AnaTab_VarisEdit_Yuk
            // 
            this.button_AnaTab_VarisEdit_Yuk.BackgroundImage = global::MivoTro.Properties.Resources.panel_prog_ok_sb_aktif_yukari_011;
            this.button_AnaTab_VarisEdit_Yuk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_AnaTab_VarisEdit_Yuk.FlatAppearance.BorderSize = 0;
            this.button_AnaTab_VarisEdit_Yuk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_Yuk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_Yuk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AnaTab_VarisEdit_Yuk.Font = new System.Drawing.Font("Marlett", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button_AnaTab_VarisEdit_Yuk.Location = new System.Drawing.Point(62, 25);
            this.button_AnaTab_VarisEdit_Yuk.Name = "button_AnaTab_VarisEdit_Yuk";
            this.button_AnaTab_VarisEdit_Yuk.Size = new System.Drawing.Size(62, 38);
            this.button_AnaTab_VarisEdit_Yuk.TabIndex = _POL_EKRAN_CERCEVE_BOYUTFARKI_W;
            this.button_AnaTab_VarisEdit_Yuk.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_Yuk.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_Yuk_Click);
            this.button_AnaTab_VarisEdit_Yuk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_Yuk_MouseDown);
            this.button_AnaTab_VarisEdit_Yuk.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_Yuk_MouseUp);
            // 
            // button_AnaTab_VarisEdit_YukDaya
            // 
            this.button_AnaTab_VarisEdit_YukDaya.BackgroundImage = global::MivoTro.Properties.Resources.panel_prog_ok_sb_aktif_yukaridaya_011;
            this.button_AnaTab_VarisEdit_YukDaya.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_AnaTab_VarisEdit_YukDaya.FlatAppearance.BorderSize = 0;
            this.button_AnaTab_VarisEdit_YukDaya.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_YukDaya.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_YukDaya.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AnaTab_VarisEdit_YukDaya.Font = new System.Drawing.Font("Wingdings 3", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button_AnaTab_VarisEdit_YukDaya.Location = new System.Drawing.Point(70, 3);
            this.button_AnaTab_VarisEdit_YukDaya.Name = "button_AnaTab_VarisEdit_YukDaya";
            this.button_AnaTab_VarisEdit_YukDaya.Size = new System.Drawing.Size(46, 20);
            this.button_AnaTab_VarisEdit_YukDaya.TabIndex = 28;
            this.button_AnaTab_VarisEdit_YukDaya.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_YukDaya.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_YukDaya_Click);
            this.button_AnaTab_VarisEdit_YukDaya.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_YukDaya_MouseDown);
            this.button_AnaTab_VarisEdit_YukDaya.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_YukDaya_MouseUp);
            // 
            // button_AnaTab_VarisEdit_Asg
            // 
            this.button_AnaTab_VarisEdit_Asg.BackgroundImage = global::MivoTro.Properties.Resources.panel_prog_ok_sb_aktif_asagi_011;
            this.button_AnaTab_VarisEdit_Asg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_AnaTab_VarisEdit_Asg.FlatAppearance.BorderSize = 0;
            this.button_AnaTab_VarisEdit_Asg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_Asg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_Asg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AnaTab_VarisEdit_Asg.Font = new System.Drawing.Font("Marlett", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button_AnaTab_VarisEdit_Asg.Location = new System.Drawing.Point(62, 122);
            this.button_AnaTab_VarisEdit_Asg.Name = "button_AnaTab_VarisEdit_Asg";
            this.button_AnaTab_VarisEdit_Asg.Size = new System.Drawing.Size(62, 38);
            this.button_AnaTab_VarisEdit_Asg.TabIndex = 27;
            this.button_AnaTab_VarisEdit_Asg.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_Asg.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_Asg_Click);
            this.button_AnaTab_VarisEdit_Asg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_Asg_MouseDown);
            this.button_AnaTab_VarisEdit_Asg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_Asg_MouseUp);
            // 
            // button_AnaTab_VarisEdit_SagDaya
            // 
            this.button_AnaTab_VarisEdit_SagDaya.BackgroundImage = global::MivoTro.Properties.Resources.panel_prog_ok_sb_aktif_sagadaya_011;
            this.button_AnaTab_VarisEdit_SagDaya.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_AnaTab_VarisEdit_SagDaya.FlatAppearance.BorderSize = 0;
            this.button_AnaTab_VarisEdit_SagDaya.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_SagDaya.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_SagDaya.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AnaTab_VarisEdit_SagDaya.Font = new System.Drawing.Font("Wingdings 3", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button_AnaTab_VarisEdit_SagDaya.Location = new System.Drawing.Point(163, 69);
            this.button_AnaTab_VarisEdit_SagDaya.Name = "button_AnaTab_VarisEdit_SagDaya";
            this.button_AnaTab_VarisEdit_SagDaya.Size = new System.Drawing.Size(20, 46);
            this.button_AnaTab_VarisEdit_SagDaya.TabIndex = 29;
            this.button_AnaTab_VarisEdit_SagDaya.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_SagDaya.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_SagDaya_Click);
            this.button_AnaTab_VarisEdit_SagDaya.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_SagDaya_MouseDown);
            this.button_AnaTab_VarisEdit_SagDaya.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_SagDaya_MouseUp);
            // 
            // button_AnaTab_VarisEdit_Ort
            // 
            this.button_AnaTab_VarisEdit_Ort.BackgroundImage = global::MivoTro.Properties.Resources.MainForm_Ort_BackgroundImage;
            this.button_AnaTab_VarisEdit_Ort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_AnaTab_VarisEdit_Ort.FlatAppearance.BorderSize = 0;
            this.button_AnaTab_VarisEdit_Ort.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_Ort.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_Ort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AnaTab_VarisEdit_Ort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_AnaTab_VarisEdit_Ort.Location = new System.Drawing.Point(73, 72);
            this.button_AnaTab_VarisEdit_Ort.Name = "button_AnaTab_VarisEdit_Ort";
            this.button_AnaTab_VarisEdit_Ort.Size = new System.Drawing.Size(40, 40);
            this.button_AnaTab_VarisEdit_Ort.TabIndex = 33;
            this.button_AnaTab_VarisEdit_Ort.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_Ort.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_Ort_Click);
            this.button_AnaTab_VarisEdit_Ort.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_Ort_MouseDown);
            this.button_AnaTab_VarisEdit_Ort.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_Ort_MouseUp);
            // 
            // button_AnaTab_VarisEdit_SolDaya
            // 
            this.button_AnaTab_VarisEdit_SolDaya.BackgroundImage = global::MivoTro.Properties.Resources.panel_prog_ok_sb_aktif_soladaya_011;
            this.button_AnaTab_VarisEdit_SolDaya.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_AnaTab_VarisEdit_SolDaya.FlatAppearance.BorderSize = 0;
            this.button_AnaTab_VarisEdit_SolDaya.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_SolDaya.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_SolDaya.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AnaTab_VarisEdit_SolDaya.Font = new System.Drawing.Font("Wingdings 3", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button_AnaTab_VarisEdit_SolDaya.Location = new System.Drawing.Point(4, 69);
            this.button_AnaTab_VarisEdit_SolDaya.Name = "button_AnaTab_VarisEdit_SolDaya";
            this.button_AnaTab_VarisEdit_SolDaya.Size = new System.Drawing.Size(20, 46);
            this.button_AnaTab_VarisEdit_SolDaya.TabIndex = 30;
            this.button_AnaTab_VarisEdit_SolDaya.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_SolDaya.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_SolDaya_Click);
            this.button_AnaTab_VarisEdit_SolDaya.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_SolDaya_MouseDown);
            this.button_AnaTab_VarisEdit_SolDaya.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_SolDaya_MouseUp);
            // 
            // button_AnaTab_VarisEdit_Sol
            // 
            this.button_AnaTab_VarisEdit_Sol.BackgroundImage = global::MivoTro.Properties.Resources.panel_prog_ok_sb_aktif_sola_011;
            this.button_AnaTab_VarisEdit_Sol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_AnaTab_VarisEdit_Sol.FlatAppearance.BorderSize = 0;
            this.button_AnaTab_VarisEdit_Sol.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_Sol.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_Sol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AnaTab_VarisEdit_Sol.Font = new System.Drawing.Font("Marlett", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button_AnaTab_VarisEdit_Sol.Location = new System.Drawing.Point(_POL_EKRAN_CERCEVE_BOYUTFARKI_W, 61);
            this.button_AnaTab_VarisEdit_Sol.Name = "button_AnaTab_VarisEdit_Sol";
            this.button_AnaTab_VarisEdit_Sol.Size = new System.Drawing.Size(38, 62);
            this.button_AnaTab_VarisEdit_Sol.TabIndex = _POL_EKRAN_CERCEVE_BOYUTFARKI_H;
            this.button_AnaTab_VarisEdit_Sol.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_Sol.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_Sol_Click);
            this.button_AnaTab_VarisEdit_Sol.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_Sol_MouseDown);
            this.button_AnaTab_VarisEdit_Sol.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_Sol_MouseUp);
            // 
            // button_AnaTab_VarisEdit_AsgDaya
            // 
            this.button_AnaTab_VarisEdit_AsgDaya.BackgroundImage = global::MivoTro.Properties.Resources.panel_prog_ok_sb_aktif_asagidaya_011;
            this.button_AnaTab_VarisEdit_AsgDaya.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_AnaTab_VarisEdit_AsgDaya.FlatAppearance.BorderSize = 0;
            this.button_AnaTab_VarisEdit_AsgDaya.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_AsgDaya.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_AsgDaya.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AnaTab_VarisEdit_AsgDaya.Font = new System.Drawing.Font("Wingdings 3", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button_AnaTab_VarisEdit_AsgDaya.Location = new System.Drawing.Point(70, 162);
            this.button_AnaTab_VarisEdit_AsgDaya.Name = "button_AnaTab_VarisEdit_AsgDaya";
            this.button_AnaTab_VarisEdit_AsgDaya.Size = new System.Drawing.Size(46, 20);
            this.button_AnaTab_VarisEdit_AsgDaya.TabIndex = 31;
            this.button_AnaTab_VarisEdit_AsgDaya.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_AsgDaya.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_AsgDaya_Click);
            this.button_AnaTab_VarisEdit_AsgDaya.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_AsgDaya_MouseDown);
            this.button_AnaTab_VarisEdit_AsgDaya.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_AsgDaya_MouseUp);
            // 
            // button_AnaTab_VarisEdit_Sag
            // 
            this.button_AnaTab_VarisEdit_Sag.BackgroundImage = global::MivoTro.Properties.Resources.panel_prog_ok_sb_aktif_saga_011;
            this.button_AnaTab_VarisEdit_Sag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_AnaTab_VarisEdit_Sag.FlatAppearance.BorderSize = 0;
            this.button_AnaTab_VarisEdit_Sag.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_Sag.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_AnaTab_VarisEdit_Sag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AnaTab_VarisEdit_Sag.Font = new System.Drawing.Font("Marlett", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button_AnaTab_VarisEdit_Sag.Location = new System.Drawing.Point(123, 61);
            this.button_AnaTab_VarisEdit_Sag.Name = "button_AnaTab_VarisEdit_Sag";
            this.button_AnaTab_VarisEdit_Sag.Size = new System.Drawing.Size(38, 62);
            this.button_AnaTab_VarisEdit_Sag.TabIndex = 25;
            this.button_AnaTab_VarisEdit_Sag.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_Sag.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_Sag_Click);
            this.button_AnaTab_VarisEdit_Sag.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_Sag_MouseDown);
            this.button_AnaTab_VarisEdit_Sag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_AnaTab_VarisEdit_Sag_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "Font:";
            // 
            // button_AnaTab_VarisEdit_Invert
            // 
            this.button_AnaTab_VarisEdit_Invert.BackColor = System.Drawing.Color.Black;
            this.button_AnaTab_VarisEdit_Invert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_AnaTab_VarisEdit_Invert.ForeColor = System.Drawing.Color.Yellow;
            this.button_AnaTab_VarisEdit_Invert.Location = new System.Drawing.Point(9, 174);
            this.button_AnaTab_VarisEdit_Invert.Name = "button_AnaTab_VarisEdit_Invert";
            this.button_AnaTab_VarisEdit_Invert.Size = new System.Drawing.Size(37, 28);
            this.button_AnaTab_VarisEdit_Invert.TabIndex = 32;
            this.button_AnaTab_VarisEdit_Invert.Text = "Aa";
            this.button_AnaTab_VarisEdit_Invert.UseVisualStyleBackColor = false;
            this.button_AnaTab_VarisEdit_Invert.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_Invert_Click);
            // 
            // numericUpDown_AnaTab_VarisEdit_FontNo
            // 
            this.numericUpDown_AnaTab_VarisEdit_FontNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.numericUpDown_AnaTab_VarisEdit_FontNo.Location = new System.Drawing.Point(9, 30);
            this.numericUpDown_AnaTab_VarisEdit_FontNo.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.numericUpDown_AnaTab_VarisEdit_FontNo.Name = "numericUpDown_AnaTab_VarisEdit_FontNo";
            this.numericUpDown_AnaTab_VarisEdit_FontNo.Size = new System.Drawing.Size(37, 21);
            this.numericUpDown_AnaTab_VarisEdit_FontNo.TabIndex = 37;
            this.numericUpDown_AnaTab_VarisEdit_FontNo.ValueChanged += new System.EventHandler(this.numericUpDown_AnaTab_VarisEdit_FontNo_ValueChanged);
            // 
            // button_AnaTab_VarisEdit_BoslukAzalt
            // 
            this.button_AnaTab_VarisEdit_BoslukAzalt.BackgroundImage = global::MivoTro.Properties.Resources.koza_ok_daralt_01_oc;
            this.button_AnaTab_VarisEdit_BoslukAzalt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_AnaTab_VarisEdit_BoslukAzalt.Font = new System.Drawing.Font("Wingdings 3", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button_AnaTab_VarisEdit_BoslukAzalt.Location = new System.Drawing.Point(9, 98);
            this.button_AnaTab_VarisEdit_BoslukAzalt.Name = "button_AnaTab_VarisEdit_BoslukAzalt";
            this.button_AnaTab_VarisEdit_BoslukAzalt.Size = new System.Drawing.Size(37, 28);
            this.button_AnaTab_VarisEdit_BoslukAzalt.TabIndex = 35;
            this.button_AnaTab_VarisEdit_BoslukAzalt.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_BoslukAzalt.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_BoslukAzalt_Click);
            // 
            // button_AnaTab_VarisEdit_BoslukArtir
            // 
            this.button_AnaTab_VarisEdit_BoslukArtir.BackgroundImage = global::MivoTro.Properties.Resources.koza_ok_ac_01_oc;
            this.button_AnaTab_VarisEdit_BoslukArtir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_AnaTab_VarisEdit_BoslukArtir.Font = new System.Drawing.Font("Wingdings 3", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button_AnaTab_VarisEdit_BoslukArtir.Location = new System.Drawing.Point(9, 135);
            this.button_AnaTab_VarisEdit_BoslukArtir.Name = "button_AnaTab_VarisEdit_BoslukArtir";
            this.button_AnaTab_VarisEdit_BoslukArtir.Size = new System.Drawing.Size(37, 28);
            this.button_AnaTab_VarisEdit_BoslukArtir.TabIndex = 36;
            this.button_AnaTab_VarisEdit_BoslukArtir.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_BoslukArtir.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_BoslukArtir_Click);
            // 
            // groupBox_AnaTab_VarisEdit_Varis
            // 
            this.groupBox_AnaTab_VarisEdit_Varis.BackColor = System.Drawing.Color.LightGray;
            this.groupBox_AnaTab_VarisEdit_Varis.Controls.Add(this.panel_DepartureTime);
            this.groupBox_AnaTab_VarisEdit_Varis.Controls.Add(this.panel_AnaTab_VarisEdit_VarisEkle);
            this.groupBox_AnaTab_VarisEdit_Varis.Controls.Add(this.button_meslist_return);
            this.groupBox_AnaTab_VarisEdit_Varis.Controls.Add(this.button_mesList_save);
            this.groupBox_AnaTab_VarisEdit_Varis.Controls.Add(this.label_AnaTab_VarisEdit_VarisSayisi);
            this.groupBox_AnaTab_VarisEdit_Varis.Controls.Add(this.button_AnaTab_VarisEdit_VarisKaydet);
            this.groupBox_AnaTab_VarisEdit_Varis.Controls.Add(this.button_AnaTab_VarisEdit_VarisEkle_Goster);
            this.groupBox_AnaTab_VarisEdit_Varis.Controls.Add(this.button_AnaTab_VarisEdit_VarisSil);
            this.groupBox_AnaTab_VarisEdit_Varis.Controls.Add(this.numericUpDown_AnaTab_VarisEdit_Varis);
            this.groupBox_AnaTab_VarisEdit_Varis.Controls.Add(this.comboBox_AnaTab_VarisEdit_Varis);
            this.groupBox_AnaTab_VarisEdit_Varis.Controls.Add(this.groupBox_AnaTab_VarisEdit_Dongu);
            this.groupBox_AnaTab_VarisEdit_Varis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_AnaTab_VarisEdit_Varis.Location = new System.Drawing.Point(7, 31);
            this.groupBox_AnaTab_VarisEdit_Varis.Name = "groupBox_AnaTab_VarisEdit_Varis";
            this.groupBox_AnaTab_VarisEdit_Varis.Size = new System.Drawing.Size(260, 180);
            this.groupBox_AnaTab_VarisEdit_Varis.TabIndex = 3;
            this.groupBox_AnaTab_VarisEdit_Varis.TabStop = false;
            this.groupBox_AnaTab_VarisEdit_Varis.Text = " Varış ";
            // 
            // panel_DepartureTime
            // 
            this.panel_DepartureTime.Controls.Add(this.label5);
            this.panel_DepartureTime.Controls.Add(this.checkBox_DepartureToggle);
            this.panel_DepartureTime.Controls.Add(this.timePicker_Departure);
            this.panel_DepartureTime.Controls.Add(this.textBox_departureSplitter);
            this.panel_DepartureTime.Controls.Add(this.label7);
            this.panel_DepartureTime.Controls.Add(this.button_DeparturePanel_Cancel);
            this.panel_DepartureTime.Controls.Add(this.button_DeparturePanel_OK);
            this.panel_DepartureTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel_DepartureTime.Location = new System.Drawing.Point(3, 16);
            this.panel_DepartureTime.Name = "panel_DepartureTime";
            this.panel_DepartureTime.Size = new System.Drawing.Size(253, 159);
            this.panel_DepartureTime.TabIndex = 12;
            this.panel_DepartureTime.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(69, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 17);
            this.label5.TabIndex = 19;
            this.label5.Text = "Ayraç:";
            // 
            // checkBox_DepartureToggle
            // 
            this.checkBox_DepartureToggle.AutoSize = true;
            this.checkBox_DepartureToggle.Checked = true;
            this.checkBox_DepartureToggle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DepartureToggle.Location = new System.Drawing.Point(144, 72);
            this.checkBox_DepartureToggle.Name = "checkBox_DepartureToggle";
            this.checkBox_DepartureToggle.Size = new System.Drawing.Size(61, 17);
            this.checkBox_DepartureToggle.TabIndex = 18;
            this.checkBox_DepartureToggle.Text = "24 saat";
            this.checkBox_DepartureToggle.UseVisualStyleBackColor = true;
            this.checkBox_DepartureToggle.CheckedChanged += new System.EventHandler(this.checkBox_DepartureToggle_CheckedChanged);
            // 
            // timePicker_Departure
            // 
            this.timePicker_Departure.CustomFormat = "HH:mm";
            this.timePicker_Departure.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timePicker_Departure.Location = new System.Drawing.Point(144, 19);
            this.timePicker_Departure.Name = "timePicker_Departure";
            this.timePicker_Departure.ShowUpDown = true;
            this.timePicker_Departure.Size = new System.Drawing.Size(59, 20);
            this.timePicker_Departure.TabIndex = 17;
            this.timePicker_Departure.ValueChanged += new System.EventHandler(this.timePicker_Departure_ValueChanged);
            // 
            // textBox_departureSplitter
            // 
            this.textBox_departureSplitter.Location = new System.Drawing.Point(144, 45);
            this.textBox_departureSplitter.Name = "textBox_departureSplitter";
            this.textBox_departureSplitter.Size = new System.Drawing.Size(59, 20);
            this.textBox_departureSplitter.TabIndex = 14;
            this.textBox_departureSplitter.Text = ":";
            this.textBox_departureSplitter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_departureSplitter.TextChanged += new System.EventHandler(this.textBox_departureSplitter_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(25, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 17);
            this.label7.TabIndex = 12;
            this.label7.Text = "Hareket Saati:";
            // 
            // button_DeparturePanel_Cancel
            // 
            this.button_DeparturePanel_Cancel.Location = new System.Drawing.Point(130, 120);
            this.button_DeparturePanel_Cancel.Name = "button_DeparturePanel_Cancel";
            this.button_DeparturePanel_Cancel.Size = new System.Drawing.Size(59, 23);
            this.button_DeparturePanel_Cancel.TabIndex = 9;
            this.button_DeparturePanel_Cancel.Text = "İptal";
            this.button_DeparturePanel_Cancel.UseVisualStyleBackColor = true;
            this.button_DeparturePanel_Cancel.Click += new System.EventHandler(this.button_DeparturePanel_Cancel_Click);
            // 
            // button_DeparturePanel_OK
            // 
            this.button_DeparturePanel_OK.Location = new System.Drawing.Point(71, 120);
            this.button_DeparturePanel_OK.Name = "button_DeparturePanel_OK";
            this.button_DeparturePanel_OK.Size = new System.Drawing.Size(59, 23);
            this.button_DeparturePanel_OK.TabIndex = 5;
            this.button_DeparturePanel_OK.Text = "Tamam";
            this.button_DeparturePanel_OK.UseVisualStyleBackColor = true;
            this.button_DeparturePanel_OK.Click += new System.EventHandler(this.button_DeparturePanel_OK_Click);
            // 
            // panel_AnaTab_VarisEdit_VarisEkle
            // 
            this.panel_AnaTab_VarisEdit_VarisEkle.Controls.Add(this.button_AnaTab_VarisEdit_VarisEkle_Iptal);
            this.panel_AnaTab_VarisEdit_VarisEkle.Controls.Add(this.button_AnaTab_VarisEdit_VarisEkle);
            this.panel_AnaTab_VarisEdit_VarisEkle.Controls.Add(this.textBox_AnaTab_VarisEdit_VarisEkle);
            this.panel_AnaTab_VarisEdit_VarisEkle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel_AnaTab_VarisEdit_VarisEkle.Location = new System.Drawing.Point(3, 16);
            this.panel_AnaTab_VarisEdit_VarisEkle.Name = "panel_AnaTab_VarisEdit_VarisEkle";
            this.panel_AnaTab_VarisEdit_VarisEkle.Size = new System.Drawing.Size(253, 159);
            this.panel_AnaTab_VarisEdit_VarisEkle.TabIndex = 11;
            this.panel_AnaTab_VarisEdit_VarisEkle.Visible = false;
            // 
            // button_AnaTab_VarisEdit_VarisEkle_Iptal
            // 
            this.button_AnaTab_VarisEdit_VarisEkle_Iptal.Location = new System.Drawing.Point(126, 32);
            this.button_AnaTab_VarisEdit_VarisEkle_Iptal.Name = "button_AnaTab_VarisEdit_VarisEkle_Iptal";
            this.button_AnaTab_VarisEdit_VarisEkle_Iptal.Size = new System.Drawing.Size(54, 23);
            this.button_AnaTab_VarisEdit_VarisEkle_Iptal.TabIndex = 9;
            this.button_AnaTab_VarisEdit_VarisEkle_Iptal.Text = "İptal";
            this.button_AnaTab_VarisEdit_VarisEkle_Iptal.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_VarisEkle_Iptal.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_VarisEkle_Iptal_Click);
            // 
            // button_AnaTab_VarisEdit_VarisEkle
            // 
            this.button_AnaTab_VarisEdit_VarisEkle.Location = new System.Drawing.Point(66, 32);
            this.button_AnaTab_VarisEdit_VarisEkle.Name = "button_AnaTab_VarisEdit_VarisEkle";
            this.button_AnaTab_VarisEdit_VarisEkle.Size = new System.Drawing.Size(54, 23);
            this.button_AnaTab_VarisEdit_VarisEkle.TabIndex = 5;
            this.button_AnaTab_VarisEdit_VarisEkle.Text = "Tamam";
            this.button_AnaTab_VarisEdit_VarisEkle.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_VarisEkle.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_VarisEkle_Click);
            // 
            // textBox_AnaTab_VarisEdit_VarisEkle
            // 
            this.textBox_AnaTab_VarisEdit_VarisEkle.Location = new System.Drawing.Point(103, 6);
            this.textBox_AnaTab_VarisEdit_VarisEkle.Name = "textBox_AnaTab_VarisEdit_VarisEkle";
            this.textBox_AnaTab_VarisEdit_VarisEkle.Size = new System.Drawing.Size(41, 20);
            this.textBox_AnaTab_VarisEdit_VarisEkle.TabIndex = 8;
            this.textBox_AnaTab_VarisEdit_VarisEkle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_AnaTab_VarisEdit_VarisEkle_KeyPress);
            // 
            // button_meslist_return
            // 
            this.button_meslist_return.BackColor = System.Drawing.Color.Yellow;
            this.button_meslist_return.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_meslist_return.Location = new System.Drawing.Point(210, 49);
            this.button_meslist_return.Name = "button_meslist_return";
            this.button_meslist_return.Size = new System.Drawing.Size(44, 23);
            this.button_meslist_return.TabIndex = 14;
            this.button_meslist_return.Text = "Geri";
            this.button_meslist_return.UseVisualStyleBackColor = false;
            this.button_meslist_return.Visible = false;
            this.button_meslist_return.Click += new System.EventHandler(this.button_meslist_return_Click);
            // 
            // button_mesList_save
            // 
            this.button_mesList_save.BackColor = System.Drawing.Color.Yellow;
            this.button_mesList_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_mesList_save.Location = new System.Drawing.Point(150, 20);
            this.button_mesList_save.Name = "button_mesList_save";
            this.button_mesList_save.Size = new System.Drawing.Size(104, 23);
            this.button_mesList_save.TabIndex = 13;
            this.button_mesList_save.Text = "Dosyaya KAYDET";
            this.button_mesList_save.UseVisualStyleBackColor = false;
            this.button_mesList_save.Visible = false;
            this.button_mesList_save.Click += new System.EventHandler(this.button_mesList_save_Click);
            // 
            // label_AnaTab_VarisEdit_VarisSayisi
            // 
            this.label_AnaTab_VarisEdit_VarisSayisi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_AnaTab_VarisEdit_VarisSayisi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_AnaTab_VarisEdit_VarisSayisi.Location = new System.Drawing.Point(108, 22);
            this.label_AnaTab_VarisEdit_VarisSayisi.Name = "label_AnaTab_VarisEdit_VarisSayisi";
            this.label_AnaTab_VarisEdit_VarisSayisi.Size = new System.Drawing.Size(31, 18);
            this.label_AnaTab_VarisEdit_VarisSayisi.TabIndex = 10;
            this.label_AnaTab_VarisEdit_VarisSayisi.Text = "---";
            this.label_AnaTab_VarisEdit_VarisSayisi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_AnaTab_VarisEdit_VarisKaydet
            // 
            this.button_AnaTab_VarisEdit_VarisKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_AnaTab_VarisEdit_VarisKaydet.Location = new System.Drawing.Point(150, 49);
            this.button_AnaTab_VarisEdit_VarisKaydet.Name = "button_AnaTab_VarisEdit_VarisKaydet";
            this.button_AnaTab_VarisEdit_VarisKaydet.Size = new System.Drawing.Size(54, 23);
            this.button_AnaTab_VarisEdit_VarisKaydet.TabIndex = 9;
            this.button_AnaTab_VarisEdit_VarisKaydet.Text = "Kaydet";
            this.button_AnaTab_VarisEdit_VarisKaydet.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_VarisKaydet.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_VarisKaydet_Click);
            // 
            // button_AnaTab_VarisEdit_VarisEkle_Goster
            // 
            this.button_AnaTab_VarisEdit_VarisEkle_Goster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_AnaTab_VarisEdit_VarisEkle_Goster.Location = new System.Drawing.Point(30, 49);
            this.button_AnaTab_VarisEdit_VarisEkle_Goster.Name = "button_AnaTab_VarisEdit_VarisEkle_Goster";
            this.button_AnaTab_VarisEdit_VarisEkle_Goster.Size = new System.Drawing.Size(54, 23);
            this.button_AnaTab_VarisEdit_VarisEkle_Goster.TabIndex = 10;
            this.button_AnaTab_VarisEdit_VarisEkle_Goster.Text = "Ekle";
            this.button_AnaTab_VarisEdit_VarisEkle_Goster.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_VarisEkle_Goster.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_VarisEkle_Goster_Click);
            // 
            // button_AnaTab_VarisEdit_VarisSil
            // 
            this.button_AnaTab_VarisEdit_VarisSil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_AnaTab_VarisEdit_VarisSil.Location = new System.Drawing.Point(90, 49);
            this.button_AnaTab_VarisEdit_VarisSil.Name = "button_AnaTab_VarisEdit_VarisSil";
            this.button_AnaTab_VarisEdit_VarisSil.Size = new System.Drawing.Size(54, 23);
            this.button_AnaTab_VarisEdit_VarisSil.TabIndex = 6;
            this.button_AnaTab_VarisEdit_VarisSil.Text = "Sil";
            this.button_AnaTab_VarisEdit_VarisSil.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_VarisSil.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_VarisSil_Click);
            // 
            // numericUpDown_AnaTab_VarisEdit_Varis
            // 
            this.numericUpDown_AnaTab_VarisEdit_Varis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.numericUpDown_AnaTab_VarisEdit_Varis.Location = new System.Drawing.Point(84, 20);
            this.numericUpDown_AnaTab_VarisEdit_Varis.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown_AnaTab_VarisEdit_Varis.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown_AnaTab_VarisEdit_Varis.Name = "numericUpDown_AnaTab_VarisEdit_Varis";
            this.numericUpDown_AnaTab_VarisEdit_Varis.Size = new System.Drawing.Size(18, 20);
            this.numericUpDown_AnaTab_VarisEdit_Varis.TabIndex = 4;
            this.numericUpDown_AnaTab_VarisEdit_Varis.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown_AnaTab_VarisEdit_Varis.ValueChanged += new System.EventHandler(this.numericUpDown_AnaTab_VarisEdit_Varis_ValueChanged);
            // 
            // comboBox_AnaTab_VarisEdit_Varis
            // 
            this.comboBox_AnaTab_VarisEdit_Varis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AnaTab_VarisEdit_Varis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_AnaTab_VarisEdit_Varis.FormattingEnabled = true;
            this.comboBox_AnaTab_VarisEdit_Varis.Location = new System.Drawing.Point(31, 20);
            this.comboBox_AnaTab_VarisEdit_Varis.Name = "comboBox_AnaTab_VarisEdit_Varis";
            this.comboBox_AnaTab_VarisEdit_Varis.Size = new System.Drawing.Size(54, 21);
            this.comboBox_AnaTab_VarisEdit_Varis.Sorted = true;
            this.comboBox_AnaTab_VarisEdit_Varis.TabIndex = 3;
            this.comboBox_AnaTab_VarisEdit_Varis.SelectedIndexChanged += new System.EventHandler(this.comboBox_AnaTab_VarisEdit_Varis_SelectedIndexChanged);
            // 
            // groupBox_AnaTab_VarisEdit_Dongu
            // 
            this.groupBox_AnaTab_VarisEdit_Dongu.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBox_AnaTab_VarisEdit_Dongu.Controls.Add(this.label_AnaTab_VarisEdit_DonguSayisi);
            this.groupBox_AnaTab_VarisEdit_Dongu.Controls.Add(this.button_AnaTab_VarisEdit_DonguEkle_Once);
            this.groupBox_AnaTab_VarisEdit_Dongu.Controls.Add(this.button_AnaTab_VarisEdit_DonguSil);
            this.groupBox_AnaTab_VarisEdit_Dongu.Controls.Add(this.button_AnaTab_VarisEdit_DonguEkle_Sonra);
            this.groupBox_AnaTab_VarisEdit_Dongu.Controls.Add(this.numericUpDown_AnaTab_VarisEdit_Dongu);
            this.groupBox_AnaTab_VarisEdit_Dongu.Enabled = false;
            this.groupBox_AnaTab_VarisEdit_Dongu.Location = new System.Drawing.Point(35, 91);
            this.groupBox_AnaTab_VarisEdit_Dongu.Name = "groupBox_AnaTab_VarisEdit_Dongu";
            this.groupBox_AnaTab_VarisEdit_Dongu.Size = new System.Drawing.Size(190, 81);
            this.groupBox_AnaTab_VarisEdit_Dongu.TabIndex = 2;
            this.groupBox_AnaTab_VarisEdit_Dongu.TabStop = false;
            this.groupBox_AnaTab_VarisEdit_Dongu.Text = " Döngü ";
            this.groupBox_AnaTab_VarisEdit_Dongu.EnabledChanged += new System.EventHandler(this.groupBox_AnaTab_VarisEdit_Dongu_EnabledChanged);
            // 
            // label_AnaTab_VarisEdit_DonguSayisi
            // 
            this.label_AnaTab_VarisEdit_DonguSayisi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_AnaTab_VarisEdit_DonguSayisi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_AnaTab_VarisEdit_DonguSayisi.Location = new System.Drawing.Point(78, 51);
            this.label_AnaTab_VarisEdit_DonguSayisi.Name = "label_AnaTab_VarisEdit_DonguSayisi";
            this.label_AnaTab_VarisEdit_DonguSayisi.Size = new System.Drawing.Size(30, 18);
            this.label_AnaTab_VarisEdit_DonguSayisi.TabIndex = 6;
            this.label_AnaTab_VarisEdit_DonguSayisi.Text = "---";
            this.label_AnaTab_VarisEdit_DonguSayisi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_AnaTab_VarisEdit_DonguEkle_Once
            // 
            this.button_AnaTab_VarisEdit_DonguEkle_Once.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_AnaTab_VarisEdit_DonguEkle_Once.Location = new System.Drawing.Point(5, 20);
            this.button_AnaTab_VarisEdit_DonguEkle_Once.Name = "button_AnaTab_VarisEdit_DonguEkle_Once";
            this.button_AnaTab_VarisEdit_DonguEkle_Once.Size = new System.Drawing.Size(54, 23);
            this.button_AnaTab_VarisEdit_DonguEkle_Once.TabIndex = 5;
            this.button_AnaTab_VarisEdit_DonguEkle_Once.Text = "<= Ekle";
            this.button_AnaTab_VarisEdit_DonguEkle_Once.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_DonguEkle_Once.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_DonguEkle_Once_Click);
            // 
            // button_AnaTab_VarisEdit_DonguSil
            // 
            this.button_AnaTab_VarisEdit_DonguSil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_AnaTab_VarisEdit_DonguSil.Location = new System.Drawing.Point(129, 48);
            this.button_AnaTab_VarisEdit_DonguSil.Name = "button_AnaTab_VarisEdit_DonguSil";
            this.button_AnaTab_VarisEdit_DonguSil.Size = new System.Drawing.Size(54, 23);
            this.button_AnaTab_VarisEdit_DonguSil.TabIndex = 4;
            this.button_AnaTab_VarisEdit_DonguSil.Text = "Sil";
            this.button_AnaTab_VarisEdit_DonguSil.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_DonguSil.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_DonguSil_Click);
            // 
            // button_AnaTab_VarisEdit_DonguEkle_Sonra
            // 
            this.button_AnaTab_VarisEdit_DonguEkle_Sonra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_AnaTab_VarisEdit_DonguEkle_Sonra.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_AnaTab_VarisEdit_DonguEkle_Sonra.Location = new System.Drawing.Point(130, 20);
            this.button_AnaTab_VarisEdit_DonguEkle_Sonra.Name = "button_AnaTab_VarisEdit_DonguEkle_Sonra";
            this.button_AnaTab_VarisEdit_DonguEkle_Sonra.Size = new System.Drawing.Size(54, 23);
            this.button_AnaTab_VarisEdit_DonguEkle_Sonra.TabIndex = 3;
            this.button_AnaTab_VarisEdit_DonguEkle_Sonra.Text = "Ekle =>";
            this.button_AnaTab_VarisEdit_DonguEkle_Sonra.UseVisualStyleBackColor = true;
            this.button_AnaTab_VarisEdit_DonguEkle_Sonra.Click += new System.EventHandler(this.button_AnaTab_VarisEdit_DonguEkle_Sonra_Click);
            // 
            // numericUpDown_AnaTab_VarisEdit_Dongu
            // 
            this.numericUpDown_AnaTab_VarisEdit_Dongu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.numericUpDown_AnaTab_VarisEdit_Dongu.Location = new System.Drawing.Point(69, 21);
            this.numericUpDown_AnaTab_VarisEdit_Dongu.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_AnaTab_VarisEdit_Dongu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_AnaTab_VarisEdit_Dongu.Name = "numericUpDown_AnaTab_VarisEdit_Dongu";
            this.numericUpDown_AnaTab_VarisEdit_Dongu.Size = new System.Drawing.Size(54, 20);
            this.numericUpDown_AnaTab_VarisEdit_Dongu.TabIndex = 2;
            this.numericUpDown_AnaTab_VarisEdit_Dongu.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_AnaTab_VarisEdit_Dongu.ValueChanged += new System.EventHandler(this.numericUpDown_AnaTab_VarisEdit_Dongu_ValueChanged);
            // 
            // menuStrip_AnaTab_VarisEdit
            // 
            this.menuStrip_AnaTab_VarisEdit.BackColor = System.Drawing.SystemColors.ControlLight;
            this.menuStrip_AnaTab_VarisEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dosyaToolStripMenuItem_VarisEdit,
            this.varislarToolStripMenuItem_VarisEdit,
            this.dongulerToolStripMenuItem_VarisEdit,
            this.metinlerToolStripMenuItem_VarisEdit,
            this.kontrolUnitesiToolStripMenuItem_VarisEdit});
            this.menuStrip_AnaTab_VarisEdit.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_AnaTab_VarisEdit.Name = "menuStrip_AnaTab_VarisEdit";
            this.menuStrip_AnaTab_VarisEdit.Size = new System.Drawing.Size(844, _POL_EKRAN_CERCEVE_BOYUTFARKI_H);
            this.menuStrip_AnaTab_VarisEdit.TabIndex = 0;
            this.menuStrip_AnaTab_VarisEdit.Text = "menuStrip1";
            // 
            // dosyaToolStripMenuItem_VarisEdit
            // 
            this.dosyaToolStripMenuItem_VarisEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.okuToolStripMenuItem_VarisEdit,
            this.ekleToolStripMenuItem_VarisEdit,
            this.farkliKaydetToolStripMenuItem_VarisEdit,
            this.toolStripSeparator10,
            this.dışaAktarVarışListesiToolStripMenuItem,
            this.içeAktarVarışListesiToolStripMenuItem});
            this.dosyaToolStripMenuItem_VarisEdit.Name = "dosyaToolStripMenuItem_VarisEdit";
            this.dosyaToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(51, 20);
            this.dosyaToolStripMenuItem_VarisEdit.Text = "Dosya";
            // 
            // okuToolStripMenuItem_VarisEdit
            // 
            this.okuToolStripMenuItem_VarisEdit.Name = "okuToolStripMenuItem_VarisEdit";
            this.okuToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(219, 22);
            this.okuToolStripMenuItem_VarisEdit.Text = "Varış Listesi Oku";
            this.okuToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.okuToolStripMenuItem_VarisEdit_Click);
            // 
            // ekleToolStripMenuItem_VarisEdit
            // 
            this.ekleToolStripMenuItem_VarisEdit.Name = "ekleToolStripMenuItem_VarisEdit";
            this.ekleToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(219, 22);
            this.ekleToolStripMenuItem_VarisEdit.Text = "Varış Listesi Ekle";
            this.ekleToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.ekleToolStripMenuItem_VarisEdit_Click);
            // 
            // farkliKaydetToolStripMenuItem_VarisEdit
            // 
            this.farkliKaydetToolStripMenuItem_VarisEdit.Name = "farkliKaydetToolStripMenuItem_VarisEdit";
            this.farkliKaydetToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(219, 22);
            this.farkliKaydetToolStripMenuItem_VarisEdit.Text = "Varış Listesi Olarak Kaydet...";
            this.farkliKaydetToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.farkliKaydetToolStripMenuItem_VarisEdit_Click);
            // 
            // varislarToolStripMenuItem_VarisEdit
            // 
            this.varislarToolStripMenuItem_VarisEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yeniVarisEkleToolStripMenuItem_VarisEdit,
            this.toolStripSeparator11,
            this.birVarisSilToolStripMenuItem_VarisEdit,
            this.tümVarislariSilToolStripMenuItem_VarisEdit,
            this.birAralıktakiVarışlarıSilToolStripMenuItem,
            this.toolStripSeparator3,
            this.kopyalaToolStripMenuItem,
            this.yapıştırToolStripMenuItem,
            this.öncesineYapıştırToolStripMenuItem,
            this.sonrasınaYapıştırToolStripMenuItem,
            this.toolStripSeparator5,
            this.seçilenBirAralıktakiVarışlarıKopyalaToolStripMenuItem,
            this.seçiliVarışlarıYapıştırToolStripMenuItem,
            this.toolStripSeparator4,
            this.varisKaydetToolStripMenuItem_VarisEdit});
            this.varislarToolStripMenuItem_VarisEdit.Name = "varislarToolStripMenuItem_VarisEdit";
            this.varislarToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(57, 20);
            this.varislarToolStripMenuItem_VarisEdit.Text = "Varışlar";
            // 
            // yeniVarisEkleToolStripMenuItem_VarisEdit
            // 
            this.yeniVarisEkleToolStripMenuItem_VarisEdit.Name = "yeniVarisEkleToolStripMenuItem_VarisEdit";
            this.yeniVarisEkleToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(265, 22);
            this.yeniVarisEkleToolStripMenuItem_VarisEdit.Text = "Yeni varış ekle";
            this.yeniVarisEkleToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.yeniVarisEkleToolStripMenuItem_VarisEdit_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(262, 6);
            // 
            // birVarisSilToolStripMenuItem_VarisEdit
            // 
            this.birVarisSilToolStripMenuItem_VarisEdit.Name = "birVarisSilToolStripMenuItem_VarisEdit";
            this.birVarisSilToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(265, 22);
            this.birVarisSilToolStripMenuItem_VarisEdit.Text = "Bir varış sil";
            this.birVarisSilToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.birVarisSilToolStripMenuItem_VarisEdit_Click);
            // 
            // tümVarislariSilToolStripMenuItem_VarisEdit
            // 
            this.tümVarislariSilToolStripMenuItem_VarisEdit.Name = "tümVarislariSilToolStripMenuItem_VarisEdit";
            this.tümVarislariSilToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(265, 22);
            this.tümVarislariSilToolStripMenuItem_VarisEdit.Text = "Tüm varışları sil";
            this.tümVarislariSilToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.tümVarislariSilToolStripMenuItem_VarisEdit_Click);
            // 
            // birAralıktakiVarışlarıSilToolStripMenuItem
            // 
            this.birAralıktakiVarışlarıSilToolStripMenuItem.Name = "birAralıktakiVarışlarıSilToolStripMenuItem";
            this.birAralıktakiVarışlarıSilToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.birAralıktakiVarışlarıSilToolStripMenuItem.Text = "Seçilen bir aralıktaki varışları sil";
            this.birAralıktakiVarışlarıSilToolStripMenuItem.Click += new System.EventHandler(this.birAralıktakiVarışlarıSilToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(262, 6);
            // 
            // kopyalaToolStripMenuItem
            // 
            this.kopyalaToolStripMenuItem.Name = "kopyalaToolStripMenuItem";
            this.kopyalaToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.kopyalaToolStripMenuItem.Text = "Varışı Kopyala";
            this.kopyalaToolStripMenuItem.Click += new System.EventHandler(this.kopyalaToolStripMenuItem_Click);
            // 
            // yapıştırToolStripMenuItem
            // 
            this.yapıştırToolStripMenuItem.Name = "yapıştırToolStripMenuItem";
            this.yapıştırToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.yapıştırToolStripMenuItem.Text = "Varışı Yapıştır - üzerine";
            this.yapıştırToolStripMenuItem.Click += new System.EventHandler(this.yapıştırToolStripMenuItem_Click);
            // 
            // öncesineYapıştırToolStripMenuItem
            // 
            this.öncesineYapıştırToolStripMenuItem.Name = "öncesineYapıştırToolStripMenuItem";
            this.öncesineYapıştırToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.öncesineYapıştırToolStripMenuItem.Text = "Varışı Yapıştır - öncesine";
            this.öncesineYapıştırToolStripMenuItem.Click += new System.EventHandler(this.öncesineYapıştırToolStripMenuItem_Click);
            // 
            // sonrasınaYapıştırToolStripMenuItem
            // 
            this.sonrasınaYapıştırToolStripMenuItem.Name = "sonrasınaYapıştırToolStripMenuItem";
            this.sonrasınaYapıştırToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.sonrasınaYapıştırToolStripMenuItem.Text = "Varışı Yapıştır - sonrasına";
            this.sonrasınaYapıştırToolStripMenuItem.Click += new System.EventHandler(this.sonrasınaYapıştırToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(262, 6);
            // 
            // seçilenBirAralıktakiVarışlarıKopyalaToolStripMenuItem
            // 
            this.seçilenBirAralıktakiVarışlarıKopyalaToolStripMenuItem.Name = "seçilenBirAralıktakiVarışlarıKopyalaToolStripMenuItem";
            this.seçilenBirAralıktakiVarışlarıKopyalaToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.seçilenBirAralıktakiVarışlarıKopyalaToolStripMenuItem.Text = "Seçilen bir aralıktaki varışları kopyala";
            this.seçilenBirAralıktakiVarışlarıKopyalaToolStripMenuItem.Click += new System.EventHandler(this.seçilenBirAralıktakiVarışlarıKopyalaToolStripMenuItem_Click);
            // 
            // seçiliVarışlarıYapıştırToolStripMenuItem
            // 
            this.seçiliVarışlarıYapıştırToolStripMenuItem.Name = "seçiliVarışlarıYapıştırToolStripMenuItem";
            this.seçiliVarışlarıYapıştırToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.seçiliVarışlarıYapıştırToolStripMenuItem.Text = "Seçili varışları yapıştır";
            this.seçiliVarışlarıYapıştırToolStripMenuItem.Click += new System.EventHandler(this.seçiliVarışlarıYapıştırToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(262, 6);
            // 
            // varisKaydetToolStripMenuItem_VarisEdit
            // 
            this.varisKaydetToolStripMenuItem_VarisEdit.Name = "varisKaydetToolStripMenuItem_VarisEdit";
            this.varisKaydetToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(265, 22);
            this.varisKaydetToolStripMenuItem_VarisEdit.Text = "Kaydet";
            this.varisKaydetToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.varisKaydetToolStripMenuItem_VarisEdit_Click);
            // 
            // dongulerToolStripMenuItem_VarisEdit
            // 
            this.dongulerToolStripMenuItem_VarisEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yeniDonguEkleOncesineToolStripMenuItem_VarisEdit,
            this.yeniDonguEkleSonrasinaToolStripMenuItem_VarisEdit,
            this.toolStripSeparator7,
            this.donguyuKesToolStripMenuItem_VarisEdit,
            this.donguyuKopyalaToolStripMenuItem_VarisEdit,
            this.donguyuYapistirUzerineToolStripMenuItem_VarisEdit,
            this.donguyuYapistirOncesineToolStripMenuItem_VarisEdit,
            this.donguyuYapistirSonrasinaToolStripMenuItem_VarisEdit,
            this.toolStripSeparator8,
            this.birDonguSilToolStripMenuItem_VarisEdit,
            this.tumDonguleriSilToolStripMenuItem_VarisEdit});
            this.dongulerToolStripMenuItem_VarisEdit.Enabled = false;
            this.dongulerToolStripMenuItem_VarisEdit.Name = "dongulerToolStripMenuItem_VarisEdit";
            this.dongulerToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(68, 20);
            this.dongulerToolStripMenuItem_VarisEdit.Text = "Döngüler";
            // 
            // yeniDonguEkleOncesineToolStripMenuItem_VarisEdit
            // 
            this.yeniDonguEkleOncesineToolStripMenuItem_VarisEdit.Name = "yeniDonguEkleOncesineToolStripMenuItem_VarisEdit";
            this.yeniDonguEkleOncesineToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(225, 22);
            this.yeniDonguEkleOncesineToolStripMenuItem_VarisEdit.Text = "Yeni döngü ekle - öncesine";
            this.yeniDonguEkleOncesineToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.yeniDonguEkleOncesineToolStripMenuItem_VarisEdit_Click);
            // 
            // yeniDonguEkleSonrasinaToolStripMenuItem_VarisEdit
            // 
            this.yeniDonguEkleSonrasinaToolStripMenuItem_VarisEdit.Name = "yeniDonguEkleSonrasinaToolStripMenuItem_VarisEdit";
            this.yeniDonguEkleSonrasinaToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(225, 22);
            this.yeniDonguEkleSonrasinaToolStripMenuItem_VarisEdit.Text = "Yeni döngü ekle - sonrasına";
            this.yeniDonguEkleSonrasinaToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.yeniDonguEkleSonrasinaToolStripMenuItem_VarisEdit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(222, 6);
            // 
            // donguyuKesToolStripMenuItem_VarisEdit
            // 
            this.donguyuKesToolStripMenuItem_VarisEdit.Name = "donguyuKesToolStripMenuItem_VarisEdit";
            this.donguyuKesToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(225, 22);
            this.donguyuKesToolStripMenuItem_VarisEdit.Text = "Döngüyü kes";
            this.donguyuKesToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.donguyuKesToolStripMenuItem_VarisEdit_Click);
            // 
            // donguyuKopyalaToolStripMenuItem_VarisEdit
            // 
            this.donguyuKopyalaToolStripMenuItem_VarisEdit.Name = "donguyuKopyalaToolStripMenuItem_VarisEdit";
            this.donguyuKopyalaToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(225, 22);
            this.donguyuKopyalaToolStripMenuItem_VarisEdit.Text = "Döngüyü kopyala";
            this.donguyuKopyalaToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.donguyuKopyalaToolStripMenuItem_VarisEdit_Click);
            // 
            // donguyuYapistirUzerineToolStripMenuItem_VarisEdit
            // 
            this.donguyuYapistirUzerineToolStripMenuItem_VarisEdit.Name = "donguyuYapistirUzerineToolStripMenuItem_VarisEdit";
            this.donguyuYapistirUzerineToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(225, 22);
            this.donguyuYapistirUzerineToolStripMenuItem_VarisEdit.Text = "Döngüyü yapıştır - üzerine";
            this.donguyuYapistirUzerineToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.donguyuYapistirUzerineToolStripMenuItem_VarisEdit_Click);
            // 
            // donguyuYapistirOncesineToolStripMenuItem_VarisEdit
            // 
            this.donguyuYapistirOncesineToolStripMenuItem_VarisEdit.Name = "donguyuYapistirOncesineToolStripMenuItem_VarisEdit";
            this.donguyuYapistirOncesineToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(225, 22);
            this.donguyuYapistirOncesineToolStripMenuItem_VarisEdit.Text = "Döngüyü yapıştır - öncesine";
            this.donguyuYapistirOncesineToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.donguyuYapistirOncesineToolStripMenuItem_VarisEdit_Click);
            // 
            // donguyuYapistirSonrasinaToolStripMenuItem_VarisEdit
            // 
            this.donguyuYapistirSonrasinaToolStripMenuItem_VarisEdit.Name = "donguyuYapistirSonrasinaToolStripMenuItem_VarisEdit";
            this.donguyuYapistirSonrasinaToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(225, 22);
            this.donguyuYapistirSonrasinaToolStripMenuItem_VarisEdit.Text = "Döngüyü yapıştır - sonrasına";
            this.donguyuYapistirSonrasinaToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.donguyuYapistirSonrasinaToolStripMenuItem_VarisEdit_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(222, 6);
            // 
            // birDonguSilToolStripMenuItem_VarisEdit
            // 
            this.birDonguSilToolStripMenuItem_VarisEdit.Name = "birDonguSilToolStripMenuItem_VarisEdit";
            this.birDonguSilToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(225, 22);
            this.birDonguSilToolStripMenuItem_VarisEdit.Text = "Bir döngü sil";
            this.birDonguSilToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.birDonguSilToolStripMenuItem_VarisEdit_Click);
            // 
            // tumDonguleriSilToolStripMenuItem_VarisEdit
            // 
            this.tumDonguleriSilToolStripMenuItem_VarisEdit.Name = "tumDonguleriSilToolStripMenuItem_VarisEdit";
            this.tumDonguleriSilToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(225, 22);
            this.tumDonguleriSilToolStripMenuItem_VarisEdit.Text = "Tüm döngüleri sil";
            this.tumDonguleriSilToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.tumDonguleriSilToolStripMenuItem_VarisEdit_Click);
            // 
            // metinlerToolStripMenuItem_VarisEdit
            // 
            this.metinlerToolStripMenuItem_VarisEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.metinEkleToolStripMenuItem_VarisEdit,
            this.sembolEkleToolStripMenuItem_VarisEdit,
            this.toolStripSeparator9,
            this.birMetinSembolSilToolStripMenuItem_VarisEdit,
            this.dongudekiTümMetinSembolleriSilToolStripMenuItem_VarisEdit});
            this.metinlerToolStripMenuItem_VarisEdit.Enabled = false;
            this.metinlerToolStripMenuItem_VarisEdit.Name = "metinlerToolStripMenuItem_VarisEdit";
            this.metinlerToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(63, 20);
            this.metinlerToolStripMenuItem_VarisEdit.Text = "Metinler";
            // 
            // metinEkleToolStripMenuItem_VarisEdit
            // 
            this.metinEkleToolStripMenuItem_VarisEdit.Name = "metinEkleToolStripMenuItem_VarisEdit";
            this.metinEkleToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(281, 22);
            this.metinEkleToolStripMenuItem_VarisEdit.Text = "Metin ekle";
            this.metinEkleToolStripMenuItem_VarisEdit.Visible = false;
            this.metinEkleToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.metinEkleToolStripMenuItem_VarisEdit_Click);
            // 
            // sembolEkleToolStripMenuItem_VarisEdit
            // 
            this.sembolEkleToolStripMenuItem_VarisEdit.Name = "sembolEkleToolStripMenuItem_VarisEdit";
            this.sembolEkleToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(281, 22);
            this.sembolEkleToolStripMenuItem_VarisEdit.Text = "Sembol ekle";
            this.sembolEkleToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.sembolEkleToolStripMenuItem_VarisEdit_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(278, 6);
            // 
            // birMetinSembolSilToolStripMenuItem_VarisEdit
            // 
            this.birMetinSembolSilToolStripMenuItem_VarisEdit.Name = "birMetinSembolSilToolStripMenuItem_VarisEdit";
            this.birMetinSembolSilToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(281, 22);
            this.birMetinSembolSilToolStripMenuItem_VarisEdit.Text = "Bir metin/sembol sil";
            this.birMetinSembolSilToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.birMetinSembolSilToolStripMenuItem_VarisEdit_Click);
            // 
            // dongudekiTümMetinSembolleriSilToolStripMenuItem_VarisEdit
            // 
            this.dongudekiTümMetinSembolleriSilToolStripMenuItem_VarisEdit.Name = "dongudekiTümMetinSembolleriSilToolStripMenuItem_VarisEdit";
            this.dongudekiTümMetinSembolleriSilToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(281, 22);
            this.dongudekiTümMetinSembolleriSilToolStripMenuItem_VarisEdit.Text = "Döngüdeki tüm metinleri/sembolleri sil";
            this.dongudekiTümMetinSembolleriSilToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.dongudekiTümMetinSembolleriSilToolStripMenuItem_VarisEdit_Click);
            // 
            // kontrolUnitesiToolStripMenuItem_VarisEdit
            // 
            this.kontrolUnitesiToolStripMenuItem_VarisEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kontrolUnitesiOkuToolStripMenuItem_VarisEdit,
            this.kontrolUnitesiYazToolStripMenuItem_VarisEdit,
            this.toolStripSeparator6,
            this.editörToolStripMenuItem});
            this.kontrolUnitesiToolStripMenuItem_VarisEdit.Enabled = false;
            this.kontrolUnitesiToolStripMenuItem_VarisEdit.Name = "kontrolUnitesiToolStripMenuItem_VarisEdit";
            this.kontrolUnitesiToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(97, 20);
            this.kontrolUnitesiToolStripMenuItem_VarisEdit.Text = "Kontrol Ünitesi";
            // 
            // kontrolUnitesiOkuToolStripMenuItem_VarisEdit
            // 
            this.kontrolUnitesiOkuToolStripMenuItem_VarisEdit.Name = "kontrolUnitesiOkuToolStripMenuItem_VarisEdit";
            this.kontrolUnitesiOkuToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(133, 22);
            this.kontrolUnitesiOkuToolStripMenuItem_VarisEdit.Text = "Veri Oku";
            this.kontrolUnitesiOkuToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.kontrolUnitesiOkuToolStripMenuItem_VarisEdit_Click);
            // 
            // kontrolUnitesiYazToolStripMenuItem_VarisEdit
            // 
            this.kontrolUnitesiYazToolStripMenuItem_VarisEdit.Name = "kontrolUnitesiYazToolStripMenuItem_VarisEdit";
            this.kontrolUnitesiYazToolStripMenuItem_VarisEdit.Size = new System.Drawing.Size(133, 22);
            this.kontrolUnitesiYazToolStripMenuItem_VarisEdit.Text = "Veri Kaydet";
            this.kontrolUnitesiYazToolStripMenuItem_VarisEdit.Click += new System.EventHandler(this.kontrolUnitesiYazToolStripMenuItem_VarisEdit_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(130, 6);
            // 
            // editörToolStripMenuItem
            // 
            this.editörToolStripMenuItem.Name = "editörToolStripMenuItem";
            this.editörToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.editörToolStripMenuItem.Text = "Editör";
            this.editörToolStripMenuItem.Click += new System.EventHandler(this.editörToolStripMenuItem_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(141, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 44;
            this.label4.Text = "Boşluk";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(81, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 43;
            this.label3.Text = "Y";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.TabIndex = 39;
            this.label2.Text = "X";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer_AnaPanel_Gorunum_VarisGoster
            // 
            this.timer_AnaPanel_Gorunum_VarisGoster.Interval = 1000;
            this.timer_AnaPanel_Gorunum_VarisGoster.Tick += new System.EventHandler(this.timer_AnaPanel_Gorunum_VarisGoster_Tick);
            // 
            // statusBar
            // 
            this.statusBar.AutoSize = false;
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel_VersionInfo});
            this.statusBar.Location = new System.Drawing.Point(0, 515);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(846, 25);
            this.statusBar.TabIndex = 10;
            this.statusBar.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(97, 20);
            this.toolStripStatusLabel1.Text = "Veritabanı Bilgisi:";
            // 
            // toolStripStatusLabel_VersionInfo
            // 
            this.toolStripStatusLabel_VersionInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabel_VersionInfo.Name = "toolStripStatusLabel_VersionInfo";
            this.toolStripStatusLabel_VersionInfo.Size = new System.Drawing.Size(0, 20);
            // 
            // statusBar_textBox_VersionInfo
            // 
            this.statusBar_textBox_VersionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.statusBar_textBox_VersionInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.statusBar_textBox_VersionInfo.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusBar_textBox_VersionInfo.Location = new System.Drawing.Point(672, 226);
            this.statusBar_textBox_VersionInfo.MaxLength = 15;
            this.statusBar_textBox_VersionInfo.Name = "statusBar_textBox_VersionInfo";
            this.statusBar_textBox_VersionInfo.ReadOnly = true;
            this.statusBar_textBox_VersionInfo.Size = new System.Drawing.Size(160, 17);
            this.statusBar_textBox_VersionInfo.TabIndex = 11;
            this.statusBar_textBox_VersionInfo.Visible = false;
            this.statusBar_textBox_VersionInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.statusBar_textBox_VersionInfo_MouseDoubleClick);
            this.statusBar_textBox_VersionInfo.Leave += new System.EventHandler(this.statusBar_textBox_VersionInfo_Leave);
            this.statusBar_textBox_VersionInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.statusBar_textBox_VersionInfo_KeyPress);
            // 
            // StatusBar_button_Exit
            // 
            this.StatusBar_button_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusBar_button_Exit.FlatAppearance.BorderSize = 0;
            this.StatusBar_button_Exit.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.StatusBar_button_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StatusBar_button_Exit.Location = new System.Drawing.Point(771, 518);
            this.StatusBar_button_Exit.Name = "StatusBar_button_Exit";
            this.StatusBar_button_Exit.Size = new System.Drawing.Size(75, 21);
            this.StatusBar_button_Exit.TabIndex = 12;
            this.StatusBar_button_Exit.Text = "Çıkış";
            this.StatusBar_button_Exit.UseVisualStyleBackColor = true;
            this.StatusBar_button_Exit.Click += new System.EventHandler(this.StatusBar_button_Exit_Click);
            // 
            // ımageList1
            // 
            this.ımageList1.Images.AddRange(global::MivoTro.Properties.Resources.MainForm_ImageList);
            this.ımageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList1.Images.SetKeyName(0, "panel_prog_buton_sb_ortala_aktif_01.gif");
            this.ımageList1.Images.SetKeyName(1, "panel_prog_buton_sb_ortala_pasif_01.gif");
            this.ımageList1.Images.SetKeyName(2, "panel_prog_ok_sb_aktif_yukari_01.gif");
            this.ımageList1.Images.SetKeyName(3, "panel_prog_ok_sb_pasif_yukari_01.gif");
            this.ımageList1.Images.SetKeyName(4, "panel_prog_ok_sb_aktif_yukaridaya_01.gif");
            this.ımageList1.Images.SetKeyName(5, "panel_prog_ok_sb_pasif_yukaridaya_02.gif");
            this.ımageList1.Images.SetKeyName(6, "panel_prog_ok_sb_aktif_saga_01.gif");
            this.ımageList1.Images.SetKeyName(7, "panel_prog_ok_sb_pasif_saga_01.gif");
            this.ımageList1.Images.SetKeyName(8, "panel_prog_ok_sb_aktif_sagadaya_01.gif");
            this.ımageList1.Images.SetKeyName(9, "panel_prog_ok_sb_pasif_sagadaya_02.gif");
            this.ımageList1.Images.SetKeyName(10, "panel_prog_ok_sb_aktif_asagi_01.gif");
            this.ımageList1.Images.SetKeyName(11, "panel_prog_ok_sb_pasif_asagi_01.gif");
            this.ımageList1.Images.SetKeyName(12, "panel_prog_ok_sb_aktif_asagidaya_01.gif");
            this.ımageList1.Images.SetKeyName(13, "panel_prog_ok_sb_pasif_asagidaya_02.gif");
            this.ımageList1.Images.SetKeyName(14, "panel_prog_ok_sb_aktif_sola_01.gif");
            this.ımageList1.Images.SetKeyName(15, "panel_prog_ok_sb_pasif_sola_01.gif");
            this.ımageList1.Images.SetKeyName(16, "panel_prog_ok_sb_aktif_soladaya_01.gif");
            this.ımageList1.Images.SetKeyName(17, "panel_prog_ok_sb_pasif_soladaya_02.gif");
            // 
            // timer_AnaPanel_VarisEdit_Test
            // 
            this.timer_AnaPanel_VarisEdit_Test.Tick += new System.EventHandler(this.timer_AnaPanel_VarisEdit_Test_Tick);
            // 
            // panel_LEDEkranUstu
            // 
            this.panel_LEDEkranUstu.Controls.Add(this.label_AnaTab_VarisEdit_Bosluk);
            this.panel_LEDEkranUstu.Controls.Add(this.label_AnaTab_VarisEdit_Y);
            this.panel_LEDEkranUstu.Controls.Add(this.label_AnaTab_VarisEdit_X);
            this.panel_LEDEkranUstu.Controls.Add(this.label2);
            this.panel_LEDEkranUstu.Controls.Add(this.label4);
            this.panel_LEDEkranUstu.Controls.Add(this.label3);
            this.panel_LEDEkranUstu.Location = new System.Drawing.Point(328, 27);
            this.panel_LEDEkranUstu.Name = "panel_LEDEkranUstu";
            this.panel_LEDEkranUstu.Size = new System.Drawing.Size(308, 46);
            this.panel_LEDEkranUstu.TabIndex = 45;
            this.panel_LEDEkranUstu.Visible = false;
            // 
            // label_AnaTab_VarisEdit_Bosluk
            // 
            this.label_AnaTab_VarisEdit_Bosluk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_AnaTab_VarisEdit_Bosluk.Location = new System.Drawing.Point(143, 19);
            this.label_AnaTab_VarisEdit_Bosluk.Name = "label_AnaTab_VarisEdit_Bosluk";
            this.label_AnaTab_VarisEdit_Bosluk.Size = new System.Drawing.Size(35, 20);
            this.label_AnaTab_VarisEdit_Bosluk.TabIndex = 47;
            this.label_AnaTab_VarisEdit_Bosluk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_AnaTab_VarisEdit_Y
            // 
            this.label_AnaTab_VarisEdit_Y.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_AnaTab_VarisEdit_Y.Location = new System.Drawing.Point(71, 19);
            this.label_AnaTab_VarisEdit_Y.Name = "label_AnaTab_VarisEdit_Y";
            this.label_AnaTab_VarisEdit_Y.Size = new System.Drawing.Size(35, 20);
            this.label_AnaTab_VarisEdit_Y.TabIndex = 46;
            this.label_AnaTab_VarisEdit_Y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_AnaTab_VarisEdit_X
            // 
            this.label_AnaTab_VarisEdit_X.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_AnaTab_VarisEdit_X.Location = new System.Drawing.Point(30, 19);
            this.label_AnaTab_VarisEdit_X.Name = "label_AnaTab_VarisEdit_X";
            this.label_AnaTab_VarisEdit_X.Size = new System.Drawing.Size(35, 20);
            this.label_AnaTab_VarisEdit_X.TabIndex = 45;
            this.label_AnaTab_VarisEdit_X.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Frame
            // 
            this.panel_Frame.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel_Frame.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel_Frame.BackgroundImage = global::MivoTro.Properties.Resources.PANEL_ACIK_E25;
            this.panel_Frame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Frame.Controls.Add(this.panel_Screen);
            this.panel_Frame.Location = new System.Drawing.Point(165, 79);
            this.panel_Frame.Name = "panel_Frame";
            this.panel_Frame.Size = new System.Drawing.Size(526, 124);
            this.panel_Frame.TabIndex = 8;
            this.panel_Frame.Visible = false;
            // 
            // panel_Screen
            // 
            this.panel_Screen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Screen.BackColor = System.Drawing.Color.Black;
            this.panel_Screen.Location = new System.Drawing.Point(12, 11);
            this.panel_Screen.Name = "panel_Screen";
            this.panel_Screen.Size = new System.Drawing.Size(502, 102);
            this.panel_Screen.TabIndex = 0;
            this.panel_Screen.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Screen_Paint);
            this.panel_Screen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Screen_MouseMove);
            this.panel_Screen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Screen_MouseDown);
            this.panel_Screen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Screen_MouseUp);
            // 
            // timer_AnaPanel_Gorunum_KayanYazi
            // 
            this.timer_AnaPanel_Gorunum_KayanYazi.Tick += new System.EventHandler(this.timer_AnaPanel_Gorunum_KayanYazi_Tick);
            // 
            // timer_AnaPanel_VarisEdit_Kayan
            // 
            this.timer_AnaPanel_VarisEdit_Kayan.Tick += new System.EventHandler(this.timer_AnaPanel_VarisEdit_Kayan_Tick);
            // 
            // button_Screen_Accept
            // 
            this.button_Screen_Accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Screen_Accept.Location = new System.Drawing.Point(371, 213);
            this.button_Screen_Accept.Name = "button_Screen_Accept";
            this.button_Screen_Accept.Size = new System.Drawing.Size(84, 39);
            this.button_Screen_Accept.TabIndex = 46;
            this.button_Screen_Accept.Text = "TAMAM";
            this.button_Screen_Accept.UseVisualStyleBackColor = true;
            this.button_Screen_Accept.Visible = false;
            this.button_Screen_Accept.Click += new System.EventHandler(this.button_Screen_Accept_Click);
            // 
            // label_Global_ProductId
            // 
            this.label_Global_ProductId.AutoSize = true;
            this.label_Global_ProductId.Location = new System.Drawing.Point(2, 227);
            this.label_Global_ProductId.Name = "label_Global_ProductId";
            this.label_Global_ProductId.Size = new System.Drawing.Size(64, 13);
            this.label_Global_ProductId.TabIndex = 47;
            this.label_Global_ProductId.Text = "Ürün Kodu :";
            this.label_Global_ProductId.Visible = false;
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(216, 6);
            // 
            // dışaAktarVarışListesiToolStripMenuItem
            // 
            this.dışaAktarVarışListesiToolStripMenuItem.Name = "dışaAktarVarışListesiToolStripMenuItem";
            this.dışaAktarVarışListesiToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.dışaAktarVarışListesiToolStripMenuItem.Text = "Dışa Aktar (Varış Listesi)";
            this.dışaAktarVarışListesiToolStripMenuItem.Click += new System.EventHandler(this.dışaAktarVarışListesiToolStripMenuItem_Click);
            // 
            // içeAktarVarışListesiToolStripMenuItem
            // 
            this.içeAktarVarışListesiToolStripMenuItem.Name = "içeAktarVarışListesiToolStripMenuItem";
            this.içeAktarVarışListesiToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.içeAktarVarışListesiToolStripMenuItem.Text = "İçe Aktar (Varış Listesi)";
            this.içeAktarVarışListesiToolStripMenuItem.Click += new System.EventHandler(this.içeAktarVarışListesiToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(846, 540);
            this.Controls.Add(this.label_Global_ProductId);
            this.Controls.Add(this.button_Screen_Accept);
            this.Controls.Add(this.panel_LEDEkranUstu);
            this.Controls.Add(this.StatusBar_button_Exit);
            this.Controls.Add(this.statusBar_textBox_VersionInfo);
            this.Controls.Add(this.tabControl_AnaTab);
            this.Controls.Add(this.panel_Frame);
            this.Controls.Add(this.menuStrip_UstAnaMenu);
            this.Controls.Add(this.statusBar);
            this.Icon = global::MivoTro.Properties.Resources.MainForm_Icon;
            this.MainMenuStrip = this.menuStrip_UstAnaMenu;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = PROGRAM_GUI_TITLE_STR;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip_UstAnaMenu.ResumeLayout(false);
            this.menuStrip_UstAnaMenu.PerformLayout();
            this.tabControl_AnaTab.ResumeLayout(false);
            this.tabPage_AnaTab_1.ResumeLayout(false);
            this.groupBox_AnaTab_Gorunum_Varis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AnaTab_Gorunum_Varis)).EndInit();
            this.groupBox_AnaTab_Gorunum_Hat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AnaTab_Gorunum_Hat)).EndInit();
            this.tabPage_AnaTab_3.ResumeLayout(false);
            this.tabPage_AnaTab_3.PerformLayout();
            this.panel_AnaTab_VarisEdit_Sembol.ResumeLayout(false);
            this.panel_AnaTab_VarisEdit_Sembol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_AnaTab_VarisEdit_SembolDecimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AnaTab_VarisEditor)).EndInit();
            this.groupBox_AnaTab_VarisEdit_SagGrup.ResumeLayout(false);
            this.groupBox_AnaTab_VarisEdit_SagGrup.PerformLayout();
            this.panel_AnaTab_VarisEdit_TusTakimi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AnaTab_VarisEdit_FontNo)).EndInit();
            this.groupBox_AnaTab_VarisEdit_Varis.ResumeLayout(false);
            this.panel_DepartureTime.ResumeLayout(false);
            this.panel_DepartureTime.PerformLayout();
            this.panel_AnaTab_VarisEdit_VarisEkle.ResumeLayout(false);
            this.panel_AnaTab_VarisEdit_VarisEkle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AnaTab_VarisEdit_Varis)).EndInit();
            this.groupBox_AnaTab_VarisEdit_Dongu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AnaTab_VarisEdit_Dongu)).EndInit();
            this.menuStrip_AnaTab_VarisEdit.ResumeLayout(false);
            this.menuStrip_AnaTab_VarisEdit.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.panel_LEDEkranUstu.ResumeLayout(false);
            this.panel_LEDEkranUstu.PerformLayout();
            this.panel_Frame.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip_UstAnaMenu;
        private System.Windows.Forms.ToolStripMenuItem dosyaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yeniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kaydetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem farkliKaydetToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cikisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem araclarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fontEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem varisEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ayarlarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bilgiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hakkindaToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl_AnaTab;
        private System.Windows.Forms.TabPage tabPage_AnaTab_1;
        private System.Windows.Forms.GroupBox groupBox_AnaTab_Gorunum_Varis;
        private System.Windows.Forms.NumericUpDown numericUpDown_AnaTab_Gorunum_Varis;
        private System.Windows.Forms.ComboBox comboBox_AnaTab_Gorunum_Varis;
        private System.Windows.Forms.GroupBox groupBox_AnaTab_Gorunum_Hat;
        private System.Windows.Forms.NumericUpDown numericUpDown_AnaTab_Gorunum_Hat;
        private System.Windows.Forms.ComboBox comboBox_AnaTab_Gorunum_Hat;
        private System.Windows.Forms.TabPage tabPage_AnaTab_3;
        private System.Windows.Forms.GroupBox groupBox_AnaTab_VarisEdit_Varis;
        private System.Windows.Forms.NumericUpDown numericUpDown_AnaTab_VarisEdit_Varis;
        private System.Windows.Forms.ComboBox comboBox_AnaTab_VarisEdit_Varis;
        private System.Windows.Forms.GroupBox groupBox_AnaTab_VarisEdit_Dongu;
        private System.Windows.Forms.NumericUpDown numericUpDown_AnaTab_VarisEdit_Dongu;
        private System.Windows.Forms.MenuStrip menuStrip_AnaTab_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem dosyaToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem okuToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem ekleToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem farkliKaydetToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem varislarToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem dongulerToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem metinlerToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.Timer timer_AnaPanel_Gorunum_VarisGoster;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_VarisSil;
        private System.Windows.Forms.GroupBox groupBox_AnaTab_VarisEdit_SagGrup;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.Panel panel_AnaTab_VarisEdit_TusTakimi;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_Yuk;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_YukDaya;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_Asg;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_SagDaya;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_Ort;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_SolDaya;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_Sol;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_AsgDaya;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_Sag;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_Invert;
        private System.Windows.Forms.NumericUpDown numericUpDown_AnaTab_VarisEdit_FontNo;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_BoslukAzalt;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_BoslukArtir;
        private System.Windows.Forms.ToolStripMenuItem kontrolUnitesiToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem kontrolUnitesiOkuToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem kontrolUnitesiYazToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem editörToolStripMenuItem;
        private System.Windows.Forms.Label label_AnaTab_VarisEdit_VarisSayisi;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_VarisKaydet;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_VarisEkle_Goster;
        private System.Windows.Forms.DataGridView dataGridView_AnaTab_VarisEditor;
        private System.Windows.Forms.Label label_AnaTab_VarisEdit_DonguSayisi;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_DonguEkle_Once;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_DonguSil;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_DonguEkle_Sonra;
        private System.Windows.Forms.Panel panel_LEDEkranUstu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_AnaTab_VarisEdit_Bosluk;
        private System.Windows.Forms.Label label_AnaTab_VarisEdit_Y;
        private System.Windows.Forms.Label label_AnaTab_VarisEdit_X;
        private System.Windows.Forms.Panel panel_Frame;
        private System.Windows.Forms.Button button_mesList_save;
        private System.Windows.Forms.Panel panel_Screen;
        private System.Windows.Forms.Button StatusBar_button_Exit;
        private System.Windows.Forms.Label label_AnaTab_VarisEdit_CuString;
        private System.Windows.Forms.Timer timer_AnaPanel_Gorunum_KayanYazi;
        private System.Windows.Forms.Timer timer_AnaPanel_VarisEdit_Test;
        private System.Windows.Forms.Timer timer_AnaPanel_VarisEdit_Kayan;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.CheckBox checkBox_AnaTab_VarisEdit_Sembol;
        private System.Windows.Forms.Panel panel_AnaTab_VarisEdit_Sembol;
        public System.Windows.Forms.CheckBox checkBox_AnaTab_VarisEdit_KontrolUnit;
        public System.Windows.Forms.Button button_AnaTab_VarisEdit_Test;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_VersionInfo;
        private System.Windows.Forms.ToolStripMenuItem varisKaydetToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem sembolEkleToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ImageList ımageList1;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_VarisEkle;
        private System.Windows.Forms.TextBox textBox_AnaTab_VarisEdit_VarisEkle;
        private System.Windows.Forms.Panel panel_AnaTab_VarisEdit_VarisEkle;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_VarisEkle_Iptal;
        private System.Windows.Forms.Button button_meslist_return;
        public System.Windows.Forms.TextBox statusBar_textBox_VersionInfo;
        private System.Windows.Forms.ToolStripMenuItem yeniVarisEkleToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_AsagiTasi;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_YukariTasi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem dışaAktarVarışListesiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem içeAktarVarışListesiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem metinEkleToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_SembolIptal;
        private System.Windows.Forms.Button button_AnaTab_VarisEdit_SembolTamam;
        private System.Windows.Forms.Label label_AnaTab_VarisEdit_SymbolDecCode;
        private System.Windows.Forms.Label label_AnaTab_VarisEdit_SymbolHEXCode;
        private System.Windows.Forms.Label label_AnaTab_VarisEdit_SembolHEX;
        private System.Windows.Forms.ComboBox comboBox_AnaTab_VarisEdit_SembolDecimal;
        private System.Windows.Forms.Panel panel_AnaTab_VarisEdit_SembolEkrani;
        private System.Windows.Forms.NumericUpDown numeric_AnaTab_VarisEdit_SembolDecimal;
        private System.Windows.Forms.TextBox textBox_AnaTab_VarisEdit_KontrolUnit_3;
        private System.Windows.Forms.TextBox textBox_AnaTab_VarisEdit_KontrolUnit_2;
        private System.Windows.Forms.TextBox textBox_AnaTab_VarisEdit_KontrolUnit_1;
        private System.Windows.Forms.Panel panel_DepartureTime;
        private System.Windows.Forms.Button button_DeparturePanel_Cancel;
        private System.Windows.Forms.Button button_DeparturePanel_OK;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_Screen_Accept;
        private System.Windows.Forms.Label label_Global_ProductId;
        private System.Windows.Forms.DataGridViewTextBoxColumn VarisEdit_Column_Metin;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Kayan;
        private System.Windows.Forms.TextBox textBox_departureSplitter;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBox_DepartureToggle;
        private System.Windows.Forms.DateTimePicker timePicker_Departure;
        private System.Windows.Forms.ToolStripMenuItem kopyalaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yapıştırToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem öncesineYapıştırToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sonrasınaYapıştırToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yeniDonguEkleOncesineToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem yeniDonguEkleSonrasinaToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem donguyuKesToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem donguyuKopyalaToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem donguyuYapistirUzerineToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem donguyuYapistirOncesineToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem donguyuYapistirSonrasinaToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem birMetinSembolSilToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem dongudekiTümMetinSembolleriSilToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem seçiliVarışlarıYapıştırToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seçilenBirAralıktakiVarışlarıKopyalaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem birDonguSilToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem tumDonguleriSilToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem birVarisSilToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem tümVarislariSilToolStripMenuItem_VarisEdit;
        private System.Windows.Forms.ToolStripMenuItem birAralıktakiVarışlarıSilToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.Button button_DEBUG;
    }
}
