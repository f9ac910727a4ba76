/*
 * Menu and selector handlers of the main form that open, save and edit a workspace of destination
 * slots, indexed 0 to 999, and keep the GUI in step with it. Opening parses an Intel HEX file into
 * a fresh workspace. Saving calls saveToFile or saveToFile_150L, chosen by the product id.
 * Destination lists are read with parseCILFile and written with saveCILToFile. After each load,
 * the two destination combo boxes and their numeric selectors are rebuilt from the non-null slots
 * while _LOCK_VarisEditorHandles is set. Cycle cut, copy and paste pass through the workspace's
 * Buffer_Cycle.
 */
using System;
using System.Windows.Forms;

namespace MivoTro
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Opens an Intel HEX workspace file. When a workspace is loaded and has unsaved changes,
        /// the user is asked Yes/No/Cancel. Yes saves first, to the current path or through a save
        /// dialog. No discards the changes. Cancel, or closing the box, stops the open.
        /// </summary>
        private void acToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dr;
            SaveFileDialog saveDlg1;
            if( _polWorkspace!=null )
            {
                // Defaults to No, so an unchanged workspace skips the question and goes straight
                // to the open dialog.
                dr = DialogResult.No;
                if (_WorkspaceChanged)
                {
                    dr = MessageBox.Show("Başka bir çalışmayı açmadan önce kaydedilmemiş verileri kaydetmek ister misiniz?",
                    "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                }
                if (dr == DialogResult.Yes)
                {
                    if (_FilePath_ActiveWorkspace != null)
                    {
                        // The 150L product selects the 150L writer. Every other product id uses
                        // the common saveToFile format.
                        if (_polWorkspace._PRODUCT_ID != _PRODUCT_PS_150L)
                        {
                            _polWorkspace.saveToFile(_FilePath_ActiveWorkspace);
                        }
                        else
                        {//_PRODUCT_ID == _PRODUCT_PS_150L ==> 150L

                            _polWorkspace.saveToFile_150L(_FilePath_ActiveWorkspace);
                        }
                    }
                    else
                    {

                        // The workspace was never saved, so a target file is asked for here.
                        // Cancelling this dialog keeps the unsaved workspace and stops the open.
                        saveDlg1 = new SaveFileDialog();
                        // With DefaultExt set, a name typed without an extension is saved with
                        // .hex added.
                        saveDlg1.DefaultExt = "hex";
                        saveDlg1.Filter = "IntelHEX Files | *.hex";
                        saveDlg1.Title = "Lütfen çalışmanın kaydedileceği dosya ismini veriniz ya da dosyayı seçiniz..";
                        if (saveDlg1.ShowDialog() == DialogResult.OK)
                        {
                            if (!string.IsNullOrEmpty(saveDlg1.FileName))
                            {
                                if (_polWorkspace._PRODUCT_ID != _PRODUCT_PS_150L)
                                {
                                    _polWorkspace.saveToFile(saveDlg1.FileName);
                                }
                                else
                                {//_PRODUCT_ID == _PRODUCT_PS_150L ==> 150L

                                    _polWorkspace.saveToFile_150L(saveDlg1.FileName);
                                }
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else if (dr == DialogResult.No)
                {
                    
                }
                else
                {
                    // Reached for Cancel in the Yes/No/Cancel box: nothing is saved and no file is
                    // opened.
                    return;
                }
            }

            // Only a single .hex file can be picked. A cancelled dialog or an empty name leaves
            // the workspace and the GUI as they are.
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = "Intel HEX files | *.hex";
            o.DefaultExt = "hex";
            o.Multiselect = false;
            o.Title = "Lütfen okumak için bir \"Intel Hex\" dosyası seçiniz..";
            if (o.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(o.FileName))
                {
                    // The file is parsed into a new workspace object, which replaces the current
                    // one only when the file is good; a bad file changes nothing.
                    polWorkspace opened = new polWorkspace();
                    // A false result from parseFromFile and an exception thrown anywhere in this
                    // block both end in the same invalid panel file message.
                    try
                    {
                        if (opened.parseFromFile(o.FileName))
                        {
                            _polWorkspace = opened;
                            _FilePath_ActiveWorkspace = o.FileName;
                            // Update the text on the Form
                            this.Text = PROGRAM_GUI_TITLE_STR + " - ..." + _FilePath_ActiveWorkspace.Substring(_FilePath_ActiveWorkspace.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                            _WorkspaceChanged = false;
                            // j counts the occupied slots, so it is also the position each
                            // destination takes in the combo boxes.
                            int j = 0;
                            bool newFileFlag = true;
                            // If no slot holds a destination, the file is treated as a new one and
                            // the GUI is prepared for that instead.
                            for (int i = 0; i < 1000; i++)
                            {
                                if (_polWorkspace[i] != null) newFileFlag = false;
                            }
                            if (newFileFlag)
                            {
                                // PrepareGUI_NewFile sets the form up for an empty workspace. The
                                // return skips the list rebuild below, which would have nothing to
                                // add.
                                this.PrepareGUI_NewFile();
                                //if is new file, then don't do nothing
                                return;
                            }
                            

                            // Stops the test and display timers and enables the destination editor
                            // controls before the lists are rebuilt.
                            timer_AnaPanel_VarisEdit_Test.Enabled = false;
                            button_AnaTab_VarisEdit_Test.Text = "TEST";
                            groupBox_AnaTab_VarisEdit_Varis.Enabled = true;
                            dataGridView_AnaTab_VarisEditor.Enabled = true;
                            groupBox_AnaTab_VarisEdit_SagGrup.Enabled = true;
                            textBox_AnaTab_VarisEdit_KontrolUnit_1.Enabled = true;
                            textBox_AnaTab_VarisEdit_KontrolUnit_2.Enabled = true;
                            textBox_AnaTab_VarisEdit_KontrolUnit_3.Enabled = true;
                            checkBox_AnaTab_VarisEdit_KontrolUnit.Enabled = true;
                            checkBox_AnaTab_VarisEdit_Sembol.Enabled = true;
                            menuStrip_AnaTab_VarisEdit.Enabled = true;
                            timer_AnaPanel_Gorunum_VarisGoster.Enabled = false;
                            // The lock is held while the combo boxes and numeric selectors are
                            // cleared and refilled, so the display combo box handler below does
                            // nothing during the rebuild.
                            _LOCK_VarisEditorHandles = true;
                            dataGridView_AnaTab_VarisEditor.AllowUserToAddRows = true;
                            if (panel_DepartureTime.Visible) panel_DepartureTime.Visible = false;
                            //**********************************
                            comboBox_AnaTab_Gorunum_Varis.Items.Clear();
                            comboBox_AnaTab_VarisEdit_Varis.Items.Clear();
                            
                            // Minimum, Maximum and Value all go to 0, so the selector stays in
                            // range while the list is empty. Maximum then grows with each added
                            // entry.
                            numericUpDown_AnaTab_Gorunum_Varis.Minimum = 0;
                            numericUpDown_AnaTab_Gorunum_Varis.Maximum = 0;
                            numericUpDown_AnaTab_Gorunum_Varis.Value = 0;
                            numericUpDown_AnaTab_VarisEdit_Varis.Minimum = 0;
                            numericUpDown_AnaTab_VarisEdit_Varis.Maximum = 0;
                            numericUpDown_AnaTab_VarisEdit_Varis.Value = 0;

                            for (int i = 0; i < 1000; i++)
                            {
                                if (_polWorkspace[i] != null)
                                {
                                    string temp;
                                    // Each label is the destination's own index padded to three
                                    // digits. For example, 7 gives "007" and 42 gives "042". An
                                    // index of three or more digits is left as it is, because
                                    // padCount is then zero or negative.
                                    temp = _polWorkspace[i].getIndex().ToString();
                                    int padCount = 3 - temp.Length;
                                    for (int i1 = 0; i1 < padCount; i1++)
                                    {
                                        temp = "0" + temp;
                                    }
                                    comboBox_AnaTab_Gorunum_Varis.Items.Add(temp);
                                    comboBox_AnaTab_VarisEdit_Varis.Items.Add(temp);

                                    
                                    // Maximum follows the position of the last added entry. With
                                    // three destinations it ends at 2, so the selector's values 0
                                    // to 2 match the combo box positions.
                                    numericUpDown_AnaTab_Gorunum_Varis.Maximum = j;
                                    numericUpDown_AnaTab_VarisEdit_Varis.Maximum = j;

                                    j++;
                                }
                            }
                            _LOCK_VarisEditorHandles = false;
                            // The screen panel is 4 pixels per LED plus one, so a width of 96
                            // gives 1 + 4 * 96 = 385 pixels. The frame adds a fixed border size
                            // and is centred horizontally on the form.
                            panel_Frame.Width = 1 + 4 * _polWorkspace.Settings.Width + _POL_EKRAN_CERCEVE_BOYUTFARKI_W;
                            panel_Frame.Height = 1 + 4 * _polWorkspace.Settings.Height + _POL_EKRAN_CERCEVE_BOYUTFARKI_H;
                            panel_Screen.Width = 1 + 4 * _polWorkspace.Settings.Width;
                            panel_Screen.Height = 1 + 4 * _polWorkspace.Settings.Height;
                            panel_Frame.Left = (this.Width - panel_Frame.Width) / 2;
                            panel_Screen.Left = 13;
                            panel_Screen.Top = 12;
                            
                            //**********************************
                            tabControl_AnaTab.Enabled = true;
                            tabControl_AnaTab.Visible = true;
                            
                            // The save, font, destination and settings menus are enabled here,
                            // once a workspace with at least one destination has been loaded.
                            kaydetToolStripMenuItem.Enabled = true;
                            farkliKaydetToolStripMenuItem.Enabled = true;
                            fontEditorToolStripMenuItem.Enabled = true;
                            varisEditorToolStripMenuItem.Enabled = true;
                            ayarlarToolStripMenuItem.Enabled = true;
                            // panel_LEDEkranUstu is shown only while tab 1, the tab the
                            // destination editor menu switches to, is selected.
                            if (tabControl_AnaTab.SelectedIndex == 1)
                                panel_LEDEkranUstu.Visible = true;
                            else
                                panel_LEDEkranUstu.Visible = false;

                            panel_Frame.Visible = true;
                            
                            // The lock is taken again so that selecting the first display entry
                            // does not run the display combo box handler.
                            _LOCK_VarisEditorHandles = true;
                            if (j != 0)
                            {
                                // Combo items are the padded index strings, so Convert.ToInt32
                                // turns the first one back into its destination index; for example
                                // "007" gives 7.
                                _polWorkspace.ActiveDestinationIndex = Convert.ToInt32(comboBox_AnaTab_Gorunum_Varis.Items[0]);
                                comboBox_AnaTab_Gorunum_Varis.SelectedIndex = 0;
                                _polDisplayTab_CycleIndex = 0;
                                // The display timer restarts with a one second interval only when
                                // tab 0 is in front. On any other tab it stays disabled from the
                                // step above.
                                if (tabControl_AnaTab.SelectedIndex == 0)
                                {
                                    timer_AnaPanel_Gorunum_VarisGoster.Interval = 1000;
                                    timer_AnaPanel_Gorunum_VarisGoster.Enabled = true;
                                }
                            }
                            _LOCK_VarisEditorHandles = false;
                            toolStripStatusLabel_VersionInfo.Text = _polWorkspace.VersionInfo.Trim();
                            _polWorkspace.ActiveDestinationIndex = 0;
                            // Guarded by the item count, because setting SelectedIndex to 0 on an
                            // empty combo box throws.
                            if(comboBox_AnaTab_VarisEdit_Varis.Items.Count>0)
                                comboBox_AnaTab_VarisEdit_Varis.SelectedIndex = 0;
                            PaintScreen(true);

                        }
                        else
                        {
                            // Same message as in the catch below. Here parseFromFile returned
                            // false instead of throwing.
                            MessageBox.Show("Dosya: " + o.FileName + System.Environment.NewLine +
                                "Geçerli bir panel (1/2/3) dosyası değil.");
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Dosya: " + o.FileName + System.Environment.NewLine +
                                "Geçerli bir panel (1/2/3) dosyası değil.");
                    }
                }
            }
        }

        /// <summary>
        /// Save writes to the known path without asking. With no path yet, it asks for one, stores
        /// it and updates the title. A cancelled dialog or an empty name leaves _WorkspaceChanged
        /// as it was.
        /// </summary>
        private void kaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // When the workspace already has a path, it is saved there with no dialog. The format
            // again depends on whether the product is the 150L.
            if (!string.IsNullOrEmpty(_FilePath_ActiveWorkspace))
            {
                if (_polWorkspace._PRODUCT_ID != _PRODUCT_PS_150L)
                {
                    _polWorkspace.saveToFile(_FilePath_ActiveWorkspace);
                }
                else
                {
                    _polWorkspace.saveToFile_150L(_FilePath_ActiveWorkspace);
                }
                _WorkspaceChanged = false;
            }
            else
            {

                SaveFileDialog saveDlg = new SaveFileDialog();
                saveDlg.DefaultExt = "hex";
                saveDlg.Filter = "IntelHEX Files | *.hex";
                saveDlg.Title = "Lütfen çalışmanın kaydedileceği dosya ismini veriniz ya da dosyayı seçiniz..";
                if (saveDlg.ShowDialog() == DialogResult.OK)
                {
                    if (!string.IsNullOrEmpty(saveDlg.FileName))
                    {
                        if (_polWorkspace._PRODUCT_ID != _PRODUCT_PS_150L)
                        {
                            _polWorkspace.saveToFile(saveDlg.FileName);
                        }
                        else
                        {//_PRODUCT_ID == _PRODUCT_PS_150L ==> 150L

                            _polWorkspace.saveToFile_150L(saveDlg.FileName);
                        }
                        // Once stored, later Save clicks write to this path without a dialog.
                        _FilePath_ActiveWorkspace = saveDlg.FileName;
                        // Update the text on the Form
                        this.Text = PROGRAM_GUI_TITLE_STR + " - ..." + _FilePath_ActiveWorkspace.Substring(_FilePath_ActiveWorkspace.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                        _WorkspaceChanged = false;
                    }
                }
            }
            
        }

        /// <summary>
        /// Save As always asks for a file. It writes in the format chosen by the product id and
        /// makes that file the active path, so later Save clicks write there.
        /// </summary>
        private void farkliKaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.DefaultExt = "hex";
            saveDlg.Filter = "IntelHEX Files | *.hex";
            saveDlg.Title = "Lütfen çalışmanın kaydedileceği dosya ismini veriniz ya da dosyayı seçiniz..";
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(saveDlg.FileName))
                {
                    if (_polWorkspace._PRODUCT_ID != _PRODUCT_PS_150L)
                    {
                        _polWorkspace.saveToFile(saveDlg.FileName);
                    }
                    else
                    {//_PRODUCT_ID == _PRODUCT_PS_150L ==> 150L

                        _polWorkspace.saveToFile_150L(saveDlg.FileName);
                    }
                    _FilePath_ActiveWorkspace = saveDlg.FileName;
                    // Update the text on the Form
                    this.Text = PROGRAM_GUI_TITLE_STR + " - ..." + _FilePath_ActiveWorkspace.Substring(_FilePath_ActiveWorkspace.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                    _WorkspaceChanged = false;
                }
            }
        }

        private void cikisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseMainForm();
        }

        /// <summary>
        /// The font editor works on the workspace's font bundle. Its memory is reset, the bundle is
        /// handed in, the modal dialog is shown, and its bundle is written back. The repaint then
        /// depends on the tab: tab 0 repaints the screen, and tab 1 refreshes the destination
        /// editor and the display panel.
        /// </summary>
        private void fontEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _polFontEditor.resetMemory();
            _polFontEditor.setFontBundle(_polWorkspace.getFontBundle());
            _polFontEditor.ShowDialog();
            // ShowDialog's result is not checked, so the editor's bundle is written back however
            // the dialog was closed.
            _polWorkspace.setFontBundle(_polFontEditor._polFontBundle);
            if (tabControl_AnaTab.SelectedIndex == 0)
            {
                this.PaintScreen(false);
            }
            else if (tabControl_AnaTab.SelectedIndex == 1)
            {
                Refresh_VarisEditor();
                Refresh_DisplayPanel();
            }

        }

        /// <summary>
        /// Only switches to tab 1; no data is changed here.
        /// </summary>
        private void varisEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl_AnaTab.SelectedIndex = 1;
        }

        /// <summary>
        /// Settings. A new ConfigForm is built from the current settings each time. On OK, its
        /// values are copied into the settings, the product id, the version text, the panel sizes
        /// and the screen matrices, followed by the follow-up chosen below. Any other result
        /// changes nothing.
        /// </summary>
        private void ayarlarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The previous config form is disposed before a new one takes its place in
            // _polConfigForm.
            if (_polConfigForm != null) _polConfigForm.Dispose();
            _polConfigForm = new ConfigForm(_polWorkspace.Settings);
            if (_polConfigForm.ShowDialog() == DialogResult.OK)
            {
                // Width and Height are set first, because the panel sizes and the matrix sizes
                // below are computed from them.
                _polWorkspace.Settings.Width = _polConfigForm.pWidth;
                _polWorkspace.Settings.Height = _polConfigForm.pHeight;
                _polWorkspace.Settings.CycleDelay = _polConfigForm.loopDuration;
                _polWorkspace.Settings.AnimationDelay = _polConfigForm.animationDelay;
                _polWorkspace.Settings.ProductId = _polConfigForm.productId;
                // The product id is stored both in Settings and in the workspace field that the
                // save handlers and the 150L checks read.
                _polWorkspace._PRODUCT_ID = _polConfigForm.productId;
                if (_polWorkspace._PRODUCT_ID == _PRODUCT_PS_150L)
                {
                    // Column 1 of the destination grid is hidden for the 150L.
                    dataGridView_AnaTab_VarisEditor.Columns[1].Visible = false;
                }
                else
                {
                    dataGridView_AnaTab_VarisEditor.Columns[1].Visible = true;
                }
                // The version text goes to the workspace, its settings and the status bar
                // together, so all three show the same value.
                _polWorkspace.VersionInfo = _polConfigForm.versionInfo;
                _polWorkspace.Settings.VersionInfo = _polConfigForm.versionInfo;
                toolStripStatusLabel_VersionInfo.Text = _polConfigForm.versionInfo;
                _polWorkspace.Settings.AnimationSpace = _polConfigForm.animationSpace;
                panel_Frame.Width = 1 + 4 * _polWorkspace.Settings.Width + _POL_EKRAN_CERCEVE_BOYUTFARKI_W;
                panel_Frame.Height = 1 + 4 * _polWorkspace.Settings.Height + _POL_EKRAN_CERCEVE_BOYUTFARKI_H;
                panel_Screen.Width = 1 + 4 * _polWorkspace.Settings.Width;
                panel_Screen.Height = 1 + 4 * _polWorkspace.Settings.Height;
                panel_Frame.Left = (this.Width - panel_Frame.Width) / 2;
                panel_Screen.Left = 13;
                panel_Screen.Top = 12;
                // Both screen matrices are reallocated at the new size, which drops their old
                // contents. The new screen matrix starts all zero, and the old one is filled with
                // -1, so every cell holds a different value in the two matrices.
                _polWorkspace._polScreenMatrix = new short[_polWorkspace.Settings.Width, _polWorkspace.Settings.Height];
                _polWorkspace._polScreenMatrix_old = new short[_polWorkspace.Settings.Width, _polWorkspace.Settings.Height];
                for (int i = 0; i < _polWorkspace.Settings.Width; i++)
                {
                    for (int j = 0; j < _polWorkspace.Settings.Height; j++)
                    {
                        _polWorkspace._polScreenMatrix_old[i, j] = -1;
                    }
                }
                // CycleDelay is counted in tenths of a second: a value of 30 gives a timer
                // interval of 100 * 30 = 3000 ms.
                timer_AnaPanel_Gorunum_VarisGoster.Interval = 100 * _polWorkspace.Settings.CycleDelay;
                
                // Any exception from the branches below is shown in a message box titled Hata
                // instead of leaving this handler.
                try
                {
                    
                     // departureTime and messageList from the config form choose the follow-up
                     // step. Both at 0 refresh the destination editor. departureTime 1 opens the
                     // departure time menu. departureTime 2 clears the labels of the first
                     // departure time entry and returns from the departure panel. messageList 1
                     // opens the message list menu, and messageList 3 also asks for a .msg file.
                     // The checks run in this order, so departureTime 1 or 2 is taken before any
                     // messageList value.
                     if( _polConfigForm.departureTime== 0 &&  _polConfigForm.messageList == 0 ) {

                        Refresh_VarisEditor();
                        
                    }else if( _polConfigForm.departureTime == 1 ) {
                        //departureTime radio button is selected
                        prepareDepartureTimeMenu();
                    }else if( _polConfigForm.departureTime == 2 ) {
                        //message list radio button is selected but no list is chosen
                        _polWorkspace.departureTime[0].getLabelList().Clear();
                        returnFromDeparturePanel();
                     } else if( _polConfigForm.messageList == 1 ){
                        prepareMessageListMenu();
                    }else if( _polConfigForm.messageList == 3 ) {
                        /**
                         * This section is applied when
                         * the panel radio button is selcted on the departure form,
                         * but the user haven't chosen a list yet
                         * */
                        prepareMessageListMenu();
                        // The chosen .msg file is read with readMessageList. A cancelled dialog,
                        // an empty name or a false result leaves the selector lists as they were.
                        OpenFileDialog o = new OpenFileDialog();
                        o.Filter = "Mesaj Listesi Dosyalari (*.msg)|*.msg";
                        o.DefaultExt = "msg";
                        o.Multiselect = false;
                        o.Title = "Lütfen okumak için bir mesaj listesi dosyası (*.msg) seçiniz..";
                        if (o.ShowDialog() == DialogResult.OK)
                        {
                            if (!string.IsNullOrEmpty(o.FileName))
                                if (_polWorkspace.readMessageList(o.FileName))
                                {
                                    // The lock is held while the selector lists are rebuilt from
                                    // the message list instead of the destination slots.
                                    _LOCK_VarisEditorHandles = true;
                                    comboBox_AnaTab_Gorunum_Varis.Items.Clear();
                                    comboBox_AnaTab_VarisEdit_Varis.Items.Clear();
                                    // Minimum is lowered to -1 so Value can pass through -1 before
                                    // it settles on 0 with a range of 0 to 0. The value therefore
                                    // changes even when it started at 0.
                                    numericUpDown_AnaTab_VarisEdit_Varis.Minimum = -1;
                                    numericUpDown_AnaTab_VarisEdit_Varis.Value = -1;
                                    numericUpDown_AnaTab_VarisEdit_Varis.Maximum = 0;
                                    numericUpDown_AnaTab_VarisEdit_Varis.Value = 0;
                                    numericUpDown_AnaTab_VarisEdit_Varis.Minimum = 0;
                                     
                                    for (int i = 0; i < _polWorkspace.messageList.Count; i++)
                                    {
                                        if (_polWorkspace.messageList[i] != null)
                                        {
                                            string temp;
                                            // Here the label is the list position i itself, padded
                                            // to three digits, so 5 gives "005". Null entries are
                                            // skipped, so labels can have gaps, and Maximum is set
                                            // to i rather than to a running count.
                                            temp = i.ToString();
                                            int padCount = 3 - temp.Length;
                                            for (int i1 = 0; i1 < padCount; i1++)
                                            {
                                                temp = "0" + temp;
                                            }
                                            comboBox_AnaTab_Gorunum_Varis.Items.Add(temp);
                                            comboBox_AnaTab_VarisEdit_Varis.Items.Add(temp);


                                            numericUpDown_AnaTab_Gorunum_Varis.Maximum = i;
                                            numericUpDown_AnaTab_VarisEdit_Varis.Maximum = i;
                                        }
                                    }
                                    _LOCK_VarisEditorHandles = false;
                                }
                        }
                    }
                    // The 150LK_cb gets an extra editor refresh before the screen and display panel
                    // are repainted.
                    if (_polWorkspace._PRODUCT_ID == _PRODUCT_PS_150LK_cb)
                    {
                        Refresh_VarisEditor();
                    }
                    // The screen and the display panel are repainted after every OK, whichever
                    // branch above was taken.
                    PaintScreen(true);
                    Refresh_DisplayPanel();
                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Hata");
                }
            }
            else
            {


            }
        }

        /// <summary>
        /// Display tab combo box change. When the lock is free, the handler takes it itself, so
        /// setting the numeric selector does not come back through its ValueChanged handler. It
        /// then restarts the display cycle at index 0 and sets the timer to 100 ms so the new
        /// destination shows almost at once.
        /// </summary>
        private void comboBox_AnaTab_Gorunum_Varis_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_LOCK_VarisEditorHandles)
            {
                _LOCK_VarisEditorHandles = true;
                timer_AnaPanel_Gorunum_VarisGoster.Enabled = false;
                _polDisplayTab_CycleIndex = 0;
                numericUpDown_AnaTab_Gorunum_Varis.Value = comboBox_AnaTab_Gorunum_Varis.SelectedIndex;
                timer_AnaPanel_Gorunum_VarisGoster.Interval = 100;
                timer_AnaPanel_Gorunum_VarisGoster.Enabled = true;
                // The item text is the padded index, so "012" makes destination 12 active.
                _polWorkspace.ActiveDestinationIndex = Convert.ToInt32(comboBox_AnaTab_Gorunum_Varis.Items[comboBox_AnaTab_Gorunum_Varis.SelectedIndex]);
                _LOCK_VarisEditorHandles = false;
            }
        }

        /// <summary>
        /// Display tab numeric selector change. The value is used directly as the combo box
        /// position. Setting SelectedIndex raises the combo handler above, which then sets the
        /// active destination.
        /// </summary>
        private void numericUpDown_AnaTab_Gorunum_Varis_ValueChanged(object sender, EventArgs e)
        {
            if (!_LOCK_VarisEditorHandles)
            {
                // Skipped while the combo box is empty, where setting a SelectedIndex of 0 or more
                // would throw.
                if (comboBox_AnaTab_Gorunum_Varis.Items.Count > 0)
                {
                    timer_AnaPanel_Gorunum_VarisGoster.Enabled = false;
                    _polDisplayTab_CycleIndex = 0;
                    comboBox_AnaTab_Gorunum_Varis.SelectedIndex = decimal.ToInt32(numericUpDown_AnaTab_Gorunum_Varis.Value);
                    timer_AnaPanel_Gorunum_VarisGoster.Interval = 100;
                    timer_AnaPanel_Gorunum_VarisGoster.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Replaces the destination list from a .vrs or .cil file after a Yes/No confirmation. The
        /// workspace is copied, every slot is cleared and parseCILFile fills them again. On success
        /// the selectors are rebuilt as after an open; on failure the copy is put back.
        /// </summary>
        private void okuToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Mevcut varış listesi yerine başka bir varış listesi açmak istediğinizden emin misiniz?",
                "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                OpenFileDialog o = new OpenFileDialog();
                o.Filter = "Varis Dosyalari (*.vrs)|*.vrs|Varis Dosyaları (*.cil)|*.cil";
                o.DefaultExt = "vrs";
                o.Multiselect = false;
                o.Title = "Lütfen okumak için bir varis dosyası (*.cil/*.vrs) seçiniz..";
                if (o.ShowDialog() == DialogResult.OK)
                {
                    if (!string.IsNullOrEmpty(o.FileName))
                    {
                        // tempOld is the fallback if parsing fails, because the slots are already
                        // empty by then.
                        polWorkspace tempOld = DeepCopy<polWorkspace>(_polWorkspace);
                        // Every slot is cleared before parsing, so the file replaces the
                        // current destinations instead of merging with them.
                        for (int i = 0; i < 1000; i++)
                        {
                            _polWorkspace[i] = null;
                        }
                        // The one-argument parseCILFile reads the whole file into the cleared
                        // slots.
                        if (_polWorkspace.parseCILFile(o.FileName))
                        {
                            int j = 0;
                            _LOCK_VarisEditorHandles = true;
                            comboBox_AnaTab_Gorunum_Varis.Items.Clear();
                            comboBox_AnaTab_VarisEdit_Varis.Items.Clear();
                             
                            numericUpDown_AnaTab_Gorunum_Varis.Minimum = 0;
                            numericUpDown_AnaTab_Gorunum_Varis.Maximum = 0;
                            numericUpDown_AnaTab_Gorunum_Varis.Value = 0;
                            numericUpDown_AnaTab_VarisEdit_Varis.Minimum = 0;
                            numericUpDown_AnaTab_VarisEdit_Varis.Maximum = 0;
                            numericUpDown_AnaTab_VarisEdit_Varis.Value = 0;
                             
                            for (int i = 0; i < 1000; i++)
                            {
                                if (_polWorkspace[i] != null)
                                {
                                    string temp;
                                    temp = _polWorkspace[i].getIndex().ToString();
                                    int padCount = 3 - temp.Length;
                                    for (int i1 = 0; i1 < padCount; i1++)
                                    {
                                        temp = "0" + temp;
                                    }
                                    comboBox_AnaTab_Gorunum_Varis.Items.Add(temp);
                                    comboBox_AnaTab_VarisEdit_Varis.Items.Add(temp);


                                    numericUpDown_AnaTab_Gorunum_Varis.Maximum = j;
                                    numericUpDown_AnaTab_VarisEdit_Varis.Maximum = j;

                                    j++;
                                }
                            }
                            // With no destination loaded, no display entry is selected and
                            // ActiveDestinationIndex is still set to 0 below.
                            if (j != 0)
                            {
                                _polWorkspace.ActiveDestinationIndex = Convert.ToInt32(comboBox_AnaTab_Gorunum_Varis.Items[0]);
                                comboBox_AnaTab_Gorunum_Varis.SelectedIndex = 0;
                                _polDisplayTab_CycleIndex = 0;
                            }
                            _LOCK_VarisEditorHandles = false;
                            _polWorkspace.ActiveDestinationIndex = 0;
                            if (comboBox_AnaTab_VarisEdit_Varis.Items.Count > 0)
                                comboBox_AnaTab_VarisEdit_Varis.SelectedIndex = 0;
                            // Loaded destinations count as unsaved changes until the workspace is
                            // saved.
                            _WorkspaceChanged = true;
                        }
                        else
                        {
                            MessageBox.Show("Dosya: " + o.FileName + System.Environment.NewLine +
                                "Geçerli bir panel (1/2/3) dosyası değil.");
                            // A DeepCopy of tempOld becomes the workspace again, bringing back the
                            // slots cleared above.
                            _polWorkspace = DeepCopy<polWorkspace>(tempOld);
                        }
                    }
                }
            }
            else
            {
                
            }
        }

        /// <summary>
        /// Adds or updates destinations from a file, limited to the StartIndex to EndIndex range
        /// chosen in _addDestForm. Unlike the replace handler, the slots are not cleared first and
        /// no backup copy is taken.
        /// </summary>
        private void ekleToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            if (_addDestForm.ShowDialog() == DialogResult.OK)
            {
                DialogResult dr = MessageBox.Show("Seçilen aralık için yeni varışlar eklemek (veya var olanları güncellemek) istediğinizden emin misiniz?",
                    "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    OpenFileDialog o = new OpenFileDialog();
                    o.Filter = "Varis Dosyalari (*.vrs)|*.vrs|Varis Dosyaları (*.cil)| *.cil";
                    o.DefaultExt = "cil";
                    o.Multiselect = false;
                    o.Title = "Lütfen okumak için bir varis dosyası (*.cil) seçiniz..";
                    if (o.ShowDialog() == DialogResult.OK)
                    {
                        if (!string.IsNullOrEmpty(o.FileName))
                        {
                            if (_polWorkspace.parseCILFile(o.FileName, _addDestForm.StartIndex, _addDestForm.EndIndex))
                            {
                                // The rebuild lists every occupied slot, not only those in the
                                // chosen range, in the same way as after an open.
                                int j = 0;
                                _LOCK_VarisEditorHandles = true;
                                comboBox_AnaTab_Gorunum_Varis.Items.Clear();
                                comboBox_AnaTab_VarisEdit_Varis.Items.Clear();

                                numericUpDown_AnaTab_Gorunum_Varis.Minimum = 0;
                                numericUpDown_AnaTab_Gorunum_Varis.Maximum = 0;
                                numericUpDown_AnaTab_Gorunum_Varis.Value = 0;
                                numericUpDown_AnaTab_VarisEdit_Varis.Minimum = 0;
                                numericUpDown_AnaTab_VarisEdit_Varis.Maximum = 0;
                                numericUpDown_AnaTab_VarisEdit_Varis.Value = 0;

                                for (int i = 0; i < 1000; i++)
                                {
                                    if (_polWorkspace[i] != null)
                                    {
                                        string temp;
                                        temp = _polWorkspace[i].getIndex().ToString();
                                        int padCount = 3 - temp.Length;
                                        for (int i1 = 0; i1 < padCount; i1++)
                                        {
                                            temp = "0" + temp;
                                        }
                                        comboBox_AnaTab_Gorunum_Varis.Items.Add(temp);
                                        comboBox_AnaTab_VarisEdit_Varis.Items.Add(temp);


                                        numericUpDown_AnaTab_Gorunum_Varis.Maximum = j;
                                        numericUpDown_AnaTab_VarisEdit_Varis.Maximum = j;

                                        j++;
                                    }
                                }
                                if (j != 0)
                                {
                                    _polWorkspace.ActiveDestinationIndex = Convert.ToInt32(comboBox_AnaTab_Gorunum_Varis.Items[0]);
                                    comboBox_AnaTab_Gorunum_Varis.SelectedIndex = 0;
                                    _polDisplayTab_CycleIndex = 0;
                                }
                                _LOCK_VarisEditorHandles = false;
                                _polWorkspace.ActiveDestinationIndex = 0;
                                if (comboBox_AnaTab_VarisEdit_Varis.Items.Count > 0)
                                    comboBox_AnaTab_VarisEdit_Varis.SelectedIndex = 0;
                                _WorkspaceChanged = true;
                            }
                            else
                            {
                                // Shown when parseCILFile returns false. No workspace copy is
                                // restored here, since none was taken.
                                MessageBox.Show("Dosya: " + o.FileName + System.Environment.NewLine +
                                    "Geçerli bir panel (1/2/3) dosyası değil.");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes only the destination list, with saveCILToFile, to a .vrs file. The active
        /// workspace path and _WorkspaceChanged are left unchanged.
        /// </summary>
        private void farkliKaydetToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.DefaultExt = "vrs";
            saveDlg.Filter = "Varis Dosyasi (*.vrs)|*.vrs";
            saveDlg.Title = "Lütfen varis listesinin kaydedileceği dosya ismini veriniz ya da dosyayı seçiniz..";
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(saveDlg.FileName))
                {
                    _polWorkspace.saveCILToFile(saveDlg.FileName);
                }
            }
        }

        private void yeniVarisEkleToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            // Only shows the add destination panel; nothing is added by this click.
            panel_AnaTab_VarisEdit_VarisEkle.Visible = true;
        }

        /// <summary>
        /// Single delete goes straight to _polRemoveDestination, with no confirmation box in this
        /// handler.
        /// </summary>
        private void birVarisSilToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            _polRemoveDestination();
        }

        /// <summary>
        /// Deletes all destinations after a Yes. Every slot is set to null under the lock, the
        /// editor controls are disabled and emptied, ActiveDestinationIndex becomes -1, the count
        /// label shows "---" and the workspace is marked changed.
        /// </summary>
        private void tümVarislariSilToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Mevcut bütün varışları silmek istediğinizden emin misiniz?",
                "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                _LOCK_VarisEditorHandles = true;
                for (int i = 0; i < 1000; i++)
                {
                    if (_polWorkspace[i] != null)
                    {
                        _polWorkspace[i] = null;
                    }
                }
                //**********************************
                groupBox_AnaTab_VarisEdit_Dongu.Enabled = false;
                dataGridView_AnaTab_VarisEditor.Enabled = false;
                groupBox_AnaTab_VarisEdit_SagGrup.Enabled = false;
                button_AnaTab_VarisEdit_Test.Enabled = false;
                checkBox_AnaTab_VarisEdit_Sembol.Enabled = false;
                checkBox_AnaTab_VarisEdit_KontrolUnit.Enabled = false;
                numericUpDown_AnaTab_VarisEdit_Varis.Maximum = 0;
                numericUpDown_AnaTab_VarisEdit_Varis.Minimum = 0;
                numericUpDown_AnaTab_VarisEdit_Varis.Value = 0;
                _polWorkspace.ActiveDestinationIndex = -1;
                comboBox_AnaTab_VarisEdit_Varis.Items.Clear();
                dataGridView_AnaTab_VarisEditor.Rows.Clear();
                _LOCK_VarisEditorHandles = false;
                label_AnaTab_VarisEdit_VarisSayisi.Text = "---";
                _WorkspaceChanged = true;
                // The display panel is refreshed after the lock is released, once the slots and
                // the editor are empty.
                this.Refresh_DisplayPanel();
                //**********************************
            }
        }

        private void varisKaydetToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            _polDestination_Save();
        }

        private void yeniDonguEkleOncesineToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            _polAddNewCycle_Before();
        }

        private void yeniDonguEkleSonrasinaToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            _polAddNewCycle_After();
        }

        /// <summary>
        /// Cut stores a DeepCopy of the active cycle of Buffer_Destination in Buffer_Cycle, then
        /// removes that cycle with _polRemoveCycle. The copy is taken first, so the buffer still
        /// holds the cycle after it is removed.
        /// </summary>
        private void donguyuKesToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            _polWorkspace.Buffer_Cycle = DeepCopy<polCycle>(_polWorkspace.Buffer_Destination[_polWorkspace.ActiveCycleIndex]);
            _polRemoveCycle();
        }

        /// <summary>
        /// Copy stores a DeepCopy of the active cycle in Buffer_Cycle and leaves the destination
        /// unchanged.
        /// </summary>
        private void donguyuKopyalaToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            _polWorkspace.Buffer_Cycle = DeepCopy<polCycle>(_polWorkspace.Buffer_Destination[_polWorkspace.ActiveCycleIndex]);
        }

        /// <summary>
        /// Paste over replaces the active cycle with a DeepCopy of Buffer_Cycle, so the buffer
        /// itself is never placed in the destination and can be pasted again. Nothing happens while
        /// the buffer is null.
        /// </summary>
        private void donguyuYapistirUzerineToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            if (_polWorkspace.Buffer_Cycle != null)
            {
                _polWorkspace.Buffer_Destination[_polWorkspace.ActiveCycleIndex] = DeepCopy<polCycle>(_polWorkspace.Buffer_Cycle);
                // The selector range is read back from the cycle list, and Value is the one-based
                // active position; for example, ActiveCycleIndex 2 shows 3.
                numericUpDown_AnaTab_VarisEdit_Dongu.Maximum = _polWorkspace.Buffer_Destination.getCycleList().Count;
                numericUpDown_AnaTab_VarisEdit_Dongu.Value = _polWorkspace.ActiveCycleIndex + 1;
                Refresh_VarisEditor();

                Refresh_DisplayPanel();
            }
        }

        /// <summary>
        /// Paste before builds a new polCycle from a DeepCopy of the buffer and inserts it at
        /// ActiveCycleIndex. Nothing happens while the buffer is null.
        /// </summary>
        private void donguyuYapistirOncesineToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            if (_polWorkspace.Buffer_Cycle != null)
            {
                polCycle onceki = new polCycle(DeepCopy<polCycle>(_polWorkspace.Buffer_Cycle));
                _polWorkspace.Buffer_Destination.insertCycle(_polWorkspace.ActiveCycleIndex, onceki);
                // Maximum grows by one for the inserted cycle instead of being read from the cycle
                // list. Value is set to the one-based active position.
                numericUpDown_AnaTab_VarisEdit_Dongu.Maximum = numericUpDown_AnaTab_VarisEdit_Dongu.Maximum + 1;
                numericUpDown_AnaTab_VarisEdit_Dongu.Value = _polWorkspace.ActiveCycleIndex + 1;
                Refresh_VarisEditor();
                
                Refresh_DisplayPanel();
            }
        }


    }
}
