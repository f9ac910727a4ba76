/*
 * Keeps an LED screen model as a two-dimensional Int16 matrix in the workspace and draws it on
 * panel_Screen as small squares: 0 is an unlit cell, 1 a lit one, and 2 a cell of the label picked
 * in the editor grid. In the editor, Refresh_DisplayPanel syncs the selected grid row's label in
 * Buffer_Destination, then rasterizes every label of the active cycle through UpdateScreenMatrix
 * and paints. In the view tab, a timer steps through the active destination's cycles with
 * DrawCycleOnScreenMatrix, which also moves scrolling labels. Both rasterizers first copy the
 * matrix into _polScreenMatrix_old, and PaintScreen redraws only cells that differ from that copy,
 * so the snapshot must come before each rewrite. The tab handler and the new-file path set up the
 * buffers, timers and panel sizes that the drawing code reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MivoTro
{
    public partial class MainForm : Form
    {
        //LED EKRAN
        string _FilePath_ActiveWorkspace = null;
        /// <summary>
        /// Brushes that PaintScreen picks by cell value: 1 takes this foreground brush, 0 the
        /// background, 2 the selected brush, and any other value the error brush.
        /// </summary>
        SolidBrush _polForegroundBrush = new SolidBrush(Color.FromArgb(255, 255, 217, 0));
        SolidBrush _polBackgroundBrush = new SolidBrush(Color.Black);
        SolidBrush _polSelectedBrush = new SolidBrush(Color.Cyan);
        SolidBrush _polErrorBrush = new SolidBrush(Color.Lime);
        string _HANDLE_TEXT = "";
        /// <summary>
        /// When set, PaintScreen draws the selection region in red on top of the cells at the end
        /// of every paint.
        /// </summary>
        bool _selectingRegion = false;
        bool _mouseDownOnScreen = false;

        //General
        polWorkspace _polWorkspace = null;

        //Display Cycle Index
        int _polDisplayTab_CycleIndex = 0;

        //Varis Editor
        bool _polFontChanged = false;
        bool _polAutoChange = false;


        //Test Button
        int _polTestButton_CycleIndex = 0;
        /// <summary>
        /// While true, Refresh_DisplayPanel and the view-tab timer tick do nothing.
        /// PrepareGUI_NewFile sets it while the combo boxes, spinners and grid are being cleared,
        /// so drawing is held off until that is done.
        /// </summary>
        bool _LOCK_VarisEditorHandles = false;

        public MainForm()
        {
            InitializeComponent();
            dataGridView_AnaTab_VarisEditor.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridView_AnaTab_VarisEditor_EditingControlShowing);

            //FontEditor
            _polFontEditor = new FontDefForm();
            _removeDestForm = new RemoveDestForm();
            _addDestForm = new AddDestForm();
            _copyDestForm = new CopyDestForm();
            _pasteDestForm = new PasteDestForm();

            // Graphics kept for the screen panel; PaintScreen makes and disposes its own on each
            // call.
            _polGraphics = panel_Screen.CreateGraphics();
        }

        #region Private Functions

        /// <summary>
        /// Syncs the label of the selected grid row in the active cycle of Buffer_Destination with
        /// the row text and font spinner, shows its spacing and start position, then redraws. The
        /// row text comes from cell 0. An empty cell clears the readouts but still redraws, so the
        /// screen matches the grid.
        /// </summary>
        private void Refresh_DisplayPanel()
        {
            if (_polWorkspace != null && !_LOCK_VarisEditorHandles)
            {
                Int32 CycleIndex = _polWorkspace.ActiveCycleIndex;

                // GetFirstRow gives -1 when no row is selected, so the first row stands in and
                // must exist for the cell read below.
                Int32 MesajIndex = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);

                if (MesajIndex == -1) MesajIndex = 0;

                if (dataGridView_AnaTab_VarisEditor.Rows[MesajIndex].Cells[0].Value != null)
                {
                    string mesaj_satiri = dataGridView_AnaTab_VarisEditor.Rows[MesajIndex].Cells[0].Value.ToString();

                    Int32 fontNumber;
                    // A disabled font spinner means font 15, the font whose labels show a single
                    // symbol instead of the row text.
                    if (numericUpDown_AnaTab_VarisEdit_FontNo.Enabled)
                    {
                        fontNumber = decimal.ToInt32(numericUpDown_AnaTab_VarisEdit_FontNo.Value);
                    }
                    else
                    {
                        fontNumber = 15;
                    }

                    polLabel l;
                    polLabel newlabel;

                    try
                    {
                        // Any ArgumentOutOfRangeException from the cycle or label lookup is
                        // treated as a row with no label yet, and the catch block builds one.
                        l = _polWorkspace.Buffer_Destination.getCycle(CycleIndex).getLabel(MesajIndex);
                   
                        // The character table is set on every refresh because UpdateScreenMatrix
                        // reads it to turn each text byte into a font code.
                        l.pKarNumEslemeTablosu = _polWorkspace.getFontBundle().fontTable;
                        

                        //Label normalde animasyonlu degilken animasyonlu hale getirildigi zaman, label a geri donulunce 1 kare gidip geri geliyordu.
                        //label ilk acildigi zaman, label baslangic degeri anchor X degeri olarak verilerek bu cozumlenmistis.
                        if (l.getAnimation() != _ANIMATION_NONE)
                        {
                            l.setStartX(l.getAnchorX());
                            l.setStartY(l.getAnchorY());
                        }
                        



                        // The spinner's font is written only when _polFontChanged is set. The flag
                        // is cleared at once, so later refreshes keep the label's own font.
                        if (_polFontChanged)
                        {
                            l.setFontId(fontNumber);
                            _polFontChanged = false;
                        }

                        // pFont follows the stored font id each time, so a font id changed by the
                        // step above takes effect in this same redraw.
                        l.pFont = _polWorkspace.getFontBundle().getFont(l.getFontId()); // en az 1 kez fontu set et

                        // For font 15 both the label text and the grid cell become "@", which the
                        // rasterizer takes as the cue to draw the glyph at SymbolIndex.
                        if (l.getFontId() != 15) // eger 15 e esit degil ise ekrandaki, mesaj yazisina gore yazi yazdir yoksa @(HAVA) yazdir
                        {
                            l.setText(mesaj_satiri);
                        }
                        else
                        {
                            l.text = "@";
                            dataGridView_AnaTab_VarisEditor.Rows[MesajIndex].Cells[0].Value = "@";
                        }

                        label_AnaTab_VarisEdit_Bosluk.Text = l.getSpacing().ToString();
                        label_AnaTab_VarisEdit_X.Text = l.getStartX().ToString();
                        label_AnaTab_VarisEdit_Y.Text = l.getStartY().ToString();
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // The new label takes the row text and the spinner font (or 15). It is
                        // added to the active cycle before the readouts show its values.
                        newlabel = new polLabel(mesaj_satiri, _polWorkspace.getFontBundle().getFont(fontNumber), fontNumber, _polWorkspace.getFontBundle().getFontTable());
                        _polWorkspace.Buffer_Destination[CycleIndex].addLabel(newlabel);
                        label_AnaTab_VarisEdit_Bosluk.Text = newlabel.getSpacing().ToString();
                        label_AnaTab_VarisEdit_X.Text = newlabel.getStartX().ToString();
                        label_AnaTab_VarisEdit_Y.Text = newlabel.getStartY().ToString();
                    }



                    // Once ekran matrisini sifirla, ekrani klonla, yeni bir ekran matrisinde yeni label u ciz
                    UpdateScreenMatrix();



                    // Ekrani boya
                    PaintScreen(false);
                }
                else
                {
                    // With an empty cell the readouts are blanked, and the matrix is still rebuilt
                    // and painted so the remaining labels are redrawn.
                    label_AnaTab_VarisEdit_Bosluk.Text = "";
                    label_AnaTab_VarisEdit_X.Text = "";
                    label_AnaTab_VarisEdit_Y.Text = "";

                    // Ekrani silmek icin:
                    UpdateScreenMatrix();

                    // Ekrani boya
                    PaintScreen(false);
                }
            }
        }

        /// <summary>
        /// Rebuilds the screen matrix from every label of the active cycle in Buffer_Destination,
        /// marking the label of the selected grid row with 2. Each label's alignment flags are
        /// applied to its start and anchor before it is drawn. The matrix is left blank when there
        /// is nothing to show.
        /// </summary>
        private void UpdateScreenMatrix()
        {
            Int32 VarisIndex;

            // The group box caption must equal " Mesajlar " exactly, spaces included, to use
            // ActiveMessageIndex; any other caption uses ActiveDestinationIndex.
            if (groupBox_AnaTab_VarisEdit_Varis.Text.Equals(" Mesajlar "))
                VarisIndex = _polWorkspace.ActiveMessageIndex;
            else
                VarisIndex = _polWorkspace.ActiveDestinationIndex;

            Int32 CycleIndex = _polWorkspace.ActiveCycleIndex;


            //Mevcut secili ekran anlik fotografini al
            _polWorkspace._polScreenMatrix_old = (Int16[,])_polWorkspace._polScreenMatrix.Clone();

            //0.DURUM---Ekranda mesaj yok ise
            if (VarisIndex != -1 || panel_DepartureTime.Visible || button_mesList_save.Visible)
            {
                //ekran matrisini sil
                Array.Clear(_polWorkspace._polScreenMatrix, 0, _polWorkspace._polScreenMatrix.Length);


                // invert islemi
                Boolean InvertMode = _polWorkspace.Buffer_Destination[CycleIndex].isInverted;

                // Inversion runs on the just-cleared matrix, so every cell becomes 1 and labels
                // are drawn with 0.
                if (InvertMode)
                {
                    InvertScreenMatrix();
                }



                List<polLabel> labelListesi = _polWorkspace.Buffer_Destination[CycleIndex].getLabelList();
                
                // her bir yazi (label) icin:
                for (int i = 0; i < labelListesi.Count; i++)
                {
                    polLabel l = labelListesi[i];
                    // The selected label keeps 2, and the rest take 1, or 0 in invert mode. For
                    // example, with row 1 selected and three labels, label 1 is drawn with 2 and
                    // labels 0 and 2 with 1.
                    Int16 tempPaintingVariable = 2;

                    //1.DURUM ---eger secili yazi secili ise 2 ayar, degil ise invert secili ise 0, degil ise 1 ayar
                    if (i != dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected))
                    {
                        tempPaintingVariable = (short)(InvertMode ? 0 : 1);
                    }

                    //2.DURUM ---Eger yazi sola bitisik ise, arkasinda kalan sifirlari sil
                    if (l.getAlignRight())//label saga bitisik ise
                    {
                        //labeli sag tarafa konumlandiracak baslangic koordinati, sag tarafta bosluk kalmacak sekilde mesaj sag tarafa bitisik hale gelir.
                        l.setStartX(_polWorkspace.Settings.Width + (l.getStartX() - l.getAnchorRight()));
                        //anchor pozisyonunu da ayarla
                        l.setAnchorX(_polWorkspace.Settings.Width + (l.getAnchorX() - l.getAnchorRight()));
                    }

                    // Right alignment above moves start and anchor by Width minus the anchor's
                    // right edge: Width 96, right edge 50 and start 10 give start 56. The flags
                    // are applied in turn, so left overrides right, bottom overrides top, and
                    // centering, run last, overrides both horizontal ones.
                    if (l.getAlignLeft()) //label sola bitisik ise
                    {
                        l.setStartX(0);
                        l.setAnchorX(0);
                    }

                    if (l.getAlignTop())
                    {
                        l.setStartY(0);
                        l.setAnchorY(0);
                    }

                    if (l.getAlignBottom())
                    {
                        // Bottom alignment puts the label's top row at Height - 1 - height; for
                        // example, Height 16 and height 7 give row 8.
                        l.setStartY(_polWorkspace.Settings.Height- 1 - l.getHeight());
                        l.setAnchorY(_polWorkspace.Settings.Height - 1 - l.getHeight());
                    }


                    // Centering uses the anchor's right edge as the label's end: Width 96, start
                    // 10 and right edge 50 give a cropped area of 36 and a new start and anchor of
                    // 28.
                    if (l.getAlignCenter())
                    {
                        Int32 CenterLeftPos = l.getStartX();
                        Int32 CenterRightPos = l.getAnchorRight();
                        Double CroppedArea = _polWorkspace.Settings.Width - CenterRightPos - CenterLeftPos;
                        Double temp = (CenterLeftPos + (CroppedArea / 2));

                        // Ceiling for negatives and floor otherwise truncate toward zero, so -2.5
                        // becomes -2 and 27.5 becomes 27.
                        if (temp < 0) temp = Math.Ceiling(temp);
                        else temp = Math.Floor(temp);

                        l.setStartX(Convert.ToInt32(temp));
                        l.setAnchorX(Convert.ToInt32(temp));
                    }// 2.DURUM BITIS




                    //3. DURUM ---ekrandaki yazi girdisini tek tek karakter karakter kaydirarak bulunan karakteri ekranın yeni pozisyonuna cizer.  
                    int textLength = l.getText().Length;
                    // Text is turned into bytes, one per character, because the character table is
                    // matched against byte values.
                    char[] labelcharBuffer = l.getText().ToCharArray();
                    byte[] labelByteBuffer = new byte[textLength];

                    for (int j = 0; j < textLength; j++)
                    {
                        labelByteBuffer[j] = windows_1254_unicode_CharToByte(labelcharBuffer[j].ToString());
                    }

                    // A byte with no match in the table is drawn as a space, key 32.
                    byte karIndeks = 32;

                    Int32 boyX;
                    Int32 boyY;
                    Int32 baslangicposX = l.getStartX();
                    Int32 baslangicposY = l.getStartY();
                    Int32 spacing = l.getSpacing();


                    for (int j = 0; j < textLength; j++)
                    {
                        karIndeks = 32;
                        // Reverse lookup: the first table entry whose Value equals the byte gives
                        // the font code in its Key, and with no match the code stays 32. The table
                        // is scanned from the start for every character.
                        foreach (KeyValuePair<byte, byte> item in l.pKarNumEslemeTablosu)
                        {
                            if (item.Value == labelByteBuffer[j])
                            {
                                karIndeks = item.Key;
                                break;
                            }
                        }

                        polCharacter selectedCharacter;

                        // A font-15 label whose text is "@" ignores the lookup and draws the glyph
                        // at SymbolIndex - 32; for example, SymbolIndex 40 selects glyph 8.
                        if (l.getText() == "@" && l.getFontId() == 15)
                        {
                            selectedCharacter = l.pFont[l.SymbolIndex - 32];
                        }
                        else
                        {
                            // Codes up to 175 sit at code - 32 in the font, so 65 is at 33. Higher
                            // codes skip 64 more slots, so 200 is at 104.
                            if (karIndeks <= 175) selectedCharacter = l.pFont[karIndeks - 32];
                            else selectedCharacter = l.pFont[karIndeks - 32 - 64];
                        }

                        // Glyph axes are swapped against the screen: x runs 0..LimX down the rows
                        // and y runs 0..LimY across the columns, so a glyph with LimY 4 is five
                        // columns wide.
                        boyX = selectedCharacter.getLimX();
                        boyY = selectedCharacter.getLimY();
                        for (int x = 0; x <= boyX; x++)
                        {
                            for (int y = 0; y <= boyY; y++)
                            {
                                if (x <= boyX && y <= boyY)
                                {
                                    try
                                    {
                                        if (selectedCharacter[x, y])
                                        {
                                            // A set pixel is written only inside the matrix bounds
                                            // and left of the anchor's right edge; a right edge of
                                            // 50 allows columns up to 49.
                                            if ((baslangicposX + y) >= _polWorkspace._polScreenMatrix.GetLowerBound(0) &&
                                                (baslangicposX + y) <= _polWorkspace._polScreenMatrix.GetUpperBound(0) &&
                                                (baslangicposY + x) <= _polWorkspace._polScreenMatrix.GetUpperBound(1) &&
                                                (baslangicposY + x) >= _polWorkspace._polScreenMatrix.GetLowerBound(1) &&
                                                (baslangicposX + y) < l.getAnchorRight()) // gercek label dediklerimiz bunlar degil mi ya -->yanlis oldugu icin: anchorX + width
                                            {
                                                _polWorkspace._polScreenMatrix[baslangicposX + y, baslangicposY + x] = tempPaintingVariable;
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // The catch sits inside the pixel loop, so each failing
                                        // pixel shows the "MarkTextOnMatrix" box and drawing goes
                                        // on with the next pixel.
                                        MessageBox.Show("MarkTextOnMatrix", "Hata");
                                    }
                                }
                            }
                        }
                        // The next character starts after this glyph's columns plus the spacing:
                        // start 10, LimY 4 and spacing 1 put it at 16.
                        baslangicposX = baslangicposX + boyY + 1 + spacing;
                    }//3. DURUM BITIS
                }//for--bu adimin sonu
            }//0.DURUM----bu adimin sonu
            else //ekranda mesaj olmamasi durumu
            {
                // With an index of -1 and neither the departure panel nor the save button visible,
                // the matrix is left blank.
                Array.Clear(_polWorkspace._polScreenMatrix, 0, _polWorkspace._polScreenMatrix.Length);
            }
            
        }

        /// <summary>
        /// Label animasyonlu ise true, degil ise false donduren fonksiyon
        /// </summary>
        /// <param name="inCycle"></param>
        /// <returns></returns>
        private Int32 DrawCycleOnScreenMatrix(polCycle inCycle)
        {
            // Returns 1 only when the animated label with the widest window restarts its scroll in
            // this call, otherwise 0. Unlike UpdateScreenMatrix, it draws labels with 1, or 0 in
            // invert mode, and has no selection colour.
            Int32 anim = 0;
            // Stays -1 when the cycle has no animated label with a positive window width, and the
            // method then returns 0.
            Int32 LongestAnimationIndex = -1;

            //Mevcut ekran anlik fotografini al
            _polWorkspace._polScreenMatrix_old = (Int16[,])_polWorkspace._polScreenMatrix.Clone();

            //ekran matrisini sil
            Array.Clear(_polWorkspace._polScreenMatrix, 0, _polWorkspace._polScreenMatrix.Length);


            // invert islemi
            Boolean InvertMode = inCycle.isInverted;

            if (InvertMode)
            {
                InvertScreenMatrix();
            }


            List<polLabel> labelListesi = inCycle.getLabelList();

            // animasyon kontrol
            if (inCycle.containsAnimation())
            {
                int maxKalanKismiGenislik = 0;

                for (int i = 0; i < labelListesi.Count; i++)
                {
                    // Only labels with an animation are counted; the index found marks the label
                    // with the widest window, whose wrap ends one full scroll.
                    int temp = labelListesi[i].getAnchorRight() - labelListesi[i].getAnchorX();
                    // The window width comes from anchor positions taken before this call's
                    // alignment and scrolling. The strictly-greater test keeps the first label
                    // when two windows are equally wide.
                    if (labelListesi[i].getAnimation() != _ANIMATION_NONE && temp > maxKalanKismiGenislik)
                    {
                        maxKalanKismiGenislik = temp;
                        LongestAnimationIndex = i;
                    }
                }
            }

            // her label(yazi) icin
            for (int i = 0; i < labelListesi.Count; i++)
            {
                polLabel l = labelListesi[i];


                // 2.DURUM ---Eger yazi sola bitisik ise, arkasinda kalan sifirlari sil
                if (l.getAlignRight())//label saga bitisik ise
                {
                    //labeli sag tarafa konumlandiracak baslangic koordinati, sag tarafta bosluk kalmacak sekilde mesaj sag tarafa bitisik hale gelir.
                    l.setStartX(_polWorkspace.Settings.Width - l.getWidth());
                    // Right alignment here uses the label width, unlike UpdateScreenMatrix: Width
                    // 96 and width 40 put start and anchor at 56.
                    l.setAnchorX(_polWorkspace.Settings.Width - l.getWidth());
                }

                if (l.getAlignLeft()) //label sola bitisik ise
                {
                    l.setStartX(0);
                    l.setAnchorX(0);
                }

                if (l.getAlignTop())
                {
                    l.setStartY(0);
                    l.setAnchorY(0);
                }

                if (l.getAlignBottom())
                {
                    l.setStartY(_polWorkspace.Settings.Height - 1 - l.getHeight());
                    l.setAnchorY(_polWorkspace.Settings.Height - 1 - l.getHeight());
                }


                if (l.getAlignCenter())
                {
                    Int32 CenterLeftPos = l.getStartX();
                    // Centering here takes start plus width as the right edge: Width 96, start 0
                    // and width 40 give a cropped area of 56 and a start of 28.
                    Int32 CenterRightPos = l.getStartX() + l.getWidth();
                    Double CroppedArea = _polWorkspace.Settings.Width - CenterRightPos - CenterLeftPos;
                    Double temp = (CenterLeftPos + (CroppedArea / 2));

                    if (temp < 0) temp = Math.Ceiling(temp);
                    else temp = Math.Floor(temp);

                    l.setStartX(Convert.ToInt32(temp));
                    l.setAnchorX(Convert.ToInt32(temp));
                }// 2.DURUM BITIS



                // animasyon icerigi
                Int32 RightBoundary = 0;
                if (l.getAnimation() != _ANIMATION_NONE)
                {
                    // Animated labels drop all alignment flags, so alignment reaches them only on
                    // the first call and no later call snaps them back.
                    l.freeBottom();
                    l.freeTop();
                    l.freeLeft();
                    l.freeRight();
                    l.freeCenter();

                    // While any part of the text is still right of the anchor, start moves one
                    // column left per call. With anchor 10 and width 30, start falls to -20, and
                    // the call after that restarts it.
                    if (l.getWidth() + l.getStartX() > l.getAnchorX())
                    {
                        l.setStartX(l.getStartX() - 1);
                    }
                    else
                    {
                        //labeli saga kaydir
                        RightBoundary = l.getAnchorRight();
                        if (RightBoundary > _polWorkspace.Settings.Width) RightBoundary = _polWorkspace.Settings.Width;
                        // The restart column is the anchor's right edge, capped at the screen
                        // width.
                        l.setStartX(RightBoundary);

                        if (i == LongestAnimationIndex)
                        {
                            // Only the widest window's restart counts as the end of a full pass.
                            anim = 1;
                        }
                    }
                }



                // ekran matrisine isleme
                int textLength = l.getText().Length;
                char[] labelchar = l.getText().ToCharArray();
                byte[] labelByte = new byte[textLength];

                for (int j = 0; j < textLength; j++)
                {
                    labelByte[j] = windows_1254_unicode_CharToByte(labelchar[j].ToString());
                }

                //hava- ikonlar icin

                byte karIndeks = 32;

                Int32 boyX;
                Int32 boyY;
                Int32 baslangicposX = l.getStartX();
                Int32 baslangicposY = l.getStartY();
                Int32 spacing = l.getSpacing();


                for (int j = 0; j < textLength; j++)
                {
                    karIndeks = 32;
                    foreach (KeyValuePair<byte, byte> item in l.pKarNumEslemeTablosu)
                    {
                        if (item.Value == labelByte[j])
                        {
                            karIndeks = item.Key;
                            break;
                        }
                    }

                    polCharacter selectedCharacter;

                    if (l.getText() == "@" && l.getFontId() == 15)
                    {
                        selectedCharacter = l.pFont[l.SymbolIndex - 32];
                    }
                    else
                    {
                        if (karIndeks <= 175) selectedCharacter = l.pFont[karIndeks - 32];
                        else selectedCharacter = l.pFont[karIndeks - 32 - 64];

                    }




                    boyX = selectedCharacter.getLimX();
                    boyY = selectedCharacter.getLimY();
                    for (int x = 0; x <= boyX; x++)
                        for (int y = 0; y <= boyY; y++)
                        {
                            if (x <= boyX && y <= boyY)
                            {
                                try
                                {
                                    if (selectedCharacter[x, y])
                                    {
                                        // Every label is clipped to the matrix and to columns up
                                        // to and including the anchor's right edge. Animated
                                        // labels are further held to columns from anchor X up to,
                                        // but not including, the right edge, so scrolled-out text
                                        // stays hidden.
                                        if ((baslangicposX + y) >= _polWorkspace._polScreenMatrix.GetLowerBound(0) &&
                                            (baslangicposX + y) <= _polWorkspace._polScreenMatrix.GetUpperBound(0) &&
                                            (baslangicposY + x) <= _polWorkspace._polScreenMatrix.GetUpperBound(1) &&
                                            (baslangicposY + x) >= _polWorkspace._polScreenMatrix.GetLowerBound(1) &&
                                            (baslangicposX + y) <= l.getAnchorRight())
                                        {
                                            if (l.getAnimation() == _ANIMATION_NONE ||
                                                (baslangicposX + y) >= l.getAnchorX() &&
                                                (baslangicposX + y) < l.getAnchorRight())
                                                _polWorkspace._polScreenMatrix[baslangicposX + y, baslangicposY + x] = (InvertMode ? (Int16)0 : (Int16)1);
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    MessageBox.Show("MarkTextOnMatrix", "Hata");
                                }
                            }
                        }
                    baslangicposX = baslangicposX + boyY + 1 + spacing;

                }

            } // end of for: i =0,i<labelListesi.Count; i++
            return anim;
        }

        /// <summary>
        /// Swaps 0 and 1 in every cell and leaves any other value, such as 2, as it is; on a
        /// cleared matrix it lights every cell.
        /// </summary>
        private void InvertScreenMatrix()
        {
            for (int i = _polWorkspace._polScreenMatrix.GetUpperBound(0), j = _polWorkspace._polScreenMatrix.GetUpperBound(1), x = 0; x <= i; x++)
            {
                for (int y = 0; y <= j; y++)
                {
                    if (_polWorkspace._polScreenMatrix[x, y] == 0) _polWorkspace._polScreenMatrix[x, y] = 1;
                    else if (_polWorkspace._polScreenMatrix[x, y] == 1) _polWorkspace._polScreenMatrix[x, y] = 0;
                }
            }
        }

        /// <summary>
        /// Draws the screen matrix on panel_Screen as 3×3 squares on a 4-pixel grid. With fullPaint
        /// false, only cells whose value differs from _polScreenMatrix_old are drawn, so callers
        /// must snapshot before changing the matrix. The gray and red regions are drawn on top
        /// afterwards.
        /// </summary>
        private void PaintScreen(bool fullPaint)
        {
            int iMaxIndex = _polWorkspace.Settings.Width;
            int jMaxIndex = _polWorkspace.Settings.Height;
            // The loops run over Settings.Width by Settings.Height, so both matrices must be at
            // least that size.
            short[,] temp = new short[_polWorkspace.Settings.Width, _polWorkspace.Settings.Height];

            //temp, mevcut ekran matrisi ile eski ekran matrisi arasindaki fark
            for (int i = 0; i < iMaxIndex; i++)
                for (int j = 0; j < jMaxIndex; j++)
                {
                    // A non-zero difference marks a changed cell: current 1 against old 0 gives 1
                    // and the cell is drawn, while equal values give 0 and the cell is skipped.
                    temp[i, j] = (short)(_polWorkspace._polScreenMatrix[i, j] - _polWorkspace._polScreenMatrix_old[i, j]);
                }

            // A fresh Graphics is made per call and disposed after the cell loop.
            Graphics g = panel_Screen.CreateGraphics();

            //fark bulundugu yerleri UPDATE et
            for (int i = 0; i < iMaxIndex; i++)
                for (int j = 0; j < jMaxIndex; j++)
                {
                    if (fullPaint || temp[i, j] != 0)
                    {
                        switch (_polWorkspace._polScreenMatrix[i, j])
                        {
                            case 0:
                                // Cell (i, j) fills a 3×3 square at (4i + 1, 4j + 1), so cell (2,
                                // 3) lands at pixel (9, 13). This leaves a one-pixel gap, which
                                // the 1 + 4 × Width panel size in PrepareGUI_NewFile allows for.
                                g.FillRectangle(_polBackgroundBrush, i * 4 + 1, j * 4 + 1, 3, 3);
                                break;
                            case 1:
                                g.FillRectangle(_polForegroundBrush, i * 4 + 1, j * 4 + 1, 3, 3);
                                break;
                            case 2:
                                g.FillRectangle(_polSelectedBrush, i * 4 + 1, j * 4 + 1, 3, 3);
                                break;
                            // Any value other than 0, 1 or 2 shows in the error brush.
                            default:
                                g.FillRectangle(_polErrorBrush, i * 4 + 1, j * 4 + 1, 3, 3);
                                break;
                        }
                    }
                }
            g.Dispose();

            //SECILEN YAZI SWUBBING YAPIYORSA EKRAN GRIYE BOYANIYOR
            try
            {
                // Any exception here, for example from an empty SelectedRows or a missing label,
                // is swallowed so that painting still finishes; only the gray region is skipped.
                polLabel l = _polWorkspace.Buffer_Destination[_polWorkspace.ActiveCycleIndex].getLabel(dataGridView_AnaTab_VarisEditor.SelectedRows[0].Index);

                // A scrolling label gets the dim gray region drawn over the screen.
                if (l.getAnimation() == _ANIMATION_SHIFT_RL)
                {
                    PaintSelectionRegion(Color.DimGray);
                }
            }
            catch (Exception)
            {
            }

            // The red region is drawn last, above the gray one.
            if (_selectingRegion)
            {
                PaintSelectionRegion(Color.Red);
            }
        }


        #endregion



        #region Event Functions

        /// <summary>
        /// Paint events redraw every cell, since the difference against the old snapshot would skip
        /// unchanged cells that still need drawing.
        /// </summary>
        private void panel_Screen_Paint(object sender, PaintEventArgs e)
        {
            PaintScreen(true);
        }

        private void tabControl_AnaTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid's RowEnter waits until the change is complete. The editor page's Enter event
            // cannot mark the start: under Mono it comes only when the focus next moves into the page.
            _TabControl_CHANGED_COMPLETE = false;
            // View tab: the test timer stops, the screen is blanked and the display timer starts
            // cycling the active destination.
            if (tabControl_AnaTab.SelectedIndex == 0)
            {
                panel_LEDEkranUstu.Visible = false;

                if (timer_AnaPanel_VarisEdit_Test.Enabled)
                {
                    timer_AnaPanel_VarisEdit_Test.Enabled = false;
                }

                comboBox_AnaTab_Gorunum_Varis.Items.Clear();

                //ekrani temizle
                _polWorkspace._polScreenMatrix_old = (Int16[,])_polWorkspace._polScreenMatrix.Clone();
                Array.Clear(_polWorkspace._polScreenMatrix, 0, _polWorkspace._polScreenMatrix.Length);
                // Snapshot, then clear, so this diff paint turns only the lit cells back to the
                // background.
                PaintScreen(false);

                int varisSayisi = 0;
                // Destination slots 0 to 999 are scanned, and each non-null one is listed with its
                // number padded to three digits, so 7 shows as "007".
                for (int i = 0; i < 1000; i++)
                {
                    if (_polWorkspace[i] != null)
                    {
                        string varisNo = i.ToString();
                        int eksikHane = 3 - varisNo.Length;
                        for (int j = 0; j < eksikHane; j++)
                        {
                            varisNo = "0" + varisNo;
                        }
                        comboBox_AnaTab_Gorunum_Varis.Items.Add(varisNo);
                        varisSayisi++;
                    }
                }

                if (varisSayisi > 0)
                {
                    // The active index is padded the same way so IndexOf can match it. An index
                    // that is not listed gives -1, which clears the combo selection.
                    string aktifVaris = _polWorkspace.ActiveDestinationIndex.ToString();
                    int eksikHane = 3 - aktifVaris.Length;
                    for (int i = 0; i < eksikHane; i++)
                    {
                        aktifVaris = "0" + aktifVaris;
                    }

                    numericUpDown_AnaTab_Gorunum_Varis.Minimum = 0;
                    // The spinner ranges over list positions: three listed destinations give 0 to
                    // 2.
                    numericUpDown_AnaTab_Gorunum_Varis.Maximum = varisSayisi - 1;
                    comboBox_AnaTab_Gorunum_Varis.SelectedIndex = comboBox_AnaTab_Gorunum_Varis.Items.IndexOf(aktifVaris);

                    // The first tick comes after 100 ms; the tick handler then sets the interval
                    // from CycleDelay.
                    timer_AnaPanel_Gorunum_VarisGoster.Interval = 100;
                    timer_AnaPanel_Gorunum_VarisGoster.Enabled = true;
                }
                else
                {
                    // With no destinations, the spinner range is -1 to 0, with 0 shown.
                    numericUpDown_AnaTab_Gorunum_Varis.Minimum = -1;
                    numericUpDown_AnaTab_Gorunum_Varis.Maximum = 0;
                    numericUpDown_AnaTab_Gorunum_Varis.Value = 0;
                }
            }
            else if (tabControl_AnaTab.SelectedIndex == 1)
            {
                // Editor tab: both view timers stop, so they no longer rewrite the screen matrix
                // while editing.
                timer_AnaPanel_Gorunum_VarisGoster.Enabled = false;
                timer_AnaPanel_Gorunum_KayanYazi.Enabled = false;
                panel_LEDEkranUstu.Visible = true;

                string aktifVaris = _polWorkspace.ActiveDestinationIndex.ToString();
                // ActiveDestinationIndex -1 means there is no destination, and the editor then
                // keeps its current buffer.
                if (!aktifVaris.Equals("-1"))
                {
                    int eksikHane = 3 - aktifVaris.Length;
                    for (int i = 0; i < eksikHane; i++)
                    {
                        aktifVaris = "0" + aktifVaris;
                    }

                    comboBox_AnaTab_VarisEdit_Varis.SelectedIndex = comboBox_AnaTab_VarisEdit_Varis.Items.IndexOf(aktifVaris);
                    // The editor works on a deep copy in Buffer_Destination, so edits do not reach
                    // the workspace until they are copied back. The stored copy opens at its first
                    // cycle.
                    _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace[_polWorkspace.ActiveDestinationIndex]);
                    _polWorkspace.ActiveCycleIndex = 0;

                    Refresh_VarisEditor();
                    Refresh_DisplayPanel();
                }

                // A test button reading "DUR" marks a test that was running; it restarts from
                // cycle 0 with a 1 ms first interval.
                if (button_AnaTab_VarisEdit_Test.Text == "DUR")
                {
                    _polTestButton_CycleIndex = 0;
                    timer_AnaPanel_VarisEdit_Test.Interval = 1;
                    timer_AnaPanel_VarisEdit_Test.Enabled = true;
                }
            }

            _TabControl_CHANGED_COMPLETE = true;
        }

        /// <summary>
        /// Each tick draws one still cycle of the active destination and moves on. An animated
        /// cycle is handed to the scrolling timer instead, with the cycle index left where it is.
        /// </summary>
        private void timer_AnaPanel_Gorunum_VarisGoster_Tick(object sender, EventArgs e)
        {
            if (!_LOCK_VarisEditorHandles)
            {
                // The interval is CycleDelay times 100 ms, so 5 gives 500 ms. It is reset on every
                // tick, so a changed setting applies from the next tick.
                timer_AnaPanel_Gorunum_VarisGoster.Interval = _polWorkspace.Settings.CycleDelay * 100;

                Int32 VarisIndex = _polWorkspace.ActiveDestinationIndex;
                Int32 CycleSayisi = _polWorkspace[VarisIndex].getCycleList().Count;

                if (_polWorkspace[VarisIndex][_polDisplayTab_CycleIndex].containsAnimation())
                {
                    // kayan yazi zamanlayicisina devret
                    timer_AnaPanel_Gorunum_VarisGoster.Enabled = false;
                    timer_AnaPanel_Gorunum_KayanYazi.Enabled = true;
                }
                else
                {
                    DrawCycleOnScreenMatrix(_polWorkspace[VarisIndex][_polDisplayTab_CycleIndex]);
                    PaintScreen(false);

                    _polDisplayTab_CycleIndex++;
                    // The index wraps to 0 after the last cycle, so three cycles run 0, 1, 2, 0; a
                    // single cycle stays at 0.
                    if (CycleSayisi == 1) _polDisplayTab_CycleIndex = 0;
                    else if (_polDisplayTab_CycleIndex == CycleSayisi) _polDisplayTab_CycleIndex = 0;
                }
            }
        }
        
        /// <summary>
        /// Asks to save unsaved changes, then starts a new workspace unless the user cancels;
        /// will_skip true means go on to PrepareGUI_NewFile.
        /// </summary>
        private void yeniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool will_skip = true;
            // preparation complete?
            if ( _polWorkspace != null && !_polWorkspace.RecentlySaved )
            {
                // With no recorded change, the answer stays No and the new workspace starts
                // without asking.
                DialogResult dialogResult = DialogResult.No;

                // Workspace has changed?
                if( _WorkspaceChanged )
                {
                    dialogResult = MessageBox.Show("Yeni bir çalışmaya başlamadan önce kaydedilmemiş verileri kaydetmek ister misiniz?", "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                }

                if (dialogResult == DialogResult.Yes)
                {
                    // A known file path is saved to directly, with the 150L product using its own
                    // save routine; otherwise a file dialog is opened.
                    if (_FilePath_ActiveWorkspace != null)
                    {
                        //kaydet
                        if (_polWorkspace._PRODUCT_ID != _PRODUCT_PS_150L)
                        {
                            //LED 
                            _polWorkspace.saveToFile(_FilePath_ActiveWorkspace);
                        }
                        else
                        {
                            //CONTROLLER
                            _polWorkspace.saveToFile_150L(_FilePath_ActiveWorkspace);
                        }
                    }
                    else
                    {
                        //kaydetmek istedi -SaveFileDialog Acilacak ve dosya adi girip kaydedilecek
                        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                        saveFileDialog1.DefaultExt = "hex";
                        saveFileDialog1.Filter = "IntelHEX Files | *.hex";
                        saveFileDialog1.Title = "Lütfen çalışmanın kaydedileceği dosya ismini veriniz ya da dosyayı seçiniz..";

                        // An OK with an empty file name saves nothing but still goes on to the new
                        // workspace.
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // Save document
                            if (!String.IsNullOrEmpty(saveFileDialog1.FileName))
                            {
                                if (_polWorkspace._PRODUCT_ID != _PRODUCT_PS_150L)
                                {
                                    //LED 
                                    _polWorkspace.saveToFile( saveFileDialog1.FileName );
                                }
                                else
                                {
                                    //CONTROLLER
                                    _polWorkspace.saveToFile_150L( saveFileDialog1.FileName );
                                }
                            }
                        }
                        else
                        {
                            // Cancelling the file dialog keeps the unsaved workspace.
                            will_skip = false;
                        }
                    }
                }
                else if (dialogResult == DialogResult.No)
                {
                    // BOS GEC
                }
                else
                {
                    // Cancel in the question box keeps the current workspace.
                    will_skip = false;
                }

            }


            if (will_skip)
            {
                PrepareGUI_NewFile();
            }

        }

        /// <summary>
        /// Resets the GUI for a new, unnamed workspace. It stops the timers, enables the editor
        /// controls and builds a fresh polWorkspace. It then sizes the screen panels from its
        /// settings, allocates both screen matrices, and clears the destination lists and grid.
        /// </summary>
        void PrepareGUI_NewFile()
        {
            //ANA SEKME
            timer_AnaPanel_VarisEdit_Test.Enabled = false;
            // The test button reads "TEST" when idle; the tab handler treats "DUR" as a running
            // test.
            button_AnaTab_VarisEdit_Test.Text = "TEST";

            //VARIS SEKME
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
            
            _polWorkspace = null;

            GC.Collect();

            _polWorkspace = new polWorkspace();
            toolStripStatusLabel_VersionInfo.Text = "";

            //Tabcontrol
            tabControl_AnaTab.Enabled = true;
            tabControl_AnaTab.Visible = true;
            
            kaydetToolStripMenuItem.Enabled = true;
            farkliKaydetToolStripMenuItem.Enabled = true;
            ayarlarToolStripMenuItem.Enabled = true;
            fontEditorToolStripMenuItem.Enabled = true;
            varisEditorToolStripMenuItem.Enabled = true;


            label_Global_ProductId.Visible = true;
            panel_Frame.Visible = true;
            if (tabControl_AnaTab.SelectedIndex == 1) panel_LEDEkranUstu.Visible = true;
            else panel_LEDEkranUstu.Visible = false;

            // The screen panel gives each cell 4 pixels plus one closing edge, so Width 96 gives
            // 385 pixels. The frame adds fixed border sizes and is centred in the form.
            panel_Frame.Width = (1 + 4 * _polWorkspace.Settings.Width) + _POL_EKRAN_CERCEVE_BOYUTFARKI_W;
            panel_Frame.Height = (1 + 4 * _polWorkspace.Settings.Height) + _POL_EKRAN_CERCEVE_BOYUTFARKI_H;
            panel_Screen.Width = 1 + 4 * _polWorkspace.Settings.Width;
            panel_Screen.Height = 1 + 4 * _polWorkspace.Settings.Height;
            panel_Frame.Left = (this.Width - panel_Frame.Width) / 2;
            panel_Screen.Left = 25 - 6 - 6; //panel_Frame sag kenar + panel_Screen sol kenar
            panel_Screen.Top = 12;

            // Both matrices follow the new settings' size, which PaintScreen's loops rely on.
            _polWorkspace._polScreenMatrix = new Int16[_polWorkspace.Settings.Width, _polWorkspace.Settings.Height];
            _polWorkspace._polScreenMatrix_old = new Int16[_polWorkspace.Settings.Width, _polWorkspace.Settings.Height];
            for (int i = 0; i < _polWorkspace.Settings.Width; i++)
            {
                for (int j = 0; j < _polWorkspace.Settings.Height; j++)
                {
                    // The old snapshot starts at -1, a value no drawing writes, so any diff paint
                    // before the next snapshot sees every cell as changed.
                    _polWorkspace._polScreenMatrix_old[i, j] = -1;
                }
            }


            //VARIS EDITOR SEKMESI
            _LOCK_VarisEditorHandles = true;
            // ANA SEKME - ekrandaki varis
            comboBox_AnaTab_Gorunum_Varis.Items.Clear();

            // Minimum is lowered before Value is set, since a Value outside the range throws. The
            // range then shrinks to the single value -1.
            numericUpDown_AnaTab_Gorunum_Varis.Minimum = -1;
            numericUpDown_AnaTab_Gorunum_Varis.Value = -1;
            numericUpDown_AnaTab_Gorunum_Varis.Maximum = -1; // Maxsuz diyarindan maximuz'a gecis icinde value 
            numericUpDown_AnaTab_Gorunum_Varis.Value = -1;


            // VARIS SEKMESI - varis secimi
            comboBox_AnaTab_VarisEdit_Varis.Items.Clear();

            numericUpDown_AnaTab_VarisEdit_Varis.Minimum = -1;
            numericUpDown_AnaTab_VarisEdit_Varis.Value = -1;
            numericUpDown_AnaTab_VarisEdit_Varis.Maximum = -1; // Maxsuz diyarindan maximuz'a gecis icinde value 
            numericUpDown_AnaTab_VarisEdit_Varis.Value = -1;


            // VARIS SEKMESI - datagridview
            dataGridView_AnaTab_VarisEditor.AllowUserToAddRows = true;
            if ( panel_DepartureTime.Visible ) panel_DepartureTime.Visible = false;
            dataGridView_AnaTab_VarisEditor.Rows.Clear();
            // Handles are unlocked before the refresh calls below, which would otherwise do
            // nothing.
            _LOCK_VarisEditorHandles = false;

            //LED ekran
            _polWorkspace._PRODUCT_ID = _PRODUCT_PS_150LK;

            Refresh_VarisEditor();
            Refresh_DisplayPanel();


            _WorkspaceChanged = false;
            // With no file path, the next save from the new-file menu opens a file dialog.
            _FilePath_ActiveWorkspace = null;
            this.Text = PROGRAM_GUI_TITLE_STR + " | İsimsiz Çalışma";

            // A full paint draws every cell of the new blank screen, whatever the snapshot holds.
            PaintScreen(true);
        }
        #endregion

    }
}
