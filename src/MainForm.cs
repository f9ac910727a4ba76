/*
 * Helpers and refresh logic for the destination editor tab of the main window. Refresh_VarisEditor
 * reads the workspace's active destination or message index, its active cycle and its product ID.
 * It then enables or disables the editor controls, fills the symbol list and rebuilds the label
 * grid from the active cycle's labels, calling _pol_RefreshCu both before and after the rebuild.
 * _pol_RefreshCu fills the three control-unit boxes, either from the grid or from cycle 0's
 * labels, depending on the cycle and the cuAuto flag. Typed grid text reaches column 0 through the
 * editing-control hook, and static helpers cover deep copying, keyboard-code-page conversion and
 * Intel Hex line checksums.
 */
#region USINGS
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
#endregion USINGS

namespace MivoTro
{
    public partial class MainForm : Form
    {
        #region REGION_CONSTS
                
        // EKRAN CERCEVE BOYUT FARKI
        const int _POL_EKRAN_CERCEVE_BOYUTFARKI_W = 26;
        const int _POL_EKRAN_CERCEVE_BOYUTFARKI_H = 24;
        
        // VARIS EKRANI SECILEN KARE BOYUTLARI
        const int _ELLIPSE_WIDTH = 3; 
        const int _ELLIPSE_HEIGHT = 3; 
        
        // DEFINES
        public const string PROGRAM_FONT_VERSION_STR = "FNT: KOZA v3.1";
        public const string PROGRAM_DEST_VERSION_STR = "CIL: KOZA v3.1";
        public const string PROGRAM_GUI_TITLE_STR = "KOZA  v3.1";
        #endregion

        #region REGION_CLIENT_VARIABLES

        private Graphics _polGraphics;      // Graphics instance for G. Screen.
        
        private bool _TabControl_CHANGED_COMPLETE;

        // Windows Forms Instances
        private ConfigForm _polConfigForm;
        private FontDefForm _polFontEditor;
        private RemoveDestForm _removeDestForm;
        private AddDestForm _addDestForm;
        private CopyDestForm _copyDestForm;
        private PasteDestForm _pasteDestForm;

        // DESTINATION LIST COPY BUFFER
        private List<polDestination> _copyDestinationBuffer;

        #endregion

        #region REGION_ANIMATION
        private const int _ANIMATION_NONE = 0;
        /// <summary>
        /// Compared with each label's getAnimation() value in Refresh_VarisEditor; a match ticks
        /// column 1 of that label's grid row and resets its start point to its anchor.
        /// </summary>
        private const int _ANIMATION_SHIFT_RL = 1;

        // 190113
        private const bool _PAINT_FULL = true;
        private const bool _PAINT_PARTIAL = false;

        #endregion

        #region REGION_VARIABLES
        
        private Graphics _Graphic_SymbolScreen; // Graphic_SymbolScreen

        #endregion

        #region REGION_OTHER_CONST
        
        // PRODUCT IDS
        private const int _PRODUCT_PS_150L = 0;
        private const int _PRODUCT_PS_150LK = 1;
        /// <summary>
        /// Compared against _polWorkspace._PRODUCT_ID in Refresh_VarisEditor, where only this ID
        /// collapses a cycle holding a scrolling label down to that one label.
        /// </summary>
        private const int _PRODUCT_PS_150LK_cb = 2;
        
        #endregion

        #region REGION_CLIENT_METHODS

                    // Deep Copy Methodu
            public static T DeepCopy<T>(T obj)
            {
                // Stays null when either serialization step throws, because the empty catch
                // swallows the error, so for reference types the caller gets null rather than an
                // exception.
                object retval = null;
                using (MemoryStream ms = new MemoryStream())
                {
                    // BinaryFormatter needs T and every object reachable from obj to be
                    // serializable; the result is a new object graph rebuilt from the bytes, so it
                    // shares no references with obj.
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    try
                    {
                        bf.Serialize(ms, obj);
                        // Rewinding is required: after Serialize the position sits at the end of
                        // the written bytes, and Deserialize would start reading there and fail.
                        ms.Position = 0;
                        retval = (T)bf.Deserialize(ms);
                    }
                    catch {}
                    ms.Close();
                }
                return (T)retval;
            }

        #region REGION_CONTROLS

        #region REGION_EDITOR
        // EDITOR
        private void dataGridView_AnaTab_VarisEditor_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Check box columns and other non-text editors give null here and get no handler.
            TextBox _t = e.Control as TextBox;
            
