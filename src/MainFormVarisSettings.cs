/*
 * Handles the main form's destination-editor menu commands and timers, plus two side modes: a
 * departure-time panel and a message-list editor. The menu commands cover pasting and bulk-copying
 * destinations, an external data editor and scrolling-label toggles. Editing happens on
 * _polWorkspace.Buffer_Destination, a deep copy of the active destination or of the departure
 * time, and changes reach the workspace only through explicit paste or OK steps. Combobox entries
 * are zero-padded three-digit numbers, and the matching NumericUpDown holds a position in that
 * combobox list, reset to -1 when the list is emptied. _LOCK_VarisEditorHandles is raised around
 * bulk control changes, and the timers here skip their work while it is set; redraws go through
 * Refresh_VarisEditor, Refresh_DisplayPanel, UpdateScreenMatrix and PaintScreen.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MivoTro
{
    public partial class MainForm : Form
    {
        #region VARIS EDITOR HANDLES

        /// <summary>
        /// Pastes the buffered destination into the slot one below the active one, asking before it
        /// overwrites an occupied slot, and then makes that slot active. For example, an active
        /// index of 12 puts the copy in slot 11.
        /// </summary>
        private void öncesineYapıştırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int destIndex = _polWorkspace.ActiveDestinationIndex;
            // The workspace receives this copy, not the buffer itself, so later edits to
            // Buffer_Destination do not reach the pasted slot.
            _polWorkspace.Buffer_DestinationCopy = DeepCopy<polDestination>(_polWorkspace.Buffer_Destination);

            bool ok = true;
            DialogResult a;

            if (_polWorkspace[destIndex - 1] != null)
            {
                // An occupied target slot needs an OK on this warning. Any other answer leaves ok
                // false, and nothing is changed.
                a = MessageBox.Show(((destIndex - 1).ToString() + " nolu varış zaten mevcut üzerine yazmak istediğinize emin misiniz?"), "Uyarı", MessageBoxButtons.OKCancel);
                if (a != DialogResult.OK) { ok = false; }
            }
            if (ok)
            {
                _polWorkspace[destIndex - 1] = _polWorkspace.Buffer_DestinationCopy;
                _polWorkspace.ActiveDestinationIndex = destIndex - 1;
                // The buffer is copied again from the stored slot, so it is a separate object from
                // the one just placed in the workspace.
                _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace[_polWorkspace.ActiveDestinationIndex]);

                // Refresh comboboxes:
                int n = 3 - _polWorkspace.ActiveDestinationIndex.ToString().Length;
                // Left-pads the number with zeros to three digits to match the combobox entries: 7
                // gives "007" and 42 gives "042". Numbers with three or more digits make n zero or
                // negative and are left as they are.
                string _str = _polWorkspace.ActiveDestinationIndex.ToString();
                for (int i = 0; i < n; i++) { _str = "0" + _str; }

                // Only a new slot adds a combobox entry, and the NumericUpDown range grows by one
                // to cover it. Raising Minimum to 0 lifts the range off the -1 it holds while the
                // list is empty.
                if (!comboBox_AnaTab_VarisEdit_Varis.Items.Contains(_str))
                {
                    comboBox_AnaTab_VarisEdit_Varis.Items.Add(_str);

                    numericUpDown_AnaTab_VarisEdit_Varis.Maximum++;
                    numericUpDown_AnaTab_VarisEdit_Varis.Minimum = 0;
                }
                // Value is the entry's position in the combobox list, not the destination number
                // itself.
                numericUpDown_AnaTab_VarisEdit_Varis.Value = comboBox_AnaTab_VarisEdit_Varis.Items.IndexOf(_str);

                Refresh_VarisEditor();
                Refresh_DisplayPanel();

                // Leaves the add-destination panel closed and empty and marks the workspace as
                // modified so the change counts as unsaved.
                textBox_AnaTab_VarisEdit_VarisEkle.Text = "";
                panel_AnaTab_VarisEdit_VarisEkle.Visible = false;
                _WorkspaceChanged = true;
            }
        }

        /// <summary>
        /// Works like the paste-before handler but targets the slot one above the active
        /// destination, so an active index of 12 puts the copy in slot 13. The confirmation, buffer
        /// re-copy and combobox update follow the same rules.
        /// </summary>
        private void sonrasınaYapıştırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int destIndex = _polWorkspace.ActiveDestinationIndex;
            _polWorkspace.Buffer_DestinationCopy = DeepCopy<polDestination>(_polWorkspace.Buffer_Destination);

            bool ok = true;
            DialogResult a;

            if (_polWorkspace[destIndex + 1] != null)
            {
                a = MessageBox.Show(((destIndex + 1).ToString() + " nolu varış zaten mevcut üzerine yazmak istediğinize emin misiniz?"), "Uyarı", MessageBoxButtons.OKCancel);
                if (a != DialogResult.OK) { ok = false; }
            }
            if (ok)
            {
                _polWorkspace[destIndex + 1] = _polWorkspace.Buffer_DestinationCopy;
                _polWorkspace.ActiveDestinationIndex = destIndex + 1;
                _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace[_polWorkspace.ActiveDestinationIndex]);

                // Refresh comboboxes:
                int n = 3 - _polWorkspace.ActiveDestinationIndex.ToString().Length;
                string _str = _polWorkspace.ActiveDestinationIndex.ToString();
                for (int i = 0; i < n; i++) { _str = "0" + _str; }

                if (!comboBox_AnaTab_VarisEdit_Varis.Items.Contains(_str))
                {
                    comboBox_AnaTab_VarisEdit_Varis.Items.Add(_str);

                    numericUpDown_AnaTab_VarisEdit_Varis.Maximum++;
                    numericUpDown_AnaTab_VarisEdit_Varis.Minimum = 0;
                }
                numericUpDown_AnaTab_VarisEdit_Varis.Value = comboBox_AnaTab_VarisEdit_Varis.Items.IndexOf(_str);

                Refresh_VarisEditor();
                Refresh_DisplayPanel();

                textBox_AnaTab_VarisEdit_VarisEkle.Text = "";
                panel_AnaTab_VarisEdit_VarisEkle.Visible = false;
                _WorkspaceChanged = true;
            }
        }

        /// <summary>
        /// Fills _copyDestinationBuffer with the range chosen in the copy dialog and replaces any
        /// earlier range. Both ends are inclusive, so start 5 and end 8 give four entries. If the
        /// dialog is cancelled, the previous buffer is kept.
        /// </summary>
        private void seçilenBirAralıktakiVarışlarıKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_copyDestForm.ShowDialog() == DialogResult.OK)
            {
                int start = _copyDestForm.StartIndex;
                int end = _copyDestForm.EndIndex;

                _copyDestinationBuffer = new List<polDestination>();

                for (int d = start; d <= end; d++)
                {
                    // Each slot is deep-copied so that later edits in the workspace leave the
                    // buffer as it was when taken.
                    _copyDestinationBuffer.Add(DeepCopy<polDestination>(_polWorkspace[d]));
                }
            }
        }

        /// <summary>
        /// Writes the copied range into consecutive slots starting at the index chosen in the paste
        /// dialog, after a fit check and a confirmation. It then rebuilds the editor combobox from
        /// every occupied slot.
        /// </summary>
        private void seçiliVarışlarıYapıştırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_copyDestinationBuffer == null)
            {
                MessageBox.Show("Hiçbir varış kopyalanmadı!");
            }
            else
            {
                if (_pasteDestForm.ShowDialog() == DialogResult.OK)
                {
                    // finishing is one past the last slot to be written, and the workspace is
                    // walked as slots 0 to 999. A start of 998 with 3 entries gives 1001 and is
                    // refused, while 997 with 3 entries gives 1000 and fits.
                    int finishing = _pasteDestForm.index + _copyDestinationBuffer.Count;

                    if (finishing > 1000)
                    {
                        MessageBox.Show("Seçili " + _copyDestinationBuffer.Count.ToString() + " adet varışı " + _pasteDestForm.index.ToString() + "'dan itibaren yapıştıracak yer yok.");
                    }
                    else
                    {
                        DialogResult a;
                        a = MessageBox.Show("Seçili " + _copyDestinationBuffer.Count.ToString() + " adet varışı " + _pasteDestForm.index.ToString() + "'den itibaren yapıştırmak istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel);
                        if (a == DialogResult.OK)
                        {
                            int i, j;
                            for (i = _pasteDestForm.index, j = 0; j < _copyDestinationBuffer.Count; i++, j++)
                            {
                                // Every slot in the range is overwritten, with no separate
                                // question for slots that already hold a destination.
                                _polWorkspace[i] = _copyDestinationBuffer[j];
                            }

                            // The list is rebuilt from scratch. Minimum goes to -1 before Value,
                            // and Value before Maximum, because a NumericUpDown rejects a Value
                            // outside its current range.
                            comboBox_AnaTab_VarisEdit_Varis.Items.Clear();
                            numericUpDown_AnaTab_VarisEdit_Varis.Minimum = -1;
                            numericUpDown_AnaTab_VarisEdit_Varis.Value = -1;
                            numericUpDown_AnaTab_VarisEdit_Varis.Maximum = -1;

                            for (i = 0; i < 1000; i++)
                            {
                                // Slots are scanned in ascending order, so the entries come out
                                // sorted by destination number.
                                if (_polWorkspace[i] != null)
                                {
                                    int n = 3 - i.ToString().Length;
                                    string _str = i.ToString();
                                    for (int k = 0; k < n; k++) { _str = "0" + _str; }

                                    if (!comboBox_AnaTab_VarisEdit_Varis.Items.Contains(_str))
                                    {
                                        comboBox_AnaTab_VarisEdit_Varis.Items.Add(_str);

                                        // Each added entry raises Maximum by one and moves Value
                                        // onto it. With three occupied slots, Maximum steps 0, 1,
                                        // 2 and Value ends at 2, the last entry.
                                        numericUpDown_AnaTab_VarisEdit_Varis.Maximum++;
                                        numericUpDown_AnaTab_VarisEdit_Varis.Value = numericUpDown_AnaTab_VarisEdit_Varis.Maximum;
                                        numericUpDown_AnaTab_VarisEdit_Varis.Minimum = 0;

                                    }
                                }
                            }

                            Refresh_VarisEditor();
                            Refresh_DisplayPanel();
                            _WorkspaceChanged = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens CUDataEditor on the workspace's destination list. On OK, it passes each of the
        /// 1000 entries in its destinations array back through updateDestination and then re-copies
        /// the active destination into the edit buffer, so the editor reflects the changes.
        /// </summary>
        private void editörToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CUDataEditor cudataeditor = new CUDataEditor(_polWorkspace.getDestinationList());

            if (cudataeditor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                for (int i = 0; i < 1000; i++)
                {
                    _polWorkspace.updateDestination(i, cudataeditor.destinations[i]);
                }
                _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace[_polWorkspace.ActiveDestinationIndex]);
                _WorkspaceChanged = true;
                Refresh_VarisEditor();
                Refresh_DisplayPanel();
            }

        }

        /// <summary>
        /// Handles clicks in the label grid. A click on a row beyond the active cycle's labels
        /// blanks that cell and cancels region selection. A click on column 1 of a label row
        /// toggles that label between _ANIMATION_SHIFT_RL and _ANIMATION_NONE.
        /// </summary>
        private void dataGridView_AnaTab_VarisEditor_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // With two labels, Count - 1 is 1, so a click on row 2 or later takes this branch.
            if (_polWorkspace.Buffer_Destination[_polWorkspace.ActiveCycleIndex].getLabelList().Count - 1 < e.RowIndex)
            {
                Refresh_DisplayPanel();
                dataGridView_AnaTab_VarisEditor.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = " ";
                _selectingRegion = false;
            }
            else
            {
                // RowIndex -1 is the column header row, which has no label behind it.
                if (e.ColumnIndex == 1 && e.RowIndex != -1)
                {
                    polLabel _label = _polWorkspace.Buffer_Destination[_polWorkspace.ActiveCycleIndex].getLabel(e.RowIndex);
                    if (_label.getAnimation() != _ANIMATION_SHIFT_RL)
                    {
                        _label.setAnimation(_ANIMATION_SHIFT_RL);
                        dataGridView_AnaTab_VarisEditor[e.ColumnIndex, e.RowIndex].Value = true;

                        // The 150LK_cb takes no region selection for scrolling. On that product a
                        // destination with a scrolling label may keep only one cycle, so the
                        // others must go.
                        if (_polWorkspace._PRODUCT_ID != _PRODUCT_PS_150LK_cb) { regionSelectionAnimation(); }
                        else
                        {
                            if (_polWorkspace.Buffer_Destination.getCycleList().Count > 1)
                            {
                                string _str = "150LK_cb tipi göstergelerde kayan yazı olan bir varışta birden fazla döngü bulunamaz. Devam ederseniz bu varışa ait diğer döngüler silinecektir." + Environment.NewLine + "Devam etmek istiyor musunuz?";
                                if (MessageBox.Show(_str, "Uyarı", MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    // On No, the toggle is undone in both the label and the grid
                                    // cell.
                                    _label.setAnimation(_ANIMATION_NONE);
                                    dataGridView_AnaTab_VarisEditor[e.ColumnIndex, e.RowIndex].Value = false;
                                }
                                else
                                {
                                    // The cycle NumericUpDown counts from 1, so k is the list
                                    // position of the cycle now on show. That cycle is the only
                                    // one kept.
                                    int k = Decimal.ToInt32(numericUpDown_AnaTab_VarisEdit_Dongu.Value) - 1;
                                    polCycle _cyc = new polCycle(_polWorkspace.Buffer_Destination.getCycleList()[k]);

                                    _polWorkspace.Buffer_Destination.getCycleList().Clear();
                                    _polWorkspace.Buffer_Destination.getCycleList().Add(_cyc);

                                    // Value drops to 1 before Maximum does, so Value is never
                                    // above the new range.
                                    numericUpDown_AnaTab_VarisEdit_Dongu.Value = 1;
                                    numericUpDown_AnaTab_VarisEdit_Dongu.Maximum = 1;

                                }
                            }
                            Refresh_VarisEditor();
                        }

                        Refresh_DisplayPanel();
                    }
                    else
                    {
                        // Turning scrolling off removes the painted selection region and pins the
                        // right anchor at the label's current right edge; for example, start 10
                        // and width 30 give 40. fixRight is cleared at the same time.
                        _label.setAnimation(_ANIMATION_NONE);

                        UnPaintSelectionRegion();

                        _label.setAnchorRight(_label.getStartX() + _label.getWidth());
                        _label.fixRight = false;

                        dataGridView_AnaTab_VarisEditor[e.ColumnIndex, e.RowIndex].Value = false;
                        _selectingRegion = false;
                        Refresh_VarisEditor();
                        // The clicked row is selected again after the editor refresh.
                        dataGridView_AnaTab_VarisEditor.Rows[e.RowIndex].Selected = true;
                    }
                }
            }
        }
        #endregion

        #region DEBUG

        /// <summary>
        /// Writes the current and the previous screen matrix to a text file as Height lines of
        /// Width cells each. A cell shows a space for 0 and the number's digits otherwise, so a
        /// value with more than one digit widens its line. The matrices are indexed [x, y], which
        /// is why the outer loop walks rows.
        /// </summary>
        private void DEBUG_saveScreenMatrices(string fileName)
        {
            StreamWriter DEBUG_matFile = new StreamWriter(fileName);

            DEBUG_matFile.WriteLine("Screen Matrix: ");
            for (int j = 0; j < (_polWorkspace.Settings.Height); j++)
            {
                for (int i = 0; i < _polWorkspace.Settings.Width; i++)
                {
                    DEBUG_matFile.Write(_polWorkspace._polScreenMatrix[i, j] == 0 ? " " : _polWorkspace._polScreenMatrix[i, j].ToString());
                }
                DEBUG_matFile.Write(Environment.NewLine);
            }

            DEBUG_matFile.WriteLine("Old: ");
            for (int j = 0; j < (_polWorkspace.Settings.Height); j++)
            {
                for (int i = 0; i < _polWorkspace.Settings.Width; i++)
                {
                    DEBUG_matFile.Write(_polWorkspace._polScreenMatrix_old[i, j] == 0 ? " " : _polWorkspace._polScreenMatrix_old[i, j].ToString());
                }
                DEBUG_matFile.Write(Environment.NewLine);
            }

            DEBUG_matFile.Close();

        }

        #endregion

        #region TIMERS

        /// <summary>
        /// Display-tab scroll tick that draws the current cycle of the active destination while
        /// timer_AnaPanel_Gorunum_VarisGoster is held off. When the draw call returns 1, this timer
        /// stops, _polDisplayTab_CycleIndex moves on with wrap-around, and the other timer restarts
        /// with a 10 ms interval.
        /// </summary>
        private void timer_AnaPanel_Gorunum_KayanYazi_Tick(object sender, EventArgs e)
        {
            if (!_LOCK_VarisEditorHandles)
            {
                timer_AnaPanel_Gorunum_VarisGoster.Enabled = false;

                int destIndex = _polWorkspace.ActiveDestinationIndex;
                int maxCyc = _polWorkspace[destIndex].getCycleList().Count;

                if (DrawCycleOnScreenMatrix(_polWorkspace[destIndex][_polDisplayTab_CycleIndex]) == 1)
                {
                    timer_AnaPanel_Gorunum_KayanYazi.Enabled = false;

                    // With three cycles, index 2 becomes 3, equals maxCyc and wraps to 0. With a
                    // single cycle, it returns to 0 at once.
                    _polDisplayTab_CycleIndex++;
                    if (maxCyc == 1) _polDisplayTab_CycleIndex = 0;
                    else if (_polDisplayTab_CycleIndex == maxCyc) _polDisplayTab_CycleIndex = 0;

                    timer_AnaPanel_Gorunum_VarisGoster.Enabled = true;
                    timer_AnaPanel_Gorunum_VarisGoster.Interval=10;
                }

                // The screen is repainted on every unlocked tick, whether or not the cycle
                // changed.
                PaintScreen(false);
            }
        }

        /// <summary>
        /// Performs the same hand-off for the editor's test run: it draws cycles of
        /// Buffer_Destination and passes control back to timer_AnaPanel_VarisEdit_Test once the
        /// draw call returns 1.
        /// </summary>
        private void timer_AnaPanel_VarisEdit_Kayan_Tick(object sender, EventArgs e)
        {
            if (!_LOCK_VarisEditorHandles)
            {
                timer_AnaPanel_VarisEdit_Test.Enabled = false;

                // AnimationDelay is scaled by 1000 and rounded, so 0.05 gives a 50 ms interval.
                // The new interval applies from the next tick.
                timer_AnaPanel_VarisEdit_Kayan.Interval = Convert.ToInt32(_polWorkspace.Settings.AnimationDelay * 1000f);

                int maxCyc = _polWorkspace.Buffer_Destination.getCycleList().Count;

                if (DrawCycleOnScreenMatrix(_polWorkspace.Buffer_Destination[_polTestButton_CycleIndex]) == 1)
                {
                    timer_AnaPanel_VarisEdit_Kayan.Enabled = false;

                    _polTestButton_CycleIndex++;
                    if (maxCyc == 1) _polTestButton_CycleIndex = 0;
                    else if (_polTestButton_CycleIndex == maxCyc) _polTestButton_CycleIndex = 0;

                    timer_AnaPanel_VarisEdit_Test.Enabled = true;
                    timer_AnaPanel_VarisEdit_Test.Interval=10;
                }

                PaintScreen(false);
            }
        }

        #endregion

        #region DEPARTURE TIME

        /// <summary>
        /// Switches the editor tab into departure-time mode. The grid gets three fixed rows for the
        /// three labels of the departure time's first cycle, the menus are disabled, and colours
        /// mark the mode. Edits go to a deep copy in Buffer_Destination, which only
        /// button_DeparturePanel_OK_Click writes back.
        /// </summary>
        private void prepareDepartureTimeMenu()
        {
            // The lock is held while the rows and controls are rebuilt, and it is released before
            // the repaint.
            _LOCK_VarisEditorHandles = true;

            tabControl_AnaTab.SelectedIndex = 1;
            panel_DepartureTime.Visible = true;

            dataGridView_AnaTab_VarisEditor.AllowUserToAddRows = false;
            dataGridView_AnaTab_VarisEditor.Rows.Clear();
            dataGridView_AnaTab_VarisEditor.Rows.Add(3);
            // Row 0 is read-only because its text comes from the time picker.
            dataGridView_AnaTab_VarisEditor.Rows[0].ReadOnly = true;

            // The three checks run in order, so any count below three is filled up to three empty
            // labels in font 5. For example, a count of 1 fails the first check and then gains a
            // label at the second and another at the third.
            if (_polWorkspace.departureTime[0].getLabelList().Count == 0) _polWorkspace.departureTime[0].addLabel(new polLabel("", _polWorkspace.getFontBundle().getFont(5), 5, _polWorkspace.getFontBundle().getFontTable()));
            if (_polWorkspace.departureTime[0].getLabelList().Count == 1) _polWorkspace.departureTime[0].addLabel(new polLabel("", _polWorkspace.getFontBundle().getFont(5), 5, _polWorkspace.getFontBundle().getFontTable()));
            if (_polWorkspace.departureTime[0].getLabelList().Count == 2) _polWorkspace.departureTime[0].addLabel(new polLabel("", _polWorkspace.getFontBundle().getFont(5), 5, _polWorkspace.getFontBundle().getFontTable()));

            // From here on, edits touch only this copy until OK stores it.
            _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace.departureTime);

            dataGridView_AnaTab_VarisEditor.Rows[0].Cells[0].Value = _polWorkspace.Buffer_Destination[0].getLabel(0).text;
            dataGridView_AnaTab_VarisEditor.Rows[1].Cells[0].Value = _polWorkspace.Buffer_Destination[0].getLabel(1).text;
            dataGridView_AnaTab_VarisEditor.Rows[2].Cells[0].Value = _polWorkspace.Buffer_Destination[0].getLabel(2).text;

            dataGridView_AnaTab_VarisEditor.Enabled = true;
            groupBox_AnaTab_VarisEdit_SagGrup.Enabled = true;
            numericUpDown_AnaTab_VarisEdit_FontNo.Enabled = true;

            // The top menus stay disabled until the mode is left, so other commands cannot change
            // the workspace underneath the panel.
            tabControl_AnaTab.TabPages[0].IsAccessible = false;
            menuStrip_UstAnaMenu.Enabled = false;
            menuStrip_AnaTab_VarisEdit.Enabled = false;
            _LOCK_VarisEditorHandles = false;

            this.BackColor = Color.Lavender;
            groupBox_AnaTab_VarisEdit_Varis.BackColor = Color.FromArgb(150, 150, 255);
            groupBox_AnaTab_VarisEdit_Dongu.BackColor = Color.FromArgb(150, 150, 255);
            panel_AnaTab_VarisEdit_TusTakimi.BackColor = Color.FromArgb(150, 150, 255);

            UpdateScreenMatrix();
            PaintScreen(true);
        }

        /// <summary>
        /// Rebuilds the picker's custom format from the 24-hour toggle and the separator text, then
        /// copies the resulting display text into label 0 and grid row 0. Checked with ":" gives
        /// "HH:mm", such as 14:05, and unchecked gives "hh:mm", such as 02:05.
        /// </summary>
        private void textBox_departureSplitter_TextChanged(object sender, EventArgs e)
        {
            dataGridView_AnaTab_VarisEditor.Rows[0].Selected = true;

            string _temp = (checkBox_DepartureToggle.Checked ? "HH" : "hh");

            timePicker_Departure.CustomFormat = _temp + textBox_departureSplitter.Text + "mm";
            _polWorkspace.Buffer_Destination[0].getLabel(0).setText(timePicker_Departure.Text);
            dataGridView_AnaTab_VarisEditor.Rows[0].Cells[0].Value = timePicker_Departure.Text;

            UpdateScreenMatrix();
            PaintScreen(false);
        }

        /// <summary>
        /// Follows the same steps as the separator handler, triggered by the 24-hour toggle
        /// instead.
        /// </summary>
        private void checkBox_DepartureToggle_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView_AnaTab_VarisEditor.Rows[0].Selected = true;

            string _temp = (checkBox_DepartureToggle.Checked ? "HH" : "hh");

            timePicker_Departure.CustomFormat = _temp + textBox_departureSplitter.Text + "mm";
            _polWorkspace.Buffer_Destination[0].getLabel(0).setText(timePicker_Departure.Text);
            dataGridView_AnaTab_VarisEditor.Rows[0].Cells[0].Value = timePicker_Departure.Text;

            UpdateScreenMatrix();
            PaintScreen(false);
        }

        /// <summary>
        /// Reads the picker's text in whatever format the two handlers above last set.
        /// </summary>
        private void timePicker_Departure_ValueChanged(object sender, EventArgs e)
        {
            _polWorkspace.Buffer_Destination[0].getLabel(0).setText(timePicker_Departure.Text);
            dataGridView_AnaTab_VarisEditor.Rows[0].Selected = true;
            dataGridView_AnaTab_VarisEditor.Rows[0].Cells[0].Value = timePicker_Departure.Text;

            UpdateScreenMatrix();
            PaintScreen(false);
        }

        /// <summary>
        /// OK stores a deep copy of the edited buffer as the departure time. Cancel, further down,
        /// goes straight to the return step and drops the edits.
        /// </summary>
        private void button_DeparturePanel_OK_Click(object sender, EventArgs e)
        {
            _polWorkspace.departureTime = DeepCopy<polDestination>(_polWorkspace.Buffer_Destination);
            returnFromDeparturePanel();
        }

        /// <summary>
        /// Also returns true for an empty array, since the loop never runs.
        /// </summary>
        private bool IsAllNull<T>(T[] array) { for (int i = 0; i < array.Length; i++) { if (array[i] != null)return false; } return true; }


        /// <summary>
        /// Leaves departure-time mode. If there are no destinations at all, it resets the screen
        /// matrices and empties both destination lists. Otherwise it reloads the destination named
        /// in the editor combobox into the edit buffer. Both paths then restore the colours and
        /// menus.
        /// </summary>
        private void returnFromDeparturePanel()
        {
            panel_DepartureTime.Visible = false;
            dataGridView_AnaTab_VarisEditor.Rows[0].ReadOnly = false;

            if (IsAllNull<polDestination>(_polWorkspace.getDestinationList()))
            {
                // The old matrix is filled with -1 while the new one is all 0, so every cell
                // differs between the two.
                _polWorkspace._polScreenMatrix = new short[_polWorkspace.Settings.Width, _polWorkspace.Settings.Height];
                _polWorkspace._polScreenMatrix_old = new short[_polWorkspace.Settings.Width, _polWorkspace.Settings.Height];
                for (int i = 0; i < _polWorkspace.Settings.Width; i++)
                {
                    for (int j = 0; j < _polWorkspace.Settings.Height; j++)
                    {
                        _polWorkspace._polScreenMatrix_old[i, j] = -1;
                    }
                }
                _LOCK_VarisEditorHandles = true;

                comboBox_AnaTab_Gorunum_Varis.Items.Clear();
                // Uses the same Minimum, Value, Maximum order as elsewhere, so Value stays inside
                // the range at each step.
                numericUpDown_AnaTab_Gorunum_Varis.Minimum = -1;
                numericUpDown_AnaTab_Gorunum_Varis.Value = -1;
                numericUpDown_AnaTab_Gorunum_Varis.Maximum = -1;
                numericUpDown_AnaTab_Gorunum_Varis.Value = -1;

                comboBox_AnaTab_VarisEdit_Varis.Items.Clear();
                numericUpDown_AnaTab_VarisEdit_Varis.Minimum = -1;
                numericUpDown_AnaTab_VarisEdit_Varis.Value = -1;
                numericUpDown_AnaTab_VarisEdit_Varis.Maximum = -1;
                numericUpDown_AnaTab_VarisEdit_Varis.Value = -1;

                dataGridView_AnaTab_VarisEditor.AllowUserToAddRows = true;

                if (panel_DepartureTime.Visible) panel_DepartureTime.Visible = false;
                dataGridView_AnaTab_VarisEditor.Rows.Clear();

                _LOCK_VarisEditorHandles = false;

                Refresh_VarisEditor();
                UpdateScreenMatrix();
                PaintScreen(true);
            }

            else
            {
                // Convert.ToInt32 reads the zero-padded entry as a number; for example, "007"
                // gives 7.
                _polWorkspace.ActiveDestinationIndex = Convert.ToInt32(comboBox_AnaTab_VarisEdit_Varis.Text);
                _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace[_polWorkspace.ActiveDestinationIndex]);

                dataGridView_AnaTab_VarisEditor.AllowUserToAddRows = true;

                Refresh_VarisEditor();
                UpdateScreenMatrix();
                PaintScreen(true);
            }

            // Restores the normal colours that prepareDepartureTimeMenu changed.
            this.BackColor = Control.DefaultBackColor;
            tabPage_AnaTab_3.BackColor = Color.LightGray;
            groupBox_AnaTab_VarisEdit_Varis.BackColor = Color.LightGray;
            groupBox_AnaTab_VarisEdit_Dongu.BackColor = Color.LightGray;
            panel_AnaTab_VarisEdit_TusTakimi.BackColor = Color.LightGray;

            menuStrip_UstAnaMenu.Enabled = true;
            menuStrip_AnaTab_VarisEdit.Enabled = true;
        }

        private void button_DeparturePanel_Cancel_Click(object sender, EventArgs e)
        {
            returnFromDeparturePanel();
        }
        #endregion

        #region MESSAGE LIST

        /// <summary>
        /// Switches the editor tab into message-list mode. It starts a fresh messageList holding
        /// one empty destination, which replaces any list held before, and loads a deep copy of
        /// that destination into Buffer_Destination. The combobox gets one padded entry per
        /// message.
        /// </summary>
        private void prepareMessageListMenu()
        {
            _LOCK_VarisEditorHandles = true;

            tabControl_AnaTab.SelectedIndex = 1;

            dataGridView_AnaTab_VarisEditor.Rows.Clear();

            _polWorkspace.messageList = new List<polDestination>();
            _polWorkspace.messageList.Add(new polDestination());
            _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace.messageList[0]);
            _polWorkspace.ActiveMessageIndex = 0;
            _polWorkspace.ActiveCycleIndex = 0;

            groupBox_AnaTab_VarisEdit_Varis.Text = " Mesajlar ";

            dataGridView_AnaTab_VarisEditor.Enabled = true;
            groupBox_AnaTab_VarisEdit_SagGrup.Enabled = true;
            numericUpDown_AnaTab_VarisEdit_FontNo.Enabled = true;

            comboBox_AnaTab_VarisEdit_Varis.Items.Clear();
            // cntr counts the messages and supplies each entry's padded number, so with a single
            // message the combobox holds "000".
            int cntr=0;
            foreach (polDestination i in _polWorkspace.messageList)
            {
                String _temp_index = cntr.ToString();
                int n = 3 - _temp_index.Length;
                for (int j = 0; j < n; j++)
                {
                    _temp_index = "0" + _temp_index;
                }
                comboBox_AnaTab_VarisEdit_Varis.Items.Add(_temp_index);
                cntr++;
            }
            comboBox_AnaTab_VarisEdit_Varis.SelectedIndex = 0;
            comboBox_AnaTab_VarisEdit_Varis.Text = "0";

            // The range is first taken down to -1 and then opened to cntr - 1, which is 0 for the
            // single message.
            numericUpDown_AnaTab_VarisEdit_Varis.Maximum = -1;
            numericUpDown_AnaTab_VarisEdit_Varis.Minimum = -1;
            numericUpDown_AnaTab_VarisEdit_Varis.Value = -1;

            numericUpDown_AnaTab_VarisEdit_Varis.Minimum = -1;
            numericUpDown_AnaTab_VarisEdit_Varis.Maximum = cntr-1;

            menuStrip_UstAnaMenu.Enabled = false;
            _LOCK_VarisEditorHandles = false;

            // Tab title, colours, bold group caption and the two message buttons mark the mode,
            // and returnFromMessageListMenu undoes each of them.
            tabPage_AnaTab_3.Text = "Mesaj Editörü";
            groupBox_AnaTab_VarisEdit_Varis.BackColor = Color.FromArgb(10, 165, 165);
            groupBox_AnaTab_VarisEdit_Dongu.BackColor = Color.FromArgb(10, 165, 165);
            panel_AnaTab_VarisEdit_TusTakimi.BackColor = Color.FromArgb(10, 165, 165);
            groupBox_AnaTab_VarisEdit_Varis.Font = new Font(groupBox_AnaTab_VarisEdit_Varis.Font, FontStyle.Bold);
            button_meslist_return.Visible = true;
            button_mesList_save.Visible = true;

            menuStrip_AnaTab_VarisEdit.Enabled = false;

            Refresh_VarisEditor();
            Refresh_DisplayPanel();
            PaintScreen(true);
        }

        private void button_meslist_return_Click(object sender, EventArgs e)
        {
            returnFromMessageListMenu();
        }

        /// <summary>
        /// Leaves message-list mode and rebuilds the normal destination view. Both comboboxes are
        /// refilled from the occupied workspace slots, the screen panels are resized to the display
        /// settings, menus are re-enabled, and the active destination is reloaded into the edit
        /// buffer.
        /// </summary>
        private void returnFromMessageListMenu()
        {
            _LOCK_VarisEditorHandles = true;

            tabControl_AnaTab.SelectedIndex = 1;

            dataGridView_AnaTab_VarisEditor.Rows.Clear();

            comboBox_AnaTab_Gorunum_Varis.Items.Clear();
            comboBox_AnaTab_VarisEdit_Varis.Items.Clear();

            // Both ranges start at 0..0 and are widened as entries are added below.
            numericUpDown_AnaTab_Gorunum_Varis.Minimum = 0;
            numericUpDown_AnaTab_Gorunum_Varis.Maximum = 0;
            numericUpDown_AnaTab_Gorunum_Varis.Value = 0;

            numericUpDown_AnaTab_VarisEdit_Varis.Minimum = 0;
            numericUpDown_AnaTab_VarisEdit_Varis.Maximum = 0;
            numericUpDown_AnaTab_VarisEdit_Varis.Value = 0;

            int destinationCounter = 0;
            for(int j=0;j<1000;j++){
                if (_polWorkspace[j] != null) {
                
                // Entries are labelled with each destination's getIndex(), padded to three digits.
                String _temp_index = _polWorkspace[j].getIndex().ToString();
                int n = 3 - _temp_index.Length;
                for (int i = 0; i < n; i++)
                {
                    _temp_index = "0" + _temp_index;
                }
                comboBox_AnaTab_Gorunum_Varis.Items.Add(_temp_index);
                comboBox_AnaTab_VarisEdit_Varis.Items.Add(_temp_index);

                // Maximum follows the count of entries, so after the third destination it is 2,
                // the position of the last entry.
                numericUpDown_AnaTab_Gorunum_Varis.Maximum = destinationCounter;
                numericUpDown_AnaTab_VarisEdit_Varis.Maximum = destinationCounter;

                
                    destinationCounter++;
                }
            }

            _LOCK_VarisEditorHandles = false;

            // Each display pixel takes 4 screen pixels, plus a 1-pixel edge; a Width of 96 gives a
            // screen panel 385 pixels wide. The frame adds _POL_EKRAN_CERCEVE_BOYUTFARKI_W on top
            // of that.
            panel_Frame.Width = 1 + 4 * _polWorkspace.Settings.Width + _POL_EKRAN_CERCEVE_BOYUTFARKI_W;
            panel_Frame.Height = 1 + 4 * _polWorkspace.Settings.Height + _POL_EKRAN_CERCEVE_BOYUTFARKI_H;
            panel_Screen.Width = 1 + 4 * _polWorkspace.Settings.Width;
            panel_Screen.Height = 1 + 4 * _polWorkspace.Settings.Height;

            // Centres the frame horizontally in the form.
            panel_Frame.Left = (this.Width - panel_Frame.Width) / 2;
            panel_Screen.Left = 13;
            panel_Screen.Top = 12;

            tabControl_AnaTab.Enabled = true;
            tabControl_AnaTab.Visible = true;
            kaydetToolStripMenuItem.Enabled = true;
            farkliKaydetToolStripMenuItem.Enabled = true;
            fontEditorToolStripMenuItem.Enabled = true;
            varisEditorToolStripMenuItem.Enabled = true;
            ayarlarToolStripMenuItem.Enabled = true;

            if (tabControl_AnaTab.SelectedIndex == 1) panel_LEDEkranUstu.Visible = true; else panel_LEDEkranUstu.Visible = false;

            panel_Frame.Visible = true;
            menuStrip_UstAnaMenu.Enabled = true;

            _LOCK_VarisEditorHandles = true; // Stop reloading things...
            if (destinationCounter != 0)
            {
                // The first combobox entry becomes the active destination, and the display cycle
                // restarts at 0.
                _polWorkspace.ActiveDestinationIndex = Convert.ToInt32(comboBox_AnaTab_Gorunum_Varis.Items[0]);
                comboBox_AnaTab_Gorunum_Varis.SelectedIndex = 0;
                _polDisplayTab_CycleIndex = 0;

                if (tabControl_AnaTab.SelectedIndex == 0)
                {
                    timer_AnaPanel_Gorunum_VarisGoster.Interval = 1000;
                    timer_AnaPanel_Gorunum_VarisGoster.Enabled = true;
                }
            }
            _LOCK_VarisEditorHandles = false;

            toolStripStatusLabel_VersionInfo.Text = _polWorkspace.VersionInfo.Trim();

            button_meslist_return.Visible = false;
            button_mesList_save.Visible = false;
            groupBox_AnaTab_VarisEdit_Varis.Font = new Font(groupBox_AnaTab_VarisEdit_Varis.Font, FontStyle.Regular);
            groupBox_AnaTab_VarisEdit_Varis.Text = " Varış ";
            tabPage_AnaTab_3.Text = "Varış Editörü";

            // Unless the index is -1, the buffer is reloaded, and ToString("000") produces the
            // same padded text used for the entries.
            if (_polWorkspace.ActiveDestinationIndex != -1)
            {
                _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace[_polWorkspace.ActiveDestinationIndex]);
                comboBox_AnaTab_VarisEdit_Varis.SelectedIndex = comboBox_AnaTab_VarisEdit_Varis.Items.IndexOf(_polWorkspace.ActiveDestinationIndex.ToString("000"));
            }

            this.BackColor = Control.DefaultBackColor;
            tabPage_AnaTab_3.BackColor = Color.LightGray;
            groupBox_AnaTab_VarisEdit_Varis.BackColor = Color.LightGray;
            groupBox_AnaTab_VarisEdit_Dongu.BackColor = Color.LightGray;
            panel_AnaTab_VarisEdit_TusTakimi.BackColor = Color.LightGray;

            // The editor menu is re-enabled last, after the view has been rebuilt.
            menuStrip_AnaTab_VarisEdit.Enabled = true;
            Refresh_VarisEditor();
            Refresh_DisplayPanel();
            PaintScreen(true);

        }

        #endregion
    }
}
