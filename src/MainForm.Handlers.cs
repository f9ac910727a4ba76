/*
 * Event handlers for the main form's editor: buttons that move the selected label of the active
 * cycle by one step or change its spacing, a timer-driven test mode that steps through cycles, and
 * a symbol picker that draws a character from font 15 and adds it as a label. Label edits take the
 * cycle from _polWorkspace.ActiveCycleIndex and the label from the first selected grid row, change
 * it in _polWorkspace.Buffer_Destination, then call UpdateScreenMatrix and PaintScreen to redraw.
 * Range deletion, copy and paste of destinations also live here. Exiting, from the exit button or
 * by closing the window, asks to save when _WorkspaceChanged is set and chooses saveToFile or
 * saveToFile_150L by product ID. The remaining handlers swap button images on press and release,
 * and switch the version-info box between read-only and editable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace MivoTro
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void button_AnaTab_VarisEdit_Sag_Click(object sender, EventArgs e)
        {
            int cycle = _polWorkspace.ActiveCycleIndex;
            // GetFirstRow gives -1 when no row is selected; the label index and the active cycle
            // are both read before the try.
            int label = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            // An exception thrown anywhere in the try ends the handler with no message, keeping
            // whatever changes were already made to the label.
            try
            {
                // The old selection region is unpainted before the label moves, while it still
                // describes the old position.
                UnPaintSelectionRegion();

                polLabel lb = _polWorkspace.Buffer_Destination[cycle].getLabel(label);
                lb.freeLeft();
                lb.freeRight();
                lb.freeCenter();

                // The candidate new start is one step further along X. For example, a start X of 4
                // gives 5.
                int _temp = lb.getStartX() + 1;

                #region KOZA_255L_FIX_LABEL_FIX

                // When the product is _PRODUCT_PS_150LK_cb, the candidate is non-negative and the
                // label has an animation, start X is left unchanged. In every other case it takes
                // the candidate.
                if (_polWorkspace._PRODUCT_ID == _PRODUCT_PS_150LK_cb &&
                    _temp >= 0 &&
                    lb.getAnimation() != _ANIMATION_NONE)
                {
                }
                else
                {
                    lb.setStartX(_temp);
                }

                #endregion

                // The anchor is set equal to the start, whether or not the start moved, so both
                // report the same X afterwards.
                lb.setAnchorX(lb.getStartX());

                label_AnaTab_VarisEdit_X.Text = lb.getStartX().ToString();

                // After a move, a label with no animation always ends with fixRight cleared.
                if (lb.getAnimation() == _ANIMATION_NONE)
                    lb.fixRight = false;

                UpdateScreenMatrix();
                PaintScreen(false);
            }
            catch
            {

            }
        }
        private void button_AnaTab_VarisEdit_Yuk_Click(object sender, EventArgs e)
        {
            int cycle = _polWorkspace.ActiveCycleIndex;
            int label = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            try
            {
                polLabel lb = _polWorkspace.Buffer_Destination[cycle].getLabel(label);

                // The upward move stops at row 0. It returns before UnPaintSelectionRegion, so a
                // label already at the top causes no repaint and no change.
                if (lb.getStartY() <= 0)
                    return;

                UnPaintSelectionRegion();

                lb.freeTop();
                lb.freeBottom();

                // Start Y drops by one, for example 3 to 2, and the anchor follows it on the next
                // line.
                lb.setStartY(lb.getStartY() - 1);
                lb.setAnchorY(lb.getStartY());

                label_AnaTab_VarisEdit_Y.Text = lb.getStartY().ToString();

                if (lb.getAnimation() == _ANIMATION_NONE)
                    lb.fixRight = false;

                UpdateScreenMatrix();
                PaintScreen(false);
            }
            catch
            {

            }
        }
        private void button_AnaTab_VarisEdit_Asg_Click(object sender, EventArgs e)
        {
            int cycle = _polWorkspace.ActiveCycleIndex;
            int label = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            try
            {
                // The downward move checks no upper bound; start Y grows by one on every click,
                // for example 3 to 4.
                UnPaintSelectionRegion();
                polLabel lb = _polWorkspace.Buffer_Destination[cycle].getLabel(label);
                lb.freeTop();
                lb.freeBottom();

                lb.setStartY(lb.getStartY() + 1);
                lb.setAnchorY(lb.getStartY());

                label_AnaTab_VarisEdit_Y.Text = lb.getStartY().ToString();

                if (lb.getAnimation() == _ANIMATION_NONE)
                    lb.fixRight = false;

                UpdateScreenMatrix();
                PaintScreen(false);
            }
            catch
            {

            }
        }
        private void button_AnaTab_VarisEdit_BoslukAzalt_Click(object sender, EventArgs e)
        {
            int cycle = _polWorkspace.ActiveCycleIndex;
            int label = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            try
            {
                polLabel lb = _polWorkspace.Buffer_Destination[cycle].getLabel(label);

                // Spacing is clamped at 0. A spacing of 1 becomes 0, and a spacing of 0 stays 0.
                if (lb.getSpacing() > 0)
                    lb.setSpacing(lb.getSpacing() - 1);

                label_AnaTab_VarisEdit_Bosluk.Text = lb.getSpacing().ToString();

                UpdateScreenMatrix();
                PaintScreen(false);
                // Start X is shown again after the screen matrix is updated, so the label shows
                // the value held after UpdateScreenMatrix has run.
                label_AnaTab_VarisEdit_X.Text = lb.getStartX().ToString();
            }
            catch
            {

            }
        }
        private void button_AnaTab_VarisEdit_BoslukArtir_Click(object sender, EventArgs e)
        {
            int cycle = _polWorkspace.ActiveCycleIndex;
            int label = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            try
            {
                polLabel lb = _polWorkspace.Buffer_Destination[cycle].getLabel(label);
                // Spacing has no upper limit here; each click adds one.
                lb.setSpacing(lb.getSpacing() + 1);
                label_AnaTab_VarisEdit_Bosluk.Text = lb.getSpacing().ToString();

                UpdateScreenMatrix();
                PaintScreen(false);
                label_AnaTab_VarisEdit_X.Text = lb.getStartX().ToString();
            }
            catch
            {

            }
        }
        private void button_AnaTab_VarisEdit_Invert_Click(object sender, EventArgs e)
        {
            int cycle = _polWorkspace.ActiveCycleIndex;
            // Flips the inverted flag on the whole active cycle, not on a single label.
            _polWorkspace.Buffer_Destination[cycle].isInverted = !_polWorkspace.Buffer_Destination[cycle].isInverted;

            // The button colours show the new state: yellow background with black text when
            // inverted, black background with yellow text when not.
            if (_polWorkspace.Buffer_Destination[cycle].isInverted)
            {
                button_AnaTab_VarisEdit_Invert.ForeColor = System.Drawing.Color.Black;
                button_AnaTab_VarisEdit_Invert.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                button_AnaTab_VarisEdit_Invert.ForeColor = System.Drawing.Color.Yellow;
                button_AnaTab_VarisEdit_Invert.BackColor = System.Drawing.Color.Black;
            }

            UpdateScreenMatrix();
            // Unlike the label-edit handlers, this redraw passes true to PaintScreen.
            PaintScreen(true);

        }
        private void numericUpDown_AnaTab_VarisEdit_FontNo_ValueChanged(object sender, EventArgs e)
        {
            // _polAutoChange is set when the value is changed in code; such a change skips marking
            // the font as changed and skips the refresh. The flag is cleared on every call, so it
            // covers only one change.
            if (!_polAutoChange)
            {
                _polFontChanged = true;
                unpaintInterLEDGrid();
                Refresh_DisplayPanel();
            }

            _polAutoChange = false;
        }

        #region PictureBox'un BackgroundImage'larını Değiştiren Metodlar
        /// <summary>
        /// Each button in this region shows image 2k+1 while pressed and image 2k after release,
        /// with k going from 0 to 8 in the order Ort, Yuk, YukDaya, Sag, SagDaya, Asg, AsgDaya,
        /// Sol, SolDaya. For example, Sag uses 7 and 6.
        /// </summary>
        private void button_AnaTab_VarisEdit_Ort_MouseDown(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_Ort.BackgroundImage = ımageList1.Images[1];
        }
        private void button_AnaTab_VarisEdit_Ort_MouseUp(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_Ort.BackgroundImage = ımageList1.Images[0];
        }
        private void button_AnaTab_VarisEdit_Yuk_MouseDown(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_Yuk.BackgroundImage = ımageList1.Images[3];
        }
        private void button_AnaTab_VarisEdit_Yuk_MouseUp(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_Yuk.BackgroundImage = ımageList1.Images[2];
        }
        private void button_AnaTab_VarisEdit_YukDaya_MouseDown(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_YukDaya.BackgroundImage = ımageList1.Images[5];
        }
        private void button_AnaTab_VarisEdit_YukDaya_MouseUp(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_YukDaya.BackgroundImage = ımageList1.Images[4];
        }
        private void button_AnaTab_VarisEdit_Sag_MouseDown(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_Sag.BackgroundImage = ımageList1.Images[7];
        }
        private void button_AnaTab_VarisEdit_Sag_MouseUp(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_Sag.BackgroundImage = ımageList1.Images[6];
        }
        private void button_AnaTab_VarisEdit_SagDaya_MouseDown(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_SagDaya.BackgroundImage = ımageList1.Images[9];
        }
        private void button_AnaTab_VarisEdit_SagDaya_MouseUp(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_SagDaya.BackgroundImage = ımageList1.Images[8];
        }
        private void button_AnaTab_VarisEdit_Asg_MouseDown(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_Asg.BackgroundImage = ımageList1.Images[11];
        }
        private void button_AnaTab_VarisEdit_Asg_MouseUp(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_Asg.BackgroundImage = ımageList1.Images[10];
        }
        private void button_AnaTab_VarisEdit_AsgDaya_MouseDown(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_AsgDaya.BackgroundImage = ımageList1.Images[13];
        }
        private void button_AnaTab_VarisEdit_AsgDaya_MouseUp(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_AsgDaya.BackgroundImage = ımageList1.Images[12];
        }
        private void button_AnaTab_VarisEdit_Sol_MouseDown(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_Sol.BackgroundImage = ımageList1.Images[15];
        }
        private void button_AnaTab_VarisEdit_Sol_MouseUp(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_Sol.BackgroundImage = ımageList1.Images[14];
        }
        private void button_AnaTab_VarisEdit_SolDaya_MouseDown(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_SolDaya.BackgroundImage = ımageList1.Images[17];
        }
        private void button_AnaTab_VarisEdit_SolDaya_MouseUp(object sender, MouseEventArgs e)
        {
            button_AnaTab_VarisEdit_SolDaya.BackgroundImage = ımageList1.Images[16];
        }
        #endregion

        /// <summary>
        /// Leaving the box commits the edit: it restores the read-only look, copies the text into
        /// VersionInfo when a workspace is open, re-enables the tab control and sets
        /// _TabControl_CHANGED_COMPLETE before refreshing the display panel.
        /// </summary>
        private void statusBar_textBox_VersionInfo_Leave(object sender, EventArgs e)
        {
            statusBar_textBox_VersionInfo.ReadOnly = true;
            statusBar_textBox_VersionInfo.BackColor = System.Drawing.SystemColors.ButtonFace;
            statusBar_textBox_VersionInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            if (_polWorkspace != null)
                _polWorkspace.VersionInfo = statusBar_textBox_VersionInfo.Text;

            tabControl_AnaTab.Enabled = true;
            _TabControl_CHANGED_COMPLETE = true;
            Refresh_DisplayPanel();
        }
        private void statusBar_textBox_VersionInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Editing is offered only while a workspace is open. With no workspace the
            // double-click does nothing.
            if (_polWorkspace != null)
            {
                statusBar_textBox_VersionInfo.BackColor = System.Drawing.Color.White;
                statusBar_textBox_VersionInfo.ReadOnly = false;
                statusBar_textBox_VersionInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                statusBar_textBox_VersionInfo.Focus();
            }
        }
        private void statusBar_textBox_VersionInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the same way as leaving the box, but without touching the tab control
            // or refreshing the panel.
            if (e.KeyChar == (char)Keys.Enter)
            {
                statusBar_textBox_VersionInfo.ReadOnly = true;
                statusBar_textBox_VersionInfo.BackColor = System.Drawing.SystemColors.ButtonFace;
                statusBar_textBox_VersionInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
                if (_polWorkspace != null)
                    _polWorkspace.VersionInfo = statusBar_textBox_VersionInfo.Text;
            }
        }
        private void StatusBar_button_Exit_Click(object sender, EventArgs e)
        {
            // Exiting from the status bar goes through the same save prompt as closing the window.
            CloseMainForm();
        }
        private void button_DEBUG_Click(object sender, EventArgs e)
        {
            // Switches the main tab control to its second page, index 1.
            tabControl_AnaTab.SelectedIndex = 1;
        }
        private void groupBox_AnaTab_VarisEdit_Dongu_EnabledChanged(object sender, EventArgs e)
        {
            // While the group is disabled the cycle count is shown as "---".
            if (!groupBox_AnaTab_VarisEdit_Dongu.Enabled)
            {
                label_AnaTab_VarisEdit_DonguSayisi.Text = "---";
            }
            else
            {
                // The label counts the destination being edited, as Refresh_VarisEditor does; Mono
                // changes Enabled whenever a modal window closes.
                if (_polWorkspace != null && _polWorkspace.ActiveDestinationIndex != -1 && _polWorkspace.Buffer_Destination != null)
                {
                    label_AnaTab_VarisEdit_DonguSayisi.Text = _polWorkspace.Buffer_Destination.getCycleList().Count.ToString();
                }
                else
                {
                    label_AnaTab_VarisEdit_DonguSayisi.Text = "---";
                }
            }
        }
        private void CloseMainForm()
        {
            if (_polWorkspace != null)
            {
                // The default of No means that when the workspace is unchanged, no prompt appears
                // and the program exits without saving.
                DialogResult saveResult = DialogResult.No;

                if (_WorkspaceChanged)
                {
                    saveResult = MessageBox.Show("Programdan çıkmadan önce açık olan çalışmanızı kaydetmek ister misiniz?", "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                }

                if (saveResult == DialogResult.Yes)
                {
                    if (_FilePath_ActiveWorkspace != null)
                    {
                        // The product ID decides the save format: _PRODUCT_PS_150L uses
                        // saveToFile_150L, and every other product uses saveToFile.
                        if (_polWorkspace._PRODUCT_ID != _PRODUCT_PS_150L)
                        {
                            _polWorkspace.saveToFile(_FilePath_ActiveWorkspace);
                        }
                        else
                        {
                            _polWorkspace.saveToFile_150L(_FilePath_ActiveWorkspace);
                        }
                    }
                    else
                    {
                        // With no file path yet, the user picks one. The dialog's default
                        // extension and filter are set to .hex.
                        SaveFileDialog saveFile = new SaveFileDialog();
                        saveFile.DefaultExt = "hex";
                        saveFile.Filter = "IntelHEX Files | *.hex";
                        saveFile.Title = "Lütfen çalışmanın kaydedileceği dosya ismini veriniz ya da dosyayı seçiniz..";

                        if (saveFile.ShowDialog() == DialogResult.OK)
                        {
                            // If OK returns an empty file name, nothing is saved, yet the code
                            // still falls through to exit.
                            if (!String.IsNullOrEmpty(saveFile.FileName))
                            {
                                if (_polWorkspace._PRODUCT_ID != _PRODUCT_PS_150L)
                                {
                                    _polWorkspace.saveToFile(saveFile.FileName);
                                }
                                else
                                {
                                    _polWorkspace.saveToFile_150L(saveFile.FileName);
                                }
                            }
                        }
                        else
                        {
                            // Cancelling the file dialog keeps the program open with its work.
                            return;
                        }
                    }
                }
                else if (saveResult == DialogResult.Cancel)
                {
                    // Cancel on the save prompt leaves the program running and the workspace
                    // untouched.
                    return;
                }
                // _polWorkspace is cleared before Application.Exit. Application.Exit raises
                // FormClosing on open forms, and with the workspace null MainForm_FormClosing lets
                // the close proceed without asking a second time.
                _polWorkspace = null;
                Application.Exit();
            }
            else
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Mirrors CloseMainForm, but instead of returning it sets e.Cancel to keep the window
        /// open. It does not call Application.Exit; closing simply continues unless cancelled.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_polWorkspace != null)
            {
                DialogResult saveResult = DialogResult.No;

                if (_WorkspaceChanged)
                {
                    saveResult = MessageBox.Show("Programdan çıkmadan önce açık olan çalışmanızı kaydetmek ister misiniz?", "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                }

                // After a successful save the workspace reference is kept and the close goes on.
                if (saveResult == DialogResult.Yes)
                {
                    if (_FilePath_ActiveWorkspace != null)
                    {
                        if (_polWorkspace._PRODUCT_ID != _PRODUCT_PS_150L)
                        {
                            _polWorkspace.saveToFile(_FilePath_ActiveWorkspace);
                        }
                        else
                        {
                            _polWorkspace.saveToFile_150L(_FilePath_ActiveWorkspace);
                        }
                    }
                    else
                    {
                        SaveFileDialog saveFile = new SaveFileDialog();
                        saveFile.DefaultExt = "hex";
                        saveFile.Filter = "IntelHEX Files | *.hex";
                        saveFile.Title = "Lütfen çalışmanın kaydedileceği dosya ismini veriniz ya da dosyayı seçiniz..";

                        if (saveFile.ShowDialog() == DialogResult.OK)
                        {
                            if (!String.IsNullOrEmpty(saveFile.FileName))
                            {
                                if (_polWorkspace._PRODUCT_ID != _PRODUCT_PS_150L)
                                {
                                    _polWorkspace.saveToFile(saveFile.FileName);
                                }
                                else
                                {
                                    _polWorkspace.saveToFile_150L(saveFile.FileName);
                                }
                            }
                        }
                        else
                        {
                            // Cancelling the file dialog keeps the window open with its work.
                            e.Cancel = true;
                        }
                    }
                }
                else if (saveResult == DialogResult.Cancel)
                {
                    // Setting e.Cancel aborts the close, so the window and the open workspace
                    // remain.
                    e.Cancel = true;
                }
                else
                {
                    // Choosing No, or having no unsaved changes, drops the workspace and lets the
                    // window close.
                    _polWorkspace = null;
                }
            }
        }
        private void button_AnaTab_VarisEdit_VarisEkle_Goster_Click(object sender, EventArgs e)
        {
            panel_AnaTab_VarisEdit_VarisEkle.Visible = true;
            // The group-box title decides what is suggested. With the " Mesajlar " title, the next
            // index is the current message count; otherwise it is the first free destination slot.
            if (groupBox_AnaTab_VarisEdit_Varis.Text.Equals(" Mesajlar "))
            {
                textBox_AnaTab_VarisEdit_VarisEkle.Text = _polWorkspace.messageList.Count.ToString();
            }
            else
            {
                int currentIndex = _polWorkspace.ActiveDestinationIndex;

                int nextFreeIndex = -1;

                // With no active destination (-1), slot 0 is suggested.
                if (currentIndex == -1)
                {
                    nextFreeIndex = 0;
                }
                else
                {
                    // The search starts at the active index and stops before 999. For example,
                    // with slots 5 and 6 taken and 7 empty, an active index of 5 suggests 7. If
                    // every slot up to 998 is taken, the text box keeps its previous text.
                    for (int index = currentIndex; index < 999; index++)
                    {
                        if (_polWorkspace[index] == null)
                        {
                            nextFreeIndex = index;
                            break;
                        }
                    }
                }

                if (nextFreeIndex != -1)
                    textBox_AnaTab_VarisEdit_VarisEkle.Text = nextFreeIndex.ToString();
            }

            textBox_AnaTab_VarisEdit_VarisEkle.Focus();
        }
        private void button_AnaTab_VarisEdit_VarisEkle_Iptal_Click(object sender, EventArgs e)
        {
            textBox_AnaTab_VarisEdit_VarisEkle.Text = "";
            panel_AnaTab_VarisEdit_VarisEkle.Visible = false;
        }
        private void timer_AnaPanel_VarisEdit_Test_Tick(object sender, EventArgs e)
        {
            // Each tick disables the editor controls again, matching the state set when the test
            // starts.
            groupBox_AnaTab_VarisEdit_Varis.Enabled = false;
            dataGridView_AnaTab_VarisEditor.Enabled = false;
            groupBox_AnaTab_VarisEdit_SagGrup.Enabled = false;
            textBox_AnaTab_VarisEdit_KontrolUnit_1.Enabled = false;
            textBox_AnaTab_VarisEdit_KontrolUnit_2.Enabled = false;
            textBox_AnaTab_VarisEdit_KontrolUnit_3.Enabled = false;
            checkBox_AnaTab_VarisEdit_KontrolUnit.Enabled = false;
            checkBox_AnaTab_VarisEdit_Sembol.Enabled = false;
            menuStrip_AnaTab_VarisEdit.Enabled = false;

            // After the first tick, the interval comes from the workspace settings in tenths of a
            // second. For example, a CycleDelay of 5 gives 500 ms.
            timer_AnaPanel_VarisEdit_Test.Interval = _polWorkspace.Settings.CycleDelay * 100;
            int cycleCount = _polWorkspace.Buffer_Destination.getCycleList().Count;

            // A cycle that contains an animation hands control to the Kayan timer at 10 ms and
            // stops this timer. _polTestButton_CycleIndex is not advanced, so that cycle stays
            // current.
            if (_polWorkspace.Buffer_Destination[_polTestButton_CycleIndex].containsAnimation())
            {
                timer_AnaPanel_VarisEdit_Test.Enabled = false;
                timer_AnaPanel_VarisEdit_Kayan.Enabled = true;
                timer_AnaPanel_VarisEdit_Kayan.Interval = 10;
            }
            else
            {
                DrawCycleOnScreenMatrix(_polWorkspace.Buffer_Destination[_polTestButton_CycleIndex]);
                PaintScreen(false);

                // The cycle index wraps around. With 3 cycles it runs 0, 1, 2 and then back to 0;
                // with a single cycle it stays at 0.
                _polTestButton_CycleIndex++;

                if (cycleCount == 1)
                {
                    _polTestButton_CycleIndex = 0;
                }
                else if (_polTestButton_CycleIndex == cycleCount)
                    _polTestButton_CycleIndex = 0;
            }

        }
        private void button_AnaTab_VarisEdit_Test_Click(object sender, EventArgs e)
        {
            // The button text is the only record of the test state: "TEST" means stopped, and
            // "DUR" means running.
            if (button_AnaTab_VarisEdit_Test.Text == "TEST")
            {
                _polTestButton_CycleIndex = 0;

                // The first tick comes after 100 ms; from then on the tick handler sets the
                // interval from CycleDelay.
                timer_AnaPanel_VarisEdit_Test.Interval = 100;
                timer_AnaPanel_VarisEdit_Test.Enabled = true;
                button_AnaTab_VarisEdit_Test.Text = "DUR";

                groupBox_AnaTab_VarisEdit_Varis.Enabled = false;
                dataGridView_AnaTab_VarisEditor.Enabled = false;
                groupBox_AnaTab_VarisEdit_SagGrup.Enabled = false;
                textBox_AnaTab_VarisEdit_KontrolUnit_1.Enabled = false;
                textBox_AnaTab_VarisEdit_KontrolUnit_2.Enabled = false;
                textBox_AnaTab_VarisEdit_KontrolUnit_3.Enabled = false;
                checkBox_AnaTab_VarisEdit_KontrolUnit.Enabled = false;
                checkBox_AnaTab_VarisEdit_Sembol.Enabled = false;
                menuStrip_AnaTab_VarisEdit.Enabled = false;
            }
            else
            {
                // Stopping turns off both timers, because an animated cycle may have switched the
                // test over to the Kayan timer.
                timer_AnaPanel_VarisEdit_Test.Enabled = false;
                timer_AnaPanel_VarisEdit_Kayan.Enabled = false;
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

                // The editor and the display panel are refreshed so the screen shows the edited
                // buffer again instead of the last test frame.
                Refresh_VarisEditor();
                Refresh_DisplayPanel();

            }
        }
        private void button_AnaTab_VarisEdit_Sembol_Click(object sender, EventArgs e)
        {

        }
        private void comboBox_AnaTab_VarisEdit_SembolDecimal_SelectedIndexChanged(object sender, EventArgs e)
        {
            String _temp = comboBox_AnaTab_VarisEdit_SembolDecimal.Items[comboBox_AnaTab_VarisEdit_SembolDecimal.SelectedIndex].ToString();
            // The combo index is copied into the numeric box; that box's handler sets the same
            // index back. Setting a NumericUpDown to its current value raises no ValueChanged, so
            // the two handlers do not loop.
            numeric_AnaTab_VarisEdit_SembolDecimal.Value = comboBox_AnaTab_VarisEdit_SembolDecimal.SelectedIndex;

            int decimalCharCode = Convert.ToInt32(_temp);
            // The item's text is a decimal character code, shown here as two hex digits. For
            // example, 65 is shown as "41".
            _temp = string.Format("{0:X2}", decimalCharCode);
            label_AnaTab_VarisEdit_SembolHEX.Text = _temp;

            int tableIndex;

            // Codes below 176 map to table index code - 32, and higher codes skip 64 more entries.
            // For example, 65 gives 33 and 200 gives 104.
            if (decimalCharCode < 176)
                tableIndex = decimalCharCode - 32;
            else
                tableIndex = decimalCharCode - 32 - 64;

            polCharacter c = _polWorkspace.getFontBundle()[15][tableIndex];

            // The previous Graphics is disposed before a new one is created for the panel, so only
            // one is held in _Graphic_SymbolScreen.
            if (_Graphic_SymbolScreen != null) _Graphic_SymbolScreen.Dispose();
            _Graphic_SymbolScreen = panel_AnaTab_VarisEdit_SembolEkrani.CreateGraphics();
            _Graphic_SymbolScreen.Clear(System.Drawing.Color.Gainsboro);

            short maxX = c.getLimX();
            short maxY = c.getLimY();

            // The character is drawn as a grid of 2×2 pixel cells. The i index, bounded by
            // getLimX, sets the vertical position, and j, bounded by getLimY, sets the horizontal
            // one. For example, i=3 and j=5 fill the cell at (10, 6).
            for (int i = 0; i <= maxX; i++)
            {
                for (int j = 0; j <= maxY; j++)
                {
                    Rectangle r = new Rectangle(j * 2, i * 2, 2, 2);

                    if (c[i, j])
                        _Graphic_SymbolScreen.FillRectangle(_polForegroundBrush, r);
                    else
                        _Graphic_SymbolScreen.FillRectangle(_polBackgroundBrush, r);
                }
            }

        }
        private void checkBox_AnaTab_VarisEdit_Sembol_CheckedChanged(object sender, EventArgs e)
        {
            // The symbol panel and the CuString label are shown one at a time: when the checkbox
            // is checked the panel shows, and when cleared the label shows.
            panel_AnaTab_VarisEdit_Sembol.Visible = checkBox_AnaTab_VarisEdit_Sembol.Checked;
            label_AnaTab_VarisEdit_CuString.Visible = !checkBox_AnaTab_VarisEdit_Sembol.Checked;
        }
        private void button_AnaTab_VarisEdit_SembolTamam_Click(object sender, EventArgs e)
        {
            // The cycle number shown to the user starts at 1, so a displayed 2 selects cycle index
            // 1.
            int cycleIndex = Decimal.ToInt32(numericUpDown_AnaTab_VarisEdit_Dongu.Value) - 1;
            polCycle c = _polWorkspace.Buffer_Destination[cycleIndex];

            int decimalCharCode = Convert.ToInt32(comboBox_AnaTab_VarisEdit_SembolDecimal.SelectedItem.ToString());

            // The new label is built from the selected character code with font 15 and the
            // bundle's font table, then appended to the chosen cycle.
            polLabel L = new polLabel(decimalCharCode, _polWorkspace.getFontBundle().fontList[15], _polWorkspace.getFontBundle().fontTable);
            c.addLabel(L);

            checkBox_AnaTab_VarisEdit_Sembol.Checked = false;

            Refresh_VarisEditor();

            // After the refresh, the grid row two from the end is selected. In a grid of 4 rows
            // that is row 2, the last data row when the grid keeps a trailing new-row line.
            dataGridView_AnaTab_VarisEditor.Rows[dataGridView_AnaTab_VarisEditor.Rows.Count - 2].Selected = true;

            Refresh_DisplayPanel();

        }
        private void button_AnaTab_VarisEdit_SembolIptal_Click(object sender, EventArgs e)
        {
            checkBox_AnaTab_VarisEdit_Sembol.Checked = false;
        }
        private void numeric_AnaTab_VarisEdit_SembolDecimal_ValueChanged(object sender, EventArgs e)
        {
            // Moves the combo to the index typed into the numeric box, which runs the combo
            // handler that redraws the symbol.
            comboBox_AnaTab_VarisEdit_SembolDecimal.SelectedIndex = Decimal.ToInt32(numeric_AnaTab_VarisEdit_SembolDecimal.Value);
        }
        private void panel_AnaTab_VarisEdit_SembolEkrani_Paint(object sender, PaintEventArgs e)
        {
            // The panel is redrawn only after the combo handler has created _Graphic_SymbolScreen
            // at least once. Each repaint disposes that Graphics and draws with a new one, using
            // the same cell layout and code-to-index mapping as the combo handler.
            if (_Graphic_SymbolScreen != null)
            {
                String _temp = comboBox_AnaTab_VarisEdit_SembolDecimal.Items[comboBox_AnaTab_VarisEdit_SembolDecimal.SelectedIndex].ToString();

                int decimalCharCode = Convert.ToInt32(_temp);

                int tableIndex;

                if (decimalCharCode < 176)
                    tableIndex = decimalCharCode - 32;
                else
                    tableIndex = decimalCharCode - 32 - 64;

                polCharacter c = _polWorkspace.getFontBundle()[15][tableIndex];

                _Graphic_SymbolScreen.Dispose();
                _Graphic_SymbolScreen = panel_AnaTab_VarisEdit_SembolEkrani.CreateGraphics();
                _Graphic_SymbolScreen.Clear(System.Drawing.Color.Gainsboro);

                short maxX = c.getLimX();
                short maxY = c.getLimY();

                for (int i = 0; i <= maxX; i++)
                {
                    for (int j = 0; j <= maxY; j++)
                    {
                        Rectangle r = new Rectangle(j * 2, i * 2, 2, 2);

                        if (c[i, j])
                            _Graphic_SymbolScreen.FillRectangle(_polForegroundBrush, r);
                        else
                            _Graphic_SymbolScreen.FillRectangle(_polBackgroundBrush, r);
                    }
                }
            }
        }
        private void birAralıktakiVarışlarıSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The removal form supplies an inclusive start and end index, and the user must
            // confirm twice: once in that form and once in the message box.
            if (_removeDestForm.ShowDialog() == DialogResult.OK)
            {
                DialogResult q = MessageBox.Show("Seçilen aralık içindeki bütün varışları silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (q == DialogResult.Yes)
                {
                    // The lock is held while slots, the combo and the numeric box are changed, and
                    // released before Refresh_VarisEditor runs.
                    _LOCK_VarisEditorHandles = true;
                    int removedDest = 0;

                    String str_temp = "";

                    for (int I = _removeDestForm.StartIndex; I <= _removeDestForm.EndIndex; I++)
                    {
                        if (_polWorkspace[I] != null)
                        {
                            //Paneldeki Varışı Silme Kodu
                            _polWorkspace[I] = null;

                            str_temp = I.ToString();

                            // The index is left-padded with zeros to three digits to match the
                            // combo item text. For example, 7 becomes "007" and 42 becomes "042".
                            for (int k = 3 - str_temp.Length, i = 0; i < k; i++)
                            {
                                str_temp = "0" + str_temp;
                            }

                            comboBox_AnaTab_VarisEdit_Varis.Items.RemoveAt(comboBox_AnaTab_VarisEdit_Varis.Items.IndexOf(str_temp));
                            removedDest++;
                        }
                    }

                    numericUpDown_AnaTab_VarisEdit_Varis.Value = 0;
                    // The numeric maximum drops by one for each slot actually removed; empty slots
                    // in the range do not count. For example, with 3 destinations the maximum is
                    // 2, and removing all 3 gives -1.
                    numericUpDown_AnaTab_VarisEdit_Varis.Maximum = numericUpDown_AnaTab_VarisEdit_Varis.Maximum - removedDest;

                    // A maximum of -1 means no destinations remain. The editor controls are
                    // disabled, the active index is set to -1 and the grid is cleared.
                    if (numericUpDown_AnaTab_VarisEdit_Varis.Maximum == -1)
                    {
                        groupBox_AnaTab_VarisEdit_Dongu.Enabled = false;
                        dataGridView_AnaTab_VarisEditor.Enabled = false;
                        groupBox_AnaTab_VarisEdit_SagGrup.Enabled = false;
                        button_AnaTab_VarisEdit_Test.Enabled = false;
                        checkBox_AnaTab_VarisEdit_Sembol.Enabled = false;
                        checkBox_AnaTab_VarisEdit_KontrolUnit.Enabled = false;
                        _polWorkspace.ActiveDestinationIndex = -1;
                        dataGridView_AnaTab_VarisEditor.Rows.Clear();
                    }
                    else
                    {
                        // Otherwise the first remaining combo item becomes active, with its padded
                        // text parsed back to a number ("005" gives 5). The buffer is loaded from
                        // DeepCopy of that slot.
                        _polWorkspace.ActiveDestinationIndex = Convert.ToInt32(comboBox_AnaTab_VarisEdit_Varis.Items[0]);
                        _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace[_polWorkspace.ActiveDestinationIndex]);
                    }

                    _LOCK_VarisEditorHandles = false;

                    Refresh_VarisEditor();

                    if (comboBox_AnaTab_VarisEdit_Varis.Items.Count > 0)
                    {
                        comboBox_AnaTab_VarisEdit_Varis.SelectedIndex = 0;
                    }

                    // The destination count shown is the numeric maximum plus one. For example, a
                    // maximum of 1 shows 2.
                    label_AnaTab_VarisEdit_VarisSayisi.Text = Convert.ToString(numericUpDown_AnaTab_VarisEdit_Varis.Maximum + 1);

                    Refresh_DisplayPanel();

                    _WorkspaceChanged = true;
                }
            }
        }
        private void kopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The copy slot holds DeepCopy of the current buffer and is later read by the paste
            // handler.
            _polWorkspace.Buffer_DestinationCopy = DeepCopy(_polWorkspace.Buffer_Destination);
        }
        private void yapıştırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Paste does nothing when no workspace is open or nothing has been copied yet.
            if (_polWorkspace != null && _polWorkspace.Buffer_DestinationCopy != null)
            {
                _polWorkspace.Buffer_Destination = DeepCopy(_polWorkspace.Buffer_DestinationCopy);

                Refresh_VarisEditor();
                Refresh_DisplayPanel();
            }
        }
        private void hakkindaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutPE ap = new AboutPE();
            ap.ShowDialog();
        }
        private void textBox_AnaTab_VarisEdit_VarisEkle_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the text box calls button_AnaTab_VarisEdit_VarisEkle_Click
            // directly, passing the key event args as its EventArgs.
            if (e.KeyChar == (char)Keys.Enter)
                button_AnaTab_VarisEdit_VarisEkle_Click(sender, e);
        }
    }
}