            // The TextChanged handler is taken off before it is attached: .NET reuses the editing
            // control between cells, where attaching it again would make each keystroke fire the
            // handler several times, and Mono makes a new one for each edit.
            if (_t != null)
            {
                _t.TextChanged -= new EventHandler(textBoxCell_TextChanged);
                _t.TextChanged += new EventHandler(textBoxCell_TextChanged);
            }
        }
        // EDITOR
        private void textBoxCell_TextChanged(object sender, EventArgs e)
        {
            _HANDLE_TEXT = ((TextBox)sender).Text;
            // The first selected row is treated as the row being edited, and its column 0 takes
            // the typed text on every text change, before the edit is committed, so the redraw
            // shows it at once. With no selected row GetFirstRow returns -1 and the indexer
            // throws.
            int _firstRow = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            dataGridView_AnaTab_VarisEditor.Rows[_firstRow].Cells[0].Value = _HANDLE_TEXT;
            Refresh_DisplayPanel();
        }

        #endregion EDITOR

        // Unicode to Windows-1254 conversion
        public static string unicode_windows_1254(String src)
        {
            // Obtain current keyboard language:
            int current_culture = InputLanguage.CurrentInputLanguage.Culture.LCID;

            // Encoders
            System.Text.Encoding encoder_ascii   = System.Text.Encoding.GetEncoding(polWorkspace._KEYBOARD_ASCII_MAPPING[current_culture]);
            System.Text.Encoding encoder_unicode = System.Text.Encoding.Unicode;

            // Encoding.Unicode is UTF-16 little-endian, so each char becomes two bytes, low byte
            // first; those bytes are decoded with the encoding looked up by the current input
            // language's LCID, so the result depends on the keyboard layout active at call time.
            byte[] unicodeBytes = encoder_unicode.GetBytes(src);
            return encoder_ascii.GetString(unicodeBytes);
        }
        // Single Character conversion
        public static byte windows_1254_unicode_CharToByte(String src)
        {
            // Obtain current keyboard language:
            int current_culture = InputLanguage.CurrentInputLanguage.Culture.LCID;

            // Encoders
            System.Text.Encoding encoder_ascii   = System.Text.Encoding.GetEncoding(polWorkspace._KEYBOARD_ASCII_MAPPING[current_culture]);

            // Only the first encoded byte is returned, so any further characters are ignored; an
            // empty src gives an empty array and asciiBytes[0] throws. The encoding again follows
            // the current input language's LCID.
            byte[] asciiBytes = encoder_ascii.GetBytes(src);
            return asciiBytes[0];
        }
        // Calculate check sum (Intel Hex Format Load Packet)
        public static string _CalcIntelHexLineCheckSum(String line)
        {
            // A pair that is not hex makes int.Parse throw, and a null line throws on Length; both
            // end in the catch and return the text "NaN" instead of a checksum.
            try
            {
                int checksum = 0;
                // Pairs are read from the left, so an odd-length line gets a leading zero: "ABC"
                // becomes "0ABC", read as 0x0A and 0xBC.
                if ((line.Length % 2) != 0) line = "0" + line;
                for (int i = 0; i < line.Length; i += 2)
                {
                    // Trace for "0300300002337A": 03+00+30+00+02+33+7A gives 0xE2, which is 226.
                    checksum += int.Parse(line.Substring(i, 2), System.Globalization.NumberStyles.AllowHexSpecifier);                                    
                }
                checksum %= 256;
                // Two's complement of the low byte: ~226 cut to a byte is 29, plus 1 gives 30,
                // printed "1E". The final modulo matters when the low byte is 0: ~0 gives 255,
                // plus 1 is 256, and %256 brings it back to "00".
                checksum = (byte)(~checksum);
                checksum++;
                checksum %= 256;
                return String.Format("{0:X2}", checksum);
            }
            catch { return "NaN"; }
        }

