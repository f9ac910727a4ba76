/*
 * Lets the user drag the right edge of the selected label on the screen panel, reorder labels in
 * the destination editor grid, and save or load message and destination lists. Screen-panel pixels
 * are label coordinates multiplied by 4. regionSelectionAnimation sets _selectingRegion and locks
 * the tabs and menu. While that flag is set, MouseDown and MouseUp toggle _mouseDownOnScreen, and
 * MouseMove moves the edge. button_Screen_Accept_Click clears the mode again. In each handler, the
 * selected grid row index picks the label from the active cycle of Buffer_Destination.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

#endregion

namespace MivoTro
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Does nothing unless region selection is active. The cursor becomes a horizontal resize
        /// arrow when the pointer is strictly inside the label's vertical span and within 2 pixels
        /// of its right edge. For example, anchorRight 10 gives panelRight 40, so X values 39 to 41
        /// qualify.
        /// </summary>
        private void panel_Screen_MouseMove(object sender, MouseEventArgs e)
        {
            if (_selectingRegion)
            {
                int labelIndex = dataGridView_AnaTab_VarisEditor.SelectedRows[0].Index;
                int activeCycleIndex = _polWorkspace.ActiveCycleIndex;
                polLabel lab = _polWorkspace.Buffer_Destination[activeCycleIndex].getLabel(labelIndex);

                int anchorY = lab.getAnchorY();
                int anchorRight = lab.getAnchorRight();
                int bottom = lab.getHeight() + anchorY;

                // Scales label units to panel pixels, 4 per unit. The hit-test span ends at
                // bottom*4, while the painted rectangle extends one unit further.
                int panelRight = anchorRight * 4;
                int panelTop = anchorY * 4;
                int panelBottom = bottom * 4;

                if (e.Y < panelBottom && e.Y > panelTop && (e.X > panelRight - 2 && e.X < panelRight + 2))
                    this.Cursor = Cursors.SizeWE;
                else
                    this.Cursor = Cursors.Arrow;

                if (_mouseDownOnScreen)
                {
                    // The old outline is overdrawn in black first because UnPaintSelectionRegion
                    // reads the label's current anchor. Doing it after setRight would black out
                    // the new position and leave the old red rectangle on screen.
                    UnPaintSelectionRegion();
                    int newX = e.X;
                    // Integer division snaps the pointer to a 4-pixel cell. For example, X 43
                    // gives anchorRight 10, which is redrawn at pixel 40.
                    int newAnchorRight = newX / 4;
                    lab.setAnchorRight(newAnchorRight);
                    lab.fixRight = true;
                    PaintSelectionRegion(Color.Red);
                }
            }
        }

        /// <summary>
        /// Aktif uygulamanın layout editör kısmına geçtik..
        /// </summary>
        private void regionSelectionAnimation()
        {
            // Enters edge-drag mode and disables the tab control and main menu.
            // button_Screen_Accept_Click reverses each of these settings.
            _selectingRegion = true;
            tabControl_AnaTab.Enabled = false;
            button_Screen_Accept.Visible = true;
            menuStrip_UstAnaMenu.Enabled = false;
        }

        private void panel_Screen_MouseDown(object sender, MouseEventArgs e)
        {
            // Read by panel_Screen_MouseMove, so the edge follows the pointer only while a button
            // is held on the panel.
            _mouseDownOnScreen = true;
        }

        private void panel_Screen_MouseUp(object sender, MouseEventArgs e)
        {
            _mouseDownOnScreen = false;
        }

        private void button_Screen_Accept_Click(object sender, EventArgs e)
        {
            _selectingRegion = false;
            tabControl_AnaTab.Enabled = true;
            button_Screen_Accept.Visible = false;
            menuStrip_UstAnaMenu.Enabled = true;
            _TabControl_CHANGED_COMPLETE = true;

            // Erases the red outline before the display is refreshed.
            UnPaintSelectionRegion();
            Refresh_DisplayPanel();
        }

        /// <summary>
        /// Outlines the selected label from anchorX*4 to anchorRight*4 horizontally and from
        /// anchorY*4 to (anchorY+height+1)*4 vertically. For example, anchorX 2, anchorY 3, right
        /// 10 and height 5 give x 8, y 12, width 32 and height 24.
        /// </summary>
        private void PaintSelectionRegion(Color paintColor)
        {
            int labelIndex = dataGridView_AnaTab_VarisEditor.SelectedRows[0].Index;
            int activeCycleIndex = _polWorkspace.ActiveCycleIndex;
            polLabel lab = _polWorkspace.Buffer_Destination[activeCycleIndex].getLabel(labelIndex);

            int anchorX = lab.getAnchorX();
            int anchorY = lab.getAnchorY();
            int anchorRight = lab.getAnchorRight();
            int bottom = lab.getHeight() + anchorY;

            int panelX = anchorX * 4;
            int panelRight = anchorRight * 4;
            int panelTop = anchorY * 4;
            int panelBottom = (bottom + 1) * 4;

            using (Pen pen = new Pen(paintColor)) _polGraphics.DrawRectangle(pen, panelX, panelTop, panelRight - panelX, panelBottom - panelTop);
        }

        /// <summary>
        /// Uses the same geometry as PaintSelectionRegion but draws in black, so calling it with
        /// the same label state removes that outline. It also sets fixRight on the label.
        /// </summary>
        private void UnPaintSelectionRegion()
        {
            int labelIndex = dataGridView_AnaTab_VarisEditor.SelectedRows[0].Index;
            int activeCycleIndex = _polWorkspace.ActiveCycleIndex;
            polLabel lab = _polWorkspace.Buffer_Destination[activeCycleIndex].getLabel(labelIndex);
            lab.fixRight = true;

            int anchorX = lab.getAnchorX();
            int anchorY = lab.getAnchorY();
            int anchorRight = lab.getAnchorRight();
            int bottom = lab.getHeight() + anchorY;

            int panelX = anchorX * 4;
            int panelRight = anchorRight * 4;
            int panelTop = anchorY * 4;
            int panelBottom = (bottom + 1) * 4;
            using (Pen pen = new Pen(Color.Black)) _polGraphics.DrawRectangle(pen, panelX, panelTop, panelRight - panelX, panelBottom - panelTop);
        }

        /// <summary>
        /// Writes the workspace messages to the chosen .msg file. A cancelled dialog or an empty
        /// file name writes nothing.
        /// </summary>
        private void button_mesList_save_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.DefaultExt = "msg";
            saveFileDialog1.Filter = "Mesaj Dosyasi (*.msg)|*.msg";
            saveFileDialog1.Title = "Lütfen mesaj listesinin kaydedileceği dosya ismini veriniz ya da dosyayı seçiniz..";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(saveFileDialog1.FileName))
                {
                    _polWorkspace.saveMessagesToFile(saveFileDialog1.FileName);
                }
            }
        }

        /// <summary>
        /// Moves the selected label one place up in the active cycle's list by removing it and
        /// inserting a deep copy at index-1. For example, row 3 becomes row 2 and row 2 is
        /// selected. Any exception, such as from an empty grid, is swallowed by the empty catch.
        /// </summary>
        private void button_AnaTab_VarisEdit_YukariTasi_Click(object sender, EventArgs e)
        {
            int cycleIndex = _polWorkspace.ActiveCycleIndex;
            int selectionIndex = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);

            try
            {
                List<polLabel> polLabels = _polWorkspace.Buffer_Destination[cycleIndex].getLabelList();

                // Moving the first row up is skipped, and the first row stays selected.
                if (selectionIndex > 0)
                {
                    polLabel temp = DeepCopy(polLabels[selectionIndex]);
                    polLabels.RemoveAt(selectionIndex);
                    polLabels.Insert(selectionIndex - 1, temp);
                }

                // The selection is set after Refresh_VarisEditor, so it lands on the moved label.
                // Math.Max keeps the index at 0 or above when the first row, or no row (-1), was
                // selected.
                Refresh_VarisEditor();
                dataGridView_AnaTab_VarisEditor.Rows[Math.Max(selectionIndex - 1, 0)].Selected = true;

                // Screen panelini güncelliyoruz..
                UpdateScreenMatrix();
                PaintScreen(false);
            }
            catch
            { }
        }

        /// <summary>
        /// Mirror of the move-up handler. For example, with 5 labels row 2 moves to row 3, while
        /// row 4 stays in place. Math.Min keeps the reselected row within the list.
        /// </summary>
        private void button_AnaTab_VarisEdit_AsagiTasi_Click(object sender, EventArgs e)
        {
            int cycleIndex = _polWorkspace.ActiveCycleIndex;
            int selectionIndex = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);

            try
            {
                List<polLabel> polLabels = _polWorkspace.Buffer_Destination[cycleIndex].getLabelList();

                // The last row is never moved down, and it stays selected.
                if (selectionIndex < polLabels.Count - 1)
                {
                    polLabel temp = DeepCopy(polLabels[selectionIndex]);
                    polLabels.RemoveAt(selectionIndex);
                    polLabels.Insert(selectionIndex + 1, temp);

                }

                Refresh_VarisEditor();
                dataGridView_AnaTab_VarisEditor.Rows[Math.Min(selectionIndex + 1, polLabels.Count - 1)].Selected = true;


                // Screen panelini güncelliyoruz..
                UpdateScreenMatrix();
                PaintScreen(false);
            }
            catch
            { }
        }

        /// <summary>
        /// Draws black lines every 4 pixels across the panel, Height horizontal and Width vertical,
        /// each spanning Width*4 or Height*4 pixels. Lines start at 0, so no line is drawn at the
        /// far edges Width*4 or Height*4.
        /// </summary>
        private void unpaintInterLEDGrid()
        {

            int lineStart_x = 0;
            int lineFinish_x = _polWorkspace.Settings.Width * 4;

            int lineStart_y = 0;
            int lineFinish_y = _polWorkspace.Settings.Height * 4;

            Pen pen = new Pen(Color.Black, 1);

            for (int y = 0; y < _polWorkspace.Settings.Height; y++)
            {
                int grid_y = y * 4;
                _polGraphics.DrawLine(pen, new Point(lineStart_x, grid_y), new Point(lineFinish_x, grid_y));
            }

            for (int x = 0; x < _polWorkspace.Settings.Width; x++)
            {
                int grid_x = x * 4;
                _polGraphics.DrawLine(pen, new Point(grid_x, lineStart_y), new Point(grid_x, lineFinish_y));
            }
            pen.Dispose();
        }

        /// <summary>
        /// Exports the destination list to the chosen .txt file through saveDestinationList. A
        /// cancelled dialog or an empty file name writes nothing.
        /// </summary>
        private void dışaAktarVarışListesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.DefaultExt = "txt";
            saveFileDialog1.Filter = "Varis Listesi (*.txt)|*.txt";
            saveFileDialog1.Title = "Lütfen varis listesinin kaydedileceği dosya ismini veriniz ya da dosyayı seçiniz..";

            if(saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if(!string.IsNullOrEmpty(saveFileDialog1.FileName))
                {
                    _polWorkspace.saveDestinationList(saveFileDialog1.FileName);
                        
                }
            }
        }

        /// <summary>
        /// Replaces the destination list from a .txt file after a Yes/No confirmation. The
        /// workspace is deep-copied first, so a failed parse can restore it.
        /// </summary>
        private void içeAktarVarışListesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult Result1 = MessageBox.Show("Mevcut varış listesi yerine başka bir varış listesi açmak istediğinizden emin misiniz?",
                                                   "Uyarı",
                                                   MessageBoxButtons.YesNo,
                                                   MessageBoxIcon.Question);

            if (Result1 == DialogResult.Yes)
            {

                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.Filter = "Varis Listesi (*.txt)|*.txt";
                openFileDialog1.DefaultExt = "txt";
                openFileDialog1.Multiselect = false;
                openFileDialog1.Title = "Lütfen okumak için bir varis dosyası (*.txt) seçiniz..";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (!string.IsNullOrEmpty(openFileDialog1.FileName))
                    {
                        // Hata çıkarsa riskine karşı; mevcut polWorkspace'in deep copy'sini alıyoruz..
                        polWorkspace tempWorkspace_1 = DeepCopy(_polWorkspace);

                        // Mevcut destination listesini siliyoruz..
                        for (int i = 0; i < 1000; i++)
                        {
                            // Clears every one of the 1000 destination slots, so after parsing
                            // only entries from the file remain.
                            _polWorkspace[i] = null;
                        }

                        // Hatasız çalıştı ise workspace destination'larını güncelliyor yoksa önceki haline getiriyor..
                        if (_polWorkspace.parseDestinationList(openFileDialog1.FileName))
                        {
                            int Cb_Gorunum_Varis_Index = 0;

                            // Raised while the combo boxes and numeric controls are rebuilt. It is
                            // lowered before the edit combo's SelectedIndex is set, so that change
                            // goes through the handlers.
                            _LOCK_VarisEditorHandles = true;

                            comboBox_AnaTab_Gorunum_Varis.Items.Clear();
                            comboBox_AnaTab_VarisEdit_Varis.Items.Clear();


                            // Both numeric controls are reset to 0..0 here; Maximum then grows as
                            // entries are added.
                            numericUpDown_AnaTab_Gorunum_Varis.Minimum = new decimal(0);
                            numericUpDown_AnaTab_Gorunum_Varis.Maximum = new decimal(0);
                            numericUpDown_AnaTab_Gorunum_Varis.Value = new decimal(0);

                            numericUpDown_AnaTab_VarisEdit_Varis.Minimum = new decimal(0);
                            numericUpDown_AnaTab_VarisEdit_Varis.Maximum = new decimal(0);
                            numericUpDown_AnaTab_VarisEdit_Varis.Value = new decimal(0);

                            for (int i = 0; i < 1000; i++)
                            {
                                if (_polWorkspace[i] != null)
                                {
                                    string Item = _polWorkspace[i].getIndex().ToString();
                                    // Left-pads the index with zeros to three characters: 7
                                    // becomes "007" and 42 becomes "042". Longer strings give a
                                    // negative count and stay unchanged.
                                    int Item_dh = 3 - Item.Length;

                                    for (int j = 0; j < Item_dh; j++)
                                    {
                                        Item = "0" + Item;
                                    }


                                    comboBox_AnaTab_Gorunum_Varis.Items.Add(Item);
                                    comboBox_AnaTab_VarisEdit_Varis.Items.Add(Item);

                                    // Maximum follows the zero-based position of the entry just
                                    // added, so 5 entries leave it at 4, matching combo positions.
                                    numericUpDown_AnaTab_Gorunum_Varis.Maximum = Cb_Gorunum_Varis_Index;
                                    numericUpDown_AnaTab_VarisEdit_Varis.Maximum = Cb_Gorunum_Varis_Index;

                                    Cb_Gorunum_Varis_Index++;
                                }
                            }


                            // Only when at least one destination was loaded: the first item's text
                            // is parsed back to an int, so "007" gives 7. ActiveDestinationIndex
                            // is then set to 0 below regardless.
                            if (Cb_Gorunum_Varis_Index != 0)
                            {
                                // Default destination index set edildi..
                                _polWorkspace.ActiveDestinationIndex = Convert.ToInt32(comboBox_AnaTab_Gorunum_Varis.Items[0]);
                                comboBox_AnaTab_Gorunum_Varis.SelectedIndex = 0;
                                _polDisplayTab_CycleIndex = 0;
                            }

                            _LOCK_VarisEditorHandles = false; // ------ For handling flags; Gorunum_Varis object events..

                            _polWorkspace.ActiveDestinationIndex = 0;
                            if (comboBox_AnaTab_VarisEdit_Varis.Items.Count > 0)
                                comboBox_AnaTab_VarisEdit_Varis.SelectedIndex = 0;
                            // Flags the workspace as modified after a successful import.
                            _WorkspaceChanged = true;
                        }
                        else
                        {
                            MessageBox.Show("Dosya: " + openFileDialog1.FileName + Environment.NewLine + "Geçerli bir varış listesi dosyası değil.");
                            // Restores the workspace from a deep copy of the backup, so the
                            // restored workspace shares no objects with the backup.
                            _polWorkspace = DeepCopy(tempWorkspace_1);
                        }
                    }
                }
            }
        }
    }
}