        // Varış Editör Ekranının Yenilenmesi
        private void Refresh_VarisEditor()
        {
            // The flag is set for the whole refresh and cleared only at its end, so every control
            // change below happens while it is set.
            _LOCK_VarisEditorHandles = true;

            // A product ID outside the three constants leaves the label's earlier text in place.
            switch (_polWorkspace._PRODUCT_ID)
            {
                case _PRODUCT_PS_150L:     label_Global_ProductId.Text = "Ürün Kodu : 150L"; break;
                case _PRODUCT_PS_150LK:    label_Global_ProductId.Text = "Ürün Kodu : 150LK"; break;
                case _PRODUCT_PS_150LK_cb: label_Global_ProductId.Text = "Ürün Kodu : 150LK_cb"; break;
            }

            int _ActiveDestinationIndex;
            // The group box caption picks the mode. With " Mesajlar " the active message index is
            // used, otherwise the active destination index, and -1 in either case takes the
            // disabling else branch. Cycles are read from Buffer_Destination in both modes.
            if (groupBox_AnaTab_VarisEdit_Varis.Text.Equals(" Mesajlar "))
            { _ActiveDestinationIndex = _polWorkspace.ActiveMessageIndex; }
            else
            { _ActiveDestinationIndex = _polWorkspace.ActiveDestinationIndex; }

            int _ActiveCycleIndex = _polWorkspace.ActiveCycleIndex;

            // The number shown is the count of combo items, not a count taken from the workspace.
            label_AnaTab_VarisEdit_VarisSayisi.Text = comboBox_AnaTab_VarisEdit_Varis.Items.Count.ToString();
            if (_ActiveDestinationIndex != -1)
            {
                // These controls are enabled together here and disabled together in the else
                // branch, so the two lists must stay in step.
                groupBox_AnaTab_VarisEdit_Dongu.Enabled = true;
                dataGridView_AnaTab_VarisEditor.Enabled = true;
                groupBox_AnaTab_VarisEdit_SagGrup.Enabled = true;
                dongulerToolStripMenuItem_VarisEdit.Enabled = true;
                metinlerToolStripMenuItem_VarisEdit.Enabled = true;
                kontrolUnitesiToolStripMenuItem_VarisEdit.Enabled = true;
                checkBox_AnaTab_VarisEdit_KontrolUnit.Enabled = true;
                checkBox_AnaTab_VarisEdit_Sembol.Enabled = true;
                button_AnaTab_VarisEdit_Test.Enabled = true;
                // REFRESH - KONTROL UNITESI
                this._pol_RefreshCu();
                // REFRESH - SEMBOL LISTESI
                this.comboBox_AnaTab_VarisEdit_SembolDecimal.Items.Clear();
                    // Only characters of fontList[15] with both limits set, neither -1, become
                    // symbols. Index i maps to code i+32, and from 176 upward 64 more is added: i
                    // 143 gives 175, while i 144 gives 176+64 = 240.
                    int _varNumSymbols = _polWorkspace.getFontBundle().fontList[15].getCharCount();
                    for (int i = 0; i < _varNumSymbols; i++)
                    {
                        int _varLimx = _polWorkspace.getFontBundle().fontList[15][i].getLimX();
                        int _varLimy = _polWorkspace.getFontBundle().fontList[15][i].getLimY();
                        if (_varLimx != -1 && _varLimy != -1)
                        {
                            if ((i+32) >= 176) this.comboBox_AnaTab_VarisEdit_SembolDecimal.Items.Add(i + 32 + 64);
                            else this.comboBox_AnaTab_VarisEdit_SembolDecimal.Items.Add(i + 32);
                        }
                    }
                // The numeric selector indexes the combo items, so its maximum is the last item
                // index. If no symbol is defined, the maximum becomes -1 and nothing is selected.
                this.numeric_AnaTab_VarisEdit_SembolDecimal.Maximum = this.comboBox_AnaTab_VarisEdit_SembolDecimal.Items.Count - 1;
                if (this.comboBox_AnaTab_VarisEdit_SembolDecimal.Items.Count > 0)
                    this.comboBox_AnaTab_VarisEdit_SembolDecimal.SelectedIndex = 0;
                #region Bug 160709 - Aktif varış adresinin Varış kombosunda seçili görünümü sağlanmaya çalışıldı...

                // REFRESH - DESTINATION SELECTION
                // Select the required item in the destination selection combobox...
                String str = _ActiveDestinationIndex.ToString();
                // Combo items are three-digit, zero-padded strings: index 7 becomes "007" and 42
                // becomes "042". An index of 1000 or more gets no padding, and text that is not an
                // item makes IndexOf return -1, which clears the selection.
                int _tu = 3 - str.Length;
                for (int i = 0; i < _tu; i++)
                {
                    str = "0" + str;
                }
                comboBox_AnaTab_VarisEdit_Varis.SelectedIndex = comboBox_AnaTab_VarisEdit_Varis.Items.IndexOf(str);
                // The cycle selector is 1-based while the workspace cycle index is 0-based. Its
                // Maximum follows the cycle count first, so the value always fits.
                numericUpDown_AnaTab_VarisEdit_Dongu.Maximum = _polWorkspace.Buffer_Destination.getCycleList().Count;
                numericUpDown_AnaTab_VarisEdit_Dongu.Value = _ActiveCycleIndex + 1;
                
                // REFRESH - INVERT BUTTON
                if (_polWorkspace.Buffer_Destination[_ActiveCycleIndex].isInverted)
                {
                    this.button_AnaTab_VarisEdit_Invert.ForeColor = System.Drawing.Color.Black;
                    this.button_AnaTab_VarisEdit_Invert.BackColor = System.Drawing.Color.Yellow;

                }
                else
                {
                    this.button_AnaTab_VarisEdit_Invert.ForeColor = System.Drawing.Color.Yellow;
                    this.button_AnaTab_VarisEdit_Invert.BackColor = System.Drawing.Color.Black;
                }
                #endregion Bug 160709

                label_AnaTab_VarisEdit_DonguSayisi.Text = (_polWorkspace.Buffer_Destination.getCycleList().Count).ToString();
                // The earlier _pol_RefreshCu call saw the old grid, so the call after this rebuild
                // is the one that reads the new rows in cycle 0 automatic mode.
                dataGridView_AnaTab_VarisEditor.Rows.Clear();

                // POPULATE - DESTINATION TABLE
                List<polLabel> _lblList = _polWorkspace.Buffer_Destination.getCycle(_ActiveCycleIndex).getLabelList();
                // Any exception while filling rows is swallowed, and the grid keeps whatever rows
                // were filled; the font number and control-unit refresh below still run.
                try
                {
                    dataGridView_AnaTab_VarisEditor.AllowUserToAddRows = true;
                    // Rows.Add(n) adds n empty rows in a single call, and they are filled by index
                    // so that row i shows label i's text.
                    dataGridView_AnaTab_VarisEditor.Rows.Add(_lblList.Count);
                    for (int i = 0; i < _lblList.Count; i++)
                    {
                        dataGridView_AnaTab_VarisEditor.Rows[i].Cells[0].Value = _lblList[i].getText();
                        // kayan secenegini if scope kontrolu...
                        if (_lblList[i].getAnimation() == _ANIMATION_SHIFT_RL)
                        {
                            dataGridView_AnaTab_VarisEditor.Rows[i].Cells[1].Value = true;
                            // A scrolling label's start point is reset to its anchor on every
                            // refresh.
                            _lblList[i].setStartX(_lblList[i].getAnchorX());
                            _lblList[i].setStartY(_lblList[i].getAnchorY());
                            // On the 150LK_cb product a scrolling label
                            // replaces the entire active cycle: only that label remains, it is
                            // anchored at x 0 with the full display width, and the grid is rebuilt
                            // with one row.
                            if (_polWorkspace._PRODUCT_ID == _PRODUCT_PS_150LK_cb)
                            {
                                // _label is kept in a local before both lists are cleared, and
                                // break ends the loop once the cycle holds only that label.
                                polLabel _label = _lblList[i];
                                _label.freeRight();
                                _label.setAnchorX(0);
                                _label.setStartX(0);
                                _label.fixRight = true; // CB
                                _label.setWidth(_polWorkspace.Settings.Width);
                                _label.setAnchorRight(_polWorkspace.Settings.Width);
                                this._polWorkspace.Buffer_Destination[_polWorkspace.ActiveCycleIndex].getLabelList().Clear();
                                this._polWorkspace.Buffer_Destination[_polWorkspace.ActiveCycleIndex].getLabelList().Add(_label);
                                dataGridView_AnaTab_VarisEditor.AllowUserToAddRows = false;
                                dataGridView_AnaTab_VarisEditor.Rows.Clear();
                                dataGridView_AnaTab_VarisEditor.Rows.Add(1);
                                dataGridView_AnaTab_VarisEditor.Rows[0].Cells[0].Value = _label.getText();
                                dataGridView_AnaTab_VarisEditor.Rows[0].Cells[1].Value = true;
                                _lblList.Clear();
                                _lblList.Add(_label);
                                // These two stay disabled only until a later refresh that does not
                                // reach this case, since the active branch enables them again
                                // first.
                                checkBox_AnaTab_VarisEdit_Sembol.Enabled = false;
                                groupBox_AnaTab_VarisEdit_Dongu.Enabled = false;
                                break;
                            }
                        }
                    }
                }
                catch (Exception) { }

                #region comboBox_AnaTab_VarisEdit_FontNo Ilk Labelin degerini atamaya calıstıgı kısım

                // Aktif varışın FontID si değiştiğinde gerekli aktarıyorsun zaten...
                // Aksi Durumda
                // Şöyle bir soruna neden olunuyordu varış ekleniyordu bu defa _olText değişkeni
                // eşitlenmediğinden hata dönüyordu _renderframe fonksiyonunda
                // ++ Bug 160709 ++
                try
                {
                    // The font number comes from the cycle's first label; an empty label list
                    // throws here, and the catch sets it to 0.
                    numericUpDown_AnaTab_VarisEdit_FontNo.Value = _lblList[0].getFontId();                    
                }
                catch 
                {
                    numericUpDown_AnaTab_VarisEdit_FontNo.Value = 0;
                }
                #endregion bSTT
                // REFRESH - KONTROL UNITESI
                this._pol_RefreshCu();
            }
            else
            {
                // En az bir adet varış yok ise, gerekli kontroller "desable" edilmeli...
                groupBox_AnaTab_VarisEdit_Dongu.Enabled = false;
                dataGridView_AnaTab_VarisEditor.Enabled = false;
                groupBox_AnaTab_VarisEdit_SagGrup.Enabled = false;
                dongulerToolStripMenuItem_VarisEdit.Enabled = false;
                metinlerToolStripMenuItem_VarisEdit.Enabled = false;
                kontrolUnitesiToolStripMenuItem_VarisEdit.Enabled = false;
                checkBox_AnaTab_VarisEdit_KontrolUnit.Enabled = false;
                checkBox_AnaTab_VarisEdit_Sembol.Enabled = false;
                button_AnaTab_VarisEdit_Test.Enabled = false;
                // REFRESH - KONTROL UNITESI
                this._pol_RefreshCu();
            }
            _LOCK_VarisEditorHandles = false;
        }
        private void _pol_RefreshCu()
        {
            // The control-unit fields are live only for a real destination. A null workspace, no
            // active destination or message mode sends control to the else branch, which clears
            // and disables them.
            if ((_polWorkspace != null) && (_polWorkspace.ActiveDestinationIndex != -1) && !this.groupBox_AnaTab_VarisEdit_Varis.Text.Equals(" Mesajlar "))
            {
                // Cycle 0 reads from the grid, which is showing cycle 0 at that moment. Other
                // cycles read cycle 0's labels from the buffer, because the grid then holds a
                // different cycle.
                if (_polWorkspace.ActiveCycleIndex == 0)
                // Varış Editor => Parametre Grubundaki Unite Elementleri Düzenleniyor :
                {
                    if (_polWorkspace.Buffer_Destination.cuAuto)
                    {
                        textBox_AnaTab_VarisEdit_KontrolUnit_1.Enabled = false;
                        textBox_AnaTab_VarisEdit_KontrolUnit_2.Enabled = false;
                        textBox_AnaTab_VarisEdit_KontrolUnit_3.Enabled = false;
                        checkBox_AnaTab_VarisEdit_KontrolUnit.BackColor = Color.CadetBlue;
                        checkBox_AnaTab_VarisEdit_KontrolUnit.Checked = true;
                        String _cu0;
                        String _cu1;
                        String _cu2;
                        // Rows 0 to 2 of column 0 give the three parts. A missing row or a null
                        // cell throws inside the try and becomes an empty string, so fewer than
                        // three labels still build a string.
                        try { _cu0 = dataGridView_AnaTab_VarisEditor.Rows[0].Cells[0].Value.ToString(); } catch { _cu0 = ""; }
                        try { _cu1 = dataGridView_AnaTab_VarisEditor.Rows[1].Cells[0].Value.ToString(); } catch { _cu1 = ""; }
                        try { _cu2 = dataGridView_AnaTab_VarisEditor.Rows[2].Cells[0].Value.ToString(); } catch { _cu2 = ""; }
                        _polWorkspace.Buffer_Destination.createCuString(_cu0,_cu1,_cu2);
                        // Each of the three parts is trimmed before it is shown.
                        textBox_AnaTab_VarisEdit_KontrolUnit_1.Text = _polWorkspace.Buffer_Destination.getPartialCuString(0).Trim();
                        textBox_AnaTab_VarisEdit_KontrolUnit_2.Text = _polWorkspace.Buffer_Destination.getPartialCuString(1).Trim();
                        textBox_AnaTab_VarisEdit_KontrolUnit_3.Text = _polWorkspace.Buffer_Destination.getPartialCuString(2).Trim();
                    }
                    else
                    {
                        textBox_AnaTab_VarisEdit_KontrolUnit_1.Enabled = true;
                        textBox_AnaTab_VarisEdit_KontrolUnit_2.Enabled = true;
                        textBox_AnaTab_VarisEdit_KontrolUnit_3.Enabled = true;
                        checkBox_AnaTab_VarisEdit_KontrolUnit.BackColor = SystemColors.ButtonFace;
                        checkBox_AnaTab_VarisEdit_KontrolUnit.Checked = false;
                        // The test reads the string of _polWorkspace[ActiveDestinationIndex], but
                        // the empty string is created on Buffer_Destination; a stored non-empty
                        // string is left as it is.
                        if (String.IsNullOrEmpty(_polWorkspace[_polWorkspace.ActiveDestinationIndex].getCuString()))
                        {
                            _polWorkspace.Buffer_Destination.createCuString("", "", "");
                        }
                        textBox_AnaTab_VarisEdit_KontrolUnit_1.Text = _polWorkspace.Buffer_Destination.getPartialCuString(0).Trim();
                        textBox_AnaTab_VarisEdit_KontrolUnit_2.Text = _polWorkspace.Buffer_Destination.getPartialCuString(1).Trim();
                        textBox_AnaTab_VarisEdit_KontrolUnit_3.Text = _polWorkspace.Buffer_Destination.getPartialCuString(2).Trim();
                    }
                }
                else
                {
                    // In later cycles with cuAuto off nothing is set here, so the boxes keep the
                    // state an earlier refresh left them in.
                    if (_polWorkspace.Buffer_Destination.cuAuto)
                    // Kontrol Unitesi Check Ediliyor ve Text Boxlar'a 1. Dönüşün Değerleri...
                    {
                        textBox_AnaTab_VarisEdit_KontrolUnit_1.Enabled = false;
                        textBox_AnaTab_VarisEdit_KontrolUnit_2.Enabled = false;
                        textBox_AnaTab_VarisEdit_KontrolUnit_3.Enabled = false;
                        checkBox_AnaTab_VarisEdit_KontrolUnit.BackColor = Color.CadetBlue;
                        checkBox_AnaTab_VarisEdit_KontrolUnit.Checked = true;
                        string _cu0;
                        string _cu1;
                        string _cu2;
                        // Parts come from the first three labels of cycle 0 in the buffer; a
                        // missing label throws and becomes an empty string, as in the grid case.
                        try { _cu0 = _polWorkspace.Buffer_Destination[0].getLabelList()[0].getText(); } catch { _cu0 = ""; }
                        try { _cu1 = _polWorkspace.Buffer_Destination[0].getLabelList()[1].getText(); } catch { _cu1 = ""; }
                        try { _cu2 = _polWorkspace.Buffer_Destination[0].getLabelList()[2].getText(); } catch { _cu2 = ""; }
                        _polWorkspace.Buffer_Destination.createCuString(_cu0, _cu1, _cu2);
                        textBox_AnaTab_VarisEdit_KontrolUnit_1.Text = _polWorkspace.Buffer_Destination.getPartialCuString(0).Trim();
                        textBox_AnaTab_VarisEdit_KontrolUnit_2.Text = _polWorkspace.Buffer_Destination.getPartialCuString(1).Trim();
                        textBox_AnaTab_VarisEdit_KontrolUnit_3.Text = _polWorkspace.Buffer_Destination.getPartialCuString(2).Trim();
                    }
                }
            }
            else
            {
                textBox_AnaTab_VarisEdit_KontrolUnit_1.Enabled = false;
                textBox_AnaTab_VarisEdit_KontrolUnit_2.Enabled = false;
                textBox_AnaTab_VarisEdit_KontrolUnit_3.Enabled = false;
                checkBox_AnaTab_VarisEdit_KontrolUnit.BackColor = SystemColors.ButtonFace;
                checkBox_AnaTab_VarisEdit_KontrolUnit.Checked = false;
                textBox_AnaTab_VarisEdit_KontrolUnit_1.Text = "";
                textBox_AnaTab_VarisEdit_KontrolUnit_2.Text = "";
                textBox_AnaTab_VarisEdit_KontrolUnit_3.Text = "";

            }
        }
        
        #endregion REGION_CONTROLS
        
        #endregion REGION_CLIENT_METHODS
    }
}
