/*
 * Runs the destination editor tab of the main form. It adds, selects, removes and saves
 * destinations, or messages when the group box caption reads " Mesajlar ". It also edits the
 * cycles and labels of the entry being worked on, reads and writes "Panel 0" hex files, sets the
 * control-unit fields and aligns or nudges the selected label. All edits go to
 * _polWorkspace.Buffer_Destination, a deep copy of a workspace entry, and reach the workspace
 * again only through _polDestination_Save. ActiveCycleIndex mirrors the cycle up-down minus one,
 * and _LOCK_VarisEditorHandles stops the destination combo box and its up-down from re-entering
 * each other's handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MivoTro
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Pastes the buffered cycle right after the active one. For example, with cycle index 2
        /// active (up-down shows 3), the copy goes in at index 3, Maximum grows by one and Value
        /// becomes 4. Nothing happens when no cycle has been buffered.
        /// </summary>
        private void donguyuYapistirSonrasinaToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            if (_polWorkspace.Buffer_Cycle != null)
            {
                // The buffered cycle is deep-copied before wrapping, so pasting it twice gives two
                // independent cycles, and later edits do not reach Buffer_Cycle.
                polCycle Cycle_NEW = new polCycle(DeepCopy<polCycle>(_polWorkspace.Buffer_Cycle));
                _polWorkspace.ActiveCycleIndex++;
                _polWorkspace.Buffer_Destination.insertCycle(_polWorkspace.ActiveCycleIndex, Cycle_NEW);
                // Maximum must grow before Value is set, because a NumericUpDown throws
                // ArgumentOutOfRangeException for a Value above its Maximum.
                numericUpDown_AnaTab_VarisEdit_Dongu.Maximum++;
                numericUpDown_AnaTab_VarisEdit_Dongu.Value = _polWorkspace.ActiveCycleIndex + 1;
                Refresh_VarisEditor();
                Refresh_DisplayPanel();
            }
        }
        private void birDonguSilToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            // Does the same as the cycle delete button.
            _polRemoveCycle();
        }
        private void tumDonguleriSilToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Varış için tüm döngüleri silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // An empty cycle list is left alone, and the up-down and ActiveCycleIndex are not
                // touched.
                if (_polWorkspace.Buffer_Destination.getCycleList().Count > 0)
                {
                    _polWorkspace.Buffer_Destination.getCycleList().Clear();
                    _polWorkspace.Buffer_Destination.addCycle(new polCycle());    //  Önceki tüm döngüleri silip bizim için boş bir tane Döngü otomatikman ekliyor...
                    // Lowering Maximum to 1 first keeps the Value assignment in range.
                    // ActiveCycleIndex is then set directly to 0, the single fresh cycle.
                    numericUpDown_AnaTab_VarisEdit_Dongu.Maximum = 1;
                    numericUpDown_AnaTab_VarisEdit_Dongu.Value = 1;
                    _polWorkspace.ActiveCycleIndex = 0;
                    Refresh_VarisEditor();
                    Refresh_DisplayPanel();
                }
            }
        }
        private void metinEkleToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            // Only shows a message box; no label is added.
            MessageBox.Show("Burası henüz işlevsel değil..");
        }
        private void sembolEkleToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            // Only ticks the symbol check box. Any further work is left to the handling of that
            // box.
            checkBox_AnaTab_VarisEdit_Sembol.Checked = true;
        }
        private void birMetinSembolSilToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            // With no selected row, SelectedRows[0] throws and the empty catch ends the handler
            // with nothing removed and no refresh.
            try
            {
                int selectedRowIndex = dataGridView_AnaTab_VarisEditor.SelectedRows[0].Index;
                if (selectedRowIndex != -1)
                {
                    // The grid row goes first, then the label at the same index of the active
                    // cycle. Grid rows and labels are kept index for index.
                    dataGridView_AnaTab_VarisEditor.Rows.RemoveAt(selectedRowIndex);
                    _polWorkspace.Buffer_Destination[_polWorkspace.ActiveCycleIndex].getLabelList().RemoveAt(selectedRowIndex);
                }
                Refresh_VarisEditor();
                Refresh_DisplayPanel();
            }
            catch { }
        }
        private void dongudekiTümMetinSembolleriSilToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            // The last row is kept and treated as the grid's new-row line. For example, three
            // labels plus the new-row line give Count 4, so the loop removes row 0 and label 0
            // three times. With Count 0 the loop does not run.
            int totalCount = dataGridView_AnaTab_VarisEditor.Rows.Count;
            for (int index = 0; index < totalCount - 1; index++)
            {
                dataGridView_AnaTab_VarisEditor.Rows.RemoveAt(0);
                _polWorkspace.Buffer_Destination[_polWorkspace.ActiveCycleIndex].getLabelList().RemoveAt(0);
            }
            Refresh_VarisEditor();
            Refresh_DisplayPanel();
        }
        
        /// <summary>
        /// Loads a "Panel 0" hex file into the workspace. If ReadPanel0 returns false or throws,
        /// the message and stack trace are shown in a box.
        /// </summary>
        private void kontrolUnitesiOkuToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Intel HEX files | *.hex";
            openFileDialog1.DefaultExt = "hex";
            openFileDialog1.Multiselect = false;
            openFileDialog1.Title = "Lütfen okumak için bir \"Panel 0\" dosyası seçiniz..";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (!String.IsNullOrEmpty(openFileDialog1.FileName))
                {
                    try
                    {
                        if (!_polWorkspace.ReadPanel0(openFileDialog1.FileName)) throw new Exception("Geçerli bir 'Panel 0' dosyası değil!");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                    }
                }
            }
            // Runs whether the dialog was confirmed, cancelled or failed. It replaces the buffer
            // with a fresh copy of the active destination, so unsaved buffer edits are dropped.
            _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace[_polWorkspace.ActiveDestinationIndex]);
            Refresh_VarisEditor();
            Refresh_DisplayPanel();
        }
        private void kontrolUnitesiYazToolStripMenuItem_VarisEdit_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Intel HEX files | *.hex";
            saveFileDialog1.DefaultExt = "hex";
            saveFileDialog1.Title = "Lütfen \"Panel 0\" dosyasının kaydedileceği konumu seçiniz..";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (!String.IsNullOrEmpty(saveFileDialog1.FileName))
                {
                    // The file is written only when a non-empty name was chosen; cancelling does
                    // nothing.
                    _polWorkspace.WritePanel0(saveFileDialog1.FileName);
                }
            }
        }
        
        //
        //
        //_______________V A R I S  E D I T O R_______________
        //
        //
        
        private void button_AnaTab_VarisEdit_VarisEkle_Click(object sender, EventArgs e)
        {
            // The group box caption, spaces included, picks the mode. The same text test decides
            // between messageList and the workspace indexer throughout this editor.
            unpaintInterLEDGrid();
            if (groupBox_AnaTab_VarisEdit_Varis.Text.Equals(" Mesajlar "))
                _polAddNewMessage();
            else
                _polAddNewDestination();
        }
        /// <summary>
        /// Parses the typed number, checks it lies in 0-19, and pads it to three digits. If no
        /// message with that padded text is listed in the combo box, it creates the message, loads
        /// a copy into the buffer and selects it. Parse failures (empty text, letters, overflow)
        /// and out-of-range values show the error and return.
        /// </summary>
        private void _polAddNewMessage()
        {
            int number = 0;
            string test = "";
            try
            {
                number = int.Parse(textBox_AnaTab_VarisEdit_VarisEkle.Text);
                // Going back through ToString removes leading zeros and spaces, so "07" becomes
                // "7" before padding.
                test = number.ToString();

                if (number < 0 || number > 19)
                    throw new Exception("Girilen değer 0-19 arasında olmalıdır!");
                
            }
            catch ( Exception ex )
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Uyarı!");
                return;
            }
            if (!String.IsNullOrEmpty(textBox_AnaTab_VarisEdit_VarisEkle.Text))
            {
                // Pads to three digits to match the combo item text. For example, "7" has length
                // 1, so loop is 2 and newDestinationNo becomes "007".
                int loop = 3 - test.Length;
                string newDestinationNo = test;
                for (int a = 0; a < loop; a++)
                {
                    newDestinationNo = "0" + newDestinationNo;
                }
                // Duplicates are found by comparing the padded text, so "7" and "007" count as the
                // same message.
                if (!comboBox_AnaTab_VarisEdit_Varis.Items.Contains(newDestinationNo))
                {
                    // Convert.ToInt32("007") gives 7, which is both the active message index and
                    // the messageList slot.
                    _polWorkspace.ActiveMessageIndex = Convert.ToInt32(newDestinationNo);
                    polDestination newDestination = new polDestination(_polWorkspace.ActiveMessageIndex);
                    // The message goes at its number in messageList; the list grows with nulls up to it.
                    while (_polWorkspace.messageList.Count <= _polWorkspace.ActiveMessageIndex) _polWorkspace.messageList.Add(null);
                    _polWorkspace.messageList[_polWorkspace.ActiveMessageIndex] = newDestination;
                    // The buffer is a deep copy, so editing it leaves messageList unchanged until
                    // the entry is saved.
                    _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace.messageList[_polWorkspace.ActiveMessageIndex]);
                    comboBox_AnaTab_VarisEdit_Varis.Items.Add(newDestinationNo);
                    // The up-down value mirrors the combo box index. Maximum therefore grows with
                    // each item after the first, and a single item sits at value 0.
                    if (comboBox_AnaTab_VarisEdit_Varis.Items.Count > 1)
                        numericUpDown_AnaTab_VarisEdit_Varis.Maximum++;
                    numericUpDown_AnaTab_VarisEdit_Varis.Minimum = 0;
                    // Setting Value raises the up-down ValueChanged handler, which selects that
                    // item and reloads the buffer, unless the lock is set or the value was already
                    // the same.
                    numericUpDown_AnaTab_VarisEdit_Varis.Value = comboBox_AnaTab_VarisEdit_Varis.Items.IndexOf(newDestinationNo);

                    Refresh_VarisEditor();
                    Refresh_DisplayPanel();
                    // After a successful add, the input is cleared, the add panel is hidden and
                    // the workspace is marked as changed.
                    textBox_AnaTab_VarisEdit_VarisEkle.Text = "";
                    panel_AnaTab_VarisEdit_VarisEkle.Visible = false;
                    _WorkspaceChanged = true;
                }
                else
                {
                    //      Eğer böyle bir varış var ise bunu kullanıcıya bildiriyoruz.
                    MessageBox.Show("Böyle bir varış zaten mevcuttur. Üzerinde düzenleme yapmayı deneyebilirsiniz.", "Uyarı");
                }
            }
        }
        /// <summary>
        /// Adds a destination the same way as a message, but there is no explicit range check here.
        /// An out-of-range or malformed number fails inside the try block below and shows the 0-999
        /// warning.
        /// </summary>
        private void _polAddNewDestination()
        {
            int number = 0;
            string test = "";
            try
            {
                number = int.Parse(textBox_AnaTab_VarisEdit_VarisEkle.Text);
                test = number.ToString();
            }
            catch (Exception)
            {
                // Any parse failure (empty text, non-digits, a number too large for int) ends here
                // with no change.
                MessageBox.Show("Girilen değer 0-999 arasında olmalıdır!");
                return;
            }
            if (!String.IsNullOrEmpty(textBox_AnaTab_VarisEdit_VarisEkle.Text))
            {
                // With no padding for long or signed text, 1000 stays "1000" and -5 becomes "0-5".
                // "0-5" then fails in Convert.ToInt32 inside the try block.
                int loop = 3 - test.Length;
                string newDestinationNo = test;
                for (int a = 0; a < loop; a++)
                {
                    newDestinationNo = "0" + newDestinationNo;
                }
                if (!comboBox_AnaTab_VarisEdit_Varis.Items.Contains(newDestinationNo))
                {
                    try
                    {
                        // The destination number itself is the workspace slot. A number the
                        // workspace rejects throws and lands in the catch below before it becomes
                        // the active destination.
                        polDestination newDestination = new polDestination(Convert.ToInt32(newDestinationNo));
                        // The new destination is stored at its own number. It is then read back
                        // through the indexer into the buffer, so the buffer holds a copy of what
                        // the workspace kept.
                        _polWorkspace.updateDestination(newDestination.getIndex(), newDestination);
                        _polWorkspace.ActiveDestinationIndex = newDestination.getIndex();
                        _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace[_polWorkspace.ActiveDestinationIndex]);
                        // The combo item and up-down are updated only after the workspace has
                        // accepted the destination. A rejected number leaves both unchanged.
                        comboBox_AnaTab_VarisEdit_Varis.Items.Add(newDestinationNo);
                        if (comboBox_AnaTab_VarisEdit_Varis.Items.Count > 1)
                            numericUpDown_AnaTab_VarisEdit_Varis.Maximum++;
                        numericUpDown_AnaTab_VarisEdit_Varis.Minimum = 0;
                        numericUpDown_AnaTab_VarisEdit_Varis.Value = comboBox_AnaTab_VarisEdit_Varis.Items.IndexOf(newDestinationNo);

                        Refresh_VarisEditor();
                        Refresh_DisplayPanel();
                        textBox_AnaTab_VarisEdit_VarisEkle.Text = "";
                        panel_AnaTab_VarisEdit_VarisEkle.Visible = false;
                        _WorkspaceChanged = true;
                    }
                    catch
                    {
                        MessageBox.Show("Lütfen girilen değerin 0-999 arasında olduğundan emin olunuz", "Uyarı");
                    }
                }
                else
                {
                    //      Eğer böyle bir varış var ise bunu kullanıcıya bildiriyoruz.
                    MessageBox.Show("Böyle bir varış zaten mevcuttur. Üzerinde düzenleme yapmayı deneyebilirsiniz.", "Uyarı");
                }
            }
        }
        private void comboBox_AnaTab_VarisEdit_Varis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the lock is set, this change came from code, for example from the up-down
            // handler or removal, and is ignored.
            if (!_LOCK_VarisEditorHandles)
            {
                if (groupBox_AnaTab_VarisEdit_Varis.Text.Equals(" Mesajlar "))
                {
                    // The combo text is the padded number, for example "012" gives 12, and it
                    // indexes messageList or the workspace directly.
                    _polWorkspace.ActiveMessageIndex = Convert.ToInt32(comboBox_AnaTab_VarisEdit_Varis.Text);
                    _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace.messageList[_polWorkspace.ActiveMessageIndex]);
                }
                else
                {
                    _polWorkspace.ActiveDestinationIndex = Convert.ToInt32(comboBox_AnaTab_VarisEdit_Varis.Text);
                    _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace[_polWorkspace.ActiveDestinationIndex]);
                }
                // The up-down is synced under the lock, so its ValueChanged handler does not
                // reload the buffer a second time. Switching entries always starts at cycle 0.
                _LOCK_VarisEditorHandles = true;
                numericUpDown_AnaTab_VarisEdit_Varis.Value = comboBox_AnaTab_VarisEdit_Varis.SelectedIndex;
                _polWorkspace.ActiveCycleIndex = 0;
                _LOCK_VarisEditorHandles = false;
                
                Refresh_VarisEditor();
                Refresh_DisplayPanel();
            }
        }
        private void numericUpDown_AnaTab_VarisEdit_Varis_ValueChanged(object sender, EventArgs e)
        {
            // Mirror of the combo handler: the up-down value is a combo box position, not a
            // destination number.
            if (!_LOCK_VarisEditorHandles)
            {
                _LOCK_VarisEditorHandles = true;
                // Setting SelectedIndex under the lock keeps the combo handler from running. The
                // entry is loaded below instead.
                comboBox_AnaTab_VarisEdit_Varis.SelectedIndex = (int)numericUpDown_AnaTab_VarisEdit_Varis.Value;
                _polWorkspace.ActiveCycleIndex = 0;
                _LOCK_VarisEditorHandles = false;
                try
                {
                    if (groupBox_AnaTab_VarisEdit_Varis.Text.Equals(" Mesajlar "))
                    {
                        _polWorkspace.ActiveMessageIndex = Convert.ToInt32(comboBox_AnaTab_VarisEdit_Varis.Text);
                        _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace.messageList[_polWorkspace.ActiveMessageIndex]);
                    }
                    else
                    {
                        _polWorkspace.ActiveDestinationIndex = Convert.ToInt32(comboBox_AnaTab_VarisEdit_Varis.Text);
                        _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace[_polWorkspace.ActiveDestinationIndex]);
                    }
                }
                catch
                {
                    _polWorkspace.ActiveDestinationIndex = -1;
                }
                Refresh_VarisEditor();
                unpaintInterLEDGrid();
                Refresh_DisplayPanel();
            }
        }
        private void button_AnaTab_VarisEdit_VarisSil_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the confirmation and removal run, and is enabled
            // again afterwards.
            button_AnaTab_VarisEdit_VarisSil.Enabled = false;
            _polRemoveDestination();
            button_AnaTab_VarisEdit_VarisSil.Enabled = true;
        }
        private void _polRemoveDestination()
        {
            // In message mode the entry removed is a message of messageList, with its own active
            // index.
            bool mesajlar = groupBox_AnaTab_VarisEdit_Varis.Text.Equals(" Mesajlar ");
            int activeIndex = mesajlar ? _polWorkspace.ActiveMessageIndex : _polWorkspace.ActiveDestinationIndex;
            // An active index of -1 means nothing is selected, so nothing is asked or removed.
            if (activeIndex != -1)
            {
                DialogResult result = MessageBox.Show("Mevcut varışı (" + activeIndex.ToString() + ") silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // prevIndex is the entry number taken from the combo text, and it picks the
                    // slot to clear. useIndex is the combo box position, and it picks the item to
                    // remove.
                    int prevIndex = Convert.ToInt32(comboBox_AnaTab_VarisEdit_Varis.Text);
                    int useIndex = (int)numericUpDown_AnaTab_VarisEdit_Varis.Value;
                    if (mesajlar) _polWorkspace.messageList[prevIndex] = null;
                    else _polWorkspace[prevIndex] = null;
                    // The combo box and up-down are changed under the lock, so their handlers stay
                    // idle until the new selection has been loaded here.
                    _LOCK_VarisEditorHandles = true;
                    comboBox_AnaTab_VarisEdit_Varis.Items.RemoveAt(useIndex);
                    // For example, with items "003", "007", "012" and "007" selected: useIndex is
                    // 1 and slot 7 is cleared. The items become "003", "012", Value goes from 1 to
                    // 0, Maximum from 2 to 1, useIndex becomes 0, and "003" is loaded.
                    if (numericUpDown_AnaTab_VarisEdit_Varis.Value != 0)
                        numericUpDown_AnaTab_VarisEdit_Varis.Value--;
                    // When the last item is being removed, Minimum is lowered to -1 first, so
                    // Maximum can reach -1. That value marks an empty list.
                    if (numericUpDown_AnaTab_VarisEdit_Varis.Maximum == 0)
                        numericUpDown_AnaTab_VarisEdit_Varis.Minimum = -1;
                    numericUpDown_AnaTab_VarisEdit_Varis.Maximum--;
                    // When the first item was removed, useIndex stays 0 and picks the item that
                    // moved into its place.
                    if(useIndex != 0)
                        useIndex--;
                    if (numericUpDown_AnaTab_VarisEdit_Varis.Maximum != -1)
                    {
                        try
                        {
                            if (mesajlar)
                            {
                                _polWorkspace.ActiveMessageIndex = Convert.ToInt32(comboBox_AnaTab_VarisEdit_Varis.Items[useIndex].ToString());
                                _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace.messageList[_polWorkspace.ActiveMessageIndex]);
                            }
                            else
                            {
                                _polWorkspace.ActiveDestinationIndex = Convert.ToInt32(comboBox_AnaTab_VarisEdit_Varis.Items[useIndex].ToString());
                                _polWorkspace.Buffer_Destination = DeepCopy<polDestination>(_polWorkspace[_polWorkspace.ActiveDestinationIndex]);
                            }
                            comboBox_AnaTab_VarisEdit_Varis.SelectedIndex = useIndex;
                        }
                        catch (Exception)
                        {
                            // If the next entry cannot be loaded, the selection is cleared and the
                            // buffer becomes null.
                            useIndex = -1;
                            if (mesajlar) _polWorkspace.ActiveMessageIndex = -1;
                            else _polWorkspace.ActiveDestinationIndex = -1;
                            _polWorkspace.Buffer_Destination = null;
                        }
                        _polWorkspace.ActiveCycleIndex = 0;
                    }
                    else
                    {
                        // With no entries left, the cycle controls, label grid and right-hand
                        // group are disabled and emptied, and the up-down shows -1.
                        if (mesajlar) _polWorkspace.ActiveMessageIndex = -1;
                        else _polWorkspace.ActiveDestinationIndex = -1;
                        groupBox_AnaTab_VarisEdit_Dongu.Enabled = false;
                        dataGridView_AnaTab_VarisEditor.Enabled = false;
                        dataGridView_AnaTab_VarisEditor.Rows.Clear();
                        groupBox_AnaTab_VarisEdit_SagGrup.Enabled = false;
                        numericUpDown_AnaTab_VarisEdit_Varis.Value = -1;
                    }
                    // The lock is released before refreshing, so later user changes reach the
                    // handlers again.
                    _LOCK_VarisEditorHandles = false;
                    _WorkspaceChanged = true;
                    Refresh_VarisEditor();
                    Refresh_DisplayPanel();
                    textBox_AnaTab_VarisEdit_VarisEkle.Text = "";
                }
            }
        }
        private void button_AnaTab_VarisEdit_VarisKaydet_Click(object sender, EventArgs e)
        {
            _polDestination_Save();
        }
        /// <summary>
        /// Commits the buffer by deep-copying it into the messageList slot or the workspace slot.
        /// Further buffer edits therefore do not change the stored entry until the next save.
        /// Nothing happens while the active index is -1.
        /// </summary>
        private void _polDestination_Save()
        {
            if (groupBox_AnaTab_VarisEdit_Varis.Text.Equals(" Mesajlar "))
            {
                if (_polWorkspace.ActiveMessageIndex != -1)
                {
                    _polWorkspace.messageList[_polWorkspace.ActiveMessageIndex] = DeepCopy<polDestination>(_polWorkspace.Buffer_Destination);
                    // After a save the view goes back to the first cycle.
                    _polWorkspace.ActiveCycleIndex = 0;
                    _WorkspaceChanged = true;
                    Refresh_VarisEditor();
                    Refresh_DisplayPanel();
                }
            }
            else
            {
                if (_polWorkspace.ActiveDestinationIndex != -1)
                {
                    _polWorkspace[_polWorkspace.ActiveDestinationIndex] = DeepCopy<polDestination>(_polWorkspace.Buffer_Destination);
                    _polWorkspace.ActiveCycleIndex = 0;
                    _WorkspaceChanged = true;
                    Refresh_VarisEditor();
                    Refresh_DisplayPanel();
                }
            }
        }
        private void button_AnaTab_VarisEdit_DonguEkle_Sonra_Click(object sender, EventArgs e)
        {
            _polAddNewCycle_After();
        }
        /// <summary>
        /// Inserts an empty cycle after the active one and moves the selection onto it, like the
        /// paste handler but with a new blank cycle.
        /// </summary>
        private void _polAddNewCycle_After()
        {
            polCycle Cycle_NEW = new polCycle();
            _polWorkspace.ActiveCycleIndex++;
            _polWorkspace.Buffer_Destination.insertCycle(_polWorkspace.ActiveCycleIndex, Cycle_NEW);
            numericUpDown_AnaTab_VarisEdit_Dongu.Maximum++;
            numericUpDown_AnaTab_VarisEdit_Dongu.Value = _polWorkspace.ActiveCycleIndex + 1;
            Refresh_VarisEditor();
            unpaintInterLEDGrid();
            Refresh_DisplayPanel();
        }
        private void button_AnaTab_VarisEdit_DonguEkle_Once_Click(object sender, EventArgs e)
        {
            _polAddNewCycle_Before();
        }
        /// <summary>
        /// Inserts at the active index, which pushes the current cycle one place right.
        /// ActiveCycleIndex is unchanged, so the new empty cycle becomes the active one. For
        /// example, with index 1 active (up-down 2), the new cycle takes index 1, the old one moves
        /// to 2 and Value stays 2.
        /// </summary>
        private void _polAddNewCycle_Before()
        {
            polCycle Cycle_NEW = new polCycle();
            _polWorkspace.Buffer_Destination.insertCycle(_polWorkspace.ActiveCycleIndex, Cycle_NEW);
            numericUpDown_AnaTab_VarisEdit_Dongu.Maximum++;
            // When Value equals its current number no ValueChanged is raised, so the refresh calls
            // below are needed.
            numericUpDown_AnaTab_VarisEdit_Dongu.Value = _polWorkspace.ActiveCycleIndex + 1;
            Refresh_VarisEditor();
            unpaintInterLEDGrid();
            Refresh_DisplayPanel();
        }
        private void button_AnaTab_VarisEdit_DonguSil_Click(object sender, EventArgs e)
        {
           _polRemoveCycle();
        }
        /// <summary>
        /// Removes the active cycle. If the list becomes empty, a fresh cycle is added, so a
        /// non-empty destination keeps at least one cycle.
        /// </summary>
        private void _polRemoveCycle()
        {
            if (_polWorkspace.Buffer_Destination.getCycleList().Count > 0)
            {
                _polWorkspace.Buffer_Destination.getCycleList().RemoveAt(_polWorkspace.ActiveCycleIndex);
                if (_polWorkspace.Buffer_Destination.getCycleList().Count == 0)
                {
                    _polWorkspace.Buffer_Destination.addCycle(new polCycle());
                    numericUpDown_AnaTab_VarisEdit_Dongu.Maximum = 1;
                    numericUpDown_AnaTab_VarisEdit_Dongu.Value = 1;
                    _polWorkspace.ActiveCycleIndex = 0;
                }
                else
                {
                    // For example, with three cycles and index 1 active (up-down 2): after removal
                    // two remain, Maximum drops to 2 and Value stays 2. Index 1 now shows the
                    // cycle that followed. If the last cycle was active, the lower Maximum pulls
                    // Value down to the new last cycle.
                    numericUpDown_AnaTab_VarisEdit_Dongu.Maximum--;
                    numericUpDown_AnaTab_VarisEdit_Dongu.Value = _polWorkspace.ActiveCycleIndex + 1;
                }
                Refresh_VarisEditor();
                unpaintInterLEDGrid();
                Refresh_DisplayPanel();
            }
        }
        private void numericUpDown_AnaTab_VarisEdit_Dongu_ValueChanged(object sender, EventArgs e)
        {
            // The up-down counts cycles from 1 and ActiveCycleIndex counts from 0, so Value 3
            // selects cycle index 2.
            _polWorkspace.ActiveCycleIndex = (int)(numericUpDown_AnaTab_VarisEdit_Dongu.Value - 1);
            Refresh_VarisEditor();
            unpaintInterLEDGrid();
            Refresh_DisplayPanel();
        }

        private void dataGridView_AnaTab_VarisEditor_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row whose text cell became null is treated as deleted. The check on Count > 1
            // leaves the grid's lone new-row line alone, and the new-row line is never taken for a
            // deleted row: under Mono it keeps no value until its edit ends.
            if (dataGridView_AnaTab_VarisEditor.Rows.Count > 1 && !dataGridView_AnaTab_VarisEditor.Rows[e.RowIndex].IsNewRow && dataGridView_AnaTab_VarisEditor.Rows[e.RowIndex].Cells[0].Value == null)
            {
                // An edit in column 1 on a row with empty text removes the row only when no label
                // stands behind it. For example, with two labels, row index 2 gives 3 > 2 and the
                // row is dropped.
                if (e.ColumnIndex == 1)
                {
                    int countControl = _polWorkspace.Buffer_Destination[_polWorkspace.ActiveCycleIndex].getLabelList().Count;
                    if ((e.RowIndex + 1) > countControl)
                    {
                        try
                        {
                            // RemoveAt throws InvalidOperationException for a row the grid will
                            // not give up, such as the uncommitted new row. In that case the row
                            // is kept.
                            dataGridView_AnaTab_VarisEditor.Rows.RemoveAt(e.RowIndex);
                        }
                        catch (InvalidOperationException) { }
                    }
                }
                else
                {
                    // Otherwise the label and its row are removed together to keep the indexes
                    // matched: the label only once the grid has let its row go.
                    try
                    {
                        dataGridView_AnaTab_VarisEditor.Rows.RemoveAt(e.RowIndex);
                        _polWorkspace.Buffer_Destination[_polWorkspace.ActiveCycleIndex].getLabelList().RemoveAt(e.RowIndex);
                    }
                    catch (InvalidOperationException) { }
                }
            }
            // The control-unit refresh and display redraw run on every cell change, whether or not
            // a row was removed.
            _pol_RefreshCu();
            Refresh_DisplayPanel();
        }
        private void dataGridView_AnaTab_VarisEditor_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Does nothing until the workspace exists and _TabControl_CHANGED_COMPLETE is set.
            if (_polWorkspace != null && _TabControl_CHANGED_COMPLETE)
            {
                int cycleState = _polWorkspace.ActiveCycleIndex;

                int labelState = e.RowIndex;

                try
                {
                    // _polAutoChange stays true while the controls are filled from the label. The
                    // finally block resets it even when the lookup throws.
                    _polAutoChange = true;
                    // A font id of 15 disables the font number box. Any other id is shown in it.
                    if (_polWorkspace.Buffer_Destination.getCycle(cycleState).getLabel(labelState).getFontId() != 15)
                    {
                        numericUpDown_AnaTab_VarisEdit_FontNo.Enabled = true;
                        numericUpDown_AnaTab_VarisEdit_FontNo.Value = _polWorkspace.Buffer_Destination.getCycle(cycleState).getLabel(labelState).getFontId();
                    }
                    else
                    {
                        numericUpDown_AnaTab_VarisEdit_FontNo.Enabled = false;
                    }
                    label_AnaTab_VarisEdit_X.Text = _polWorkspace.Buffer_Destination[cycleState].getLabel(labelState).getStartX().ToString();
                    label_AnaTab_VarisEdit_Y.Text = _polWorkspace.Buffer_Destination[cycleState].getLabel(labelState).getStartY().ToString();
                    label_AnaTab_VarisEdit_Bosluk.Text = _polWorkspace.Buffer_Destination[cycleState].getLabel(labelState).getSpacing().ToString();
                }
                catch
                {
                    numericUpDown_AnaTab_VarisEdit_FontNo.Enabled = true;
                    numericUpDown_AnaTab_VarisEdit_FontNo.Value = 5;
                }
                finally
                {
                    _polAutoChange = false;
                }
                Refresh_DisplayPanel();
            }
        }
        private void dataGridView_AnaTab_VarisEditor_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The label is removed while the row still has its index and before the grid deletes
            // it, so the label list stays matched to the remaining rows. The deletion is not
            // cancelled.
            _polWorkspace.Buffer_Destination[_polWorkspace.ActiveCycleIndex].getLabelList().RemoveAt(e.Row.Index);
        }
        private void dataGridView_AnaTab_VarisEditor_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // _HANDLE_TEXT records the text cell of the entered row, with an empty string when the
            // cell is null.
            if (dataGridView_AnaTab_VarisEditor.Rows[e.RowIndex].Cells[0].Value != null)
                _HANDLE_TEXT = dataGridView_AnaTab_VarisEditor.Rows[e.RowIndex].Cells[0].Value.ToString();
            else
                _HANDLE_TEXT = "";
        }
        //
        //
        //_______________________K O N T R O L   Ü N İ T E S İ _______________________
        //
        //
        private void checkBox_AnaTab_VarisEdit_KontrolUnit_CheckedChanged(object sender, EventArgs e)
        {
            // Any exception, for example from a null buffer, is swallowed and the refresh is
            // skipped.
            try
            {
                // When checked, cuAuto is set and the three manual control-unit boxes are locked.
                // When unchecked, the boxes are editable again and cuAuto is cleared.
                if (checkBox_AnaTab_VarisEdit_KontrolUnit.Checked)
                {
                    checkBox_AnaTab_VarisEdit_KontrolUnit.BackColor = Color.CadetBlue;
                    textBox_AnaTab_VarisEdit_KontrolUnit_1.Enabled = false;
                    textBox_AnaTab_VarisEdit_KontrolUnit_2.Enabled = false;
                    textBox_AnaTab_VarisEdit_KontrolUnit_3.Enabled = false;
                    _polWorkspace.Buffer_Destination.cuAuto = true;
                }
                else
                {
                    checkBox_AnaTab_VarisEdit_KontrolUnit.BackColor = SystemColors.ButtonFace;
                    textBox_AnaTab_VarisEdit_KontrolUnit_1.Enabled = true;
                    textBox_AnaTab_VarisEdit_KontrolUnit_2.Enabled = true;
                    textBox_AnaTab_VarisEdit_KontrolUnit_3.Enabled = true;
                    _polWorkspace.Buffer_Destination.cuAuto = false;
                }
                Refresh_VarisEditor();
            }
            catch { }
        }
        private void textBox_AnaTab_VarisEdit_KontrolUnit_1_TextChanged(object sender, EventArgs e)
        {
            // Each box writes its text into its own slot (0, 1 or 2) of the buffer's control-unit
            // strings. This only happens while a workspace exists and ActiveDestinationIndex is
            // not -1.
            if (_polWorkspace != null && _polWorkspace.ActiveDestinationIndex != -1)
            {
                _polWorkspace.Buffer_Destination.updateCuString(textBox_AnaTab_VarisEdit_KontrolUnit_1.Text, 0);
            }
        }
        private void textBox_AnaTab_VarisEdit_KontrolUnit_2_TextChanged(object sender, EventArgs e)
        {
            if (_polWorkspace != null && _polWorkspace.ActiveDestinationIndex != -1)
            {
                _polWorkspace.Buffer_Destination.updateCuString(textBox_AnaTab_VarisEdit_KontrolUnit_2.Text, 1);
            }
        }
        private void textBox_AnaTab_VarisEdit_KontrolUnit_3_TextChanged(object sender, EventArgs e)
        {
            if (_polWorkspace != null && _polWorkspace.ActiveDestinationIndex != -1)
            {
                _polWorkspace.Buffer_Destination.updateCuString(textBox_AnaTab_VarisEdit_KontrolUnit_3.Text, 2);
            }
        }

        //
        //
        //_____________________D I Ğ E R   K O N T R O L L E R _____________________________________________
        //
        //

        private void button_AnaTab_VarisEdit_SolDaya_Click(object sender, EventArgs e)
        {
            int cycleIndex = _polWorkspace.ActiveCycleIndex;
            // The label is the first selected grid row, because row and label indexes match. With
            // no selection GetFirstRow gives -1. Any exception from the lookup or alignment ends
            // the handler silently.
            int labelIndex = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            try
            {
                // The old selection region is unpainted before the label moves. The matrix is then
                // rebuilt and the screen repainted at the new position.
                UnPaintSelectionRegion();
                polLabel useThis = _polWorkspace.Buffer_Destination[cycleIndex].getLabel(labelIndex);
                useThis.alignLeft();
                // A label without animation always ends up with fixRight cleared after an
                // alignment.
                if (useThis.getAnimation() == _ANIMATION_NONE)
                    useThis.fixRight = false;
                UpdateScreenMatrix();
                // Left alignment changes only the X position, so only the X label is updated.
                label_AnaTab_VarisEdit_X.Text = useThis.getStartX().ToString();
                PaintScreen(false);
            }
            catch { }
        }
        private void button_AnaTab_VarisEdit_SagDaya_Click(object sender, EventArgs e)
        {
            // Same sequence as left alignment, but with right alignment and the ELDEVEX condition
            // below.
            int cycleIndex = _polWorkspace.ActiveCycleIndex;
            int labelIndex = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            try
            {
                UnPaintSelectionRegion();
                // For ELDEVEX, right alignment is applied only to labels without animation.
                if(_polWorkspace._PRODUCT_ID != Product.ELDEVEX || _polWorkspace.Buffer_Destination[cycleIndex].getLabel(labelIndex).getAnimation() == _ANIMATION_NONE)
                {
                    polLabel useThis = _polWorkspace.Buffer_Destination[cycleIndex].getLabel(labelIndex);
                    useThis.alignRight();
                    if (useThis.getAnimation() == _ANIMATION_NONE)
                        useThis.fixRight = false;
                    UpdateScreenMatrix();
                    label_AnaTab_VarisEdit_X.Text = useThis.getStartX().ToString();
                    PaintScreen(false);
                }
            }
            catch { }
        }
        private void button_AnaTab_VarisEdit_YukDaya_Click(object sender, EventArgs e)
        {
            // Top alignment changes the Y position, so the Y label is updated instead of X.
            int cycleIndex = _polWorkspace.ActiveCycleIndex;
            
            int labelIndex = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            try
            {
                UnPaintSelectionRegion();
                polLabel useThis = _polWorkspace.Buffer_Destination[cycleIndex].getLabel(labelIndex);
                useThis.alignTop();
                if (useThis.getAnimation() == _ANIMATION_NONE)
                    useThis.fixRight = false;
                UpdateScreenMatrix();
                label_AnaTab_VarisEdit_Y.Text = useThis.getStartY().ToString();
                PaintScreen(false);
            }
            catch { }
        }
        private void button_AnaTab_VarisEdit_AsgDaya_Click(object sender, EventArgs e)
        {
            // Bottom alignment is the mirror of top alignment and updates the Y label in the same
            // way.
            int cycleIndex = _polWorkspace.ActiveCycleIndex;
            
            int labelIndex = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            try
            {
                UnPaintSelectionRegion();
                polLabel useThis = _polWorkspace.Buffer_Destination[cycleIndex].getLabel(labelIndex);
                useThis.alignBottom();
                if (useThis.getAnimation() == _ANIMATION_NONE)
                    useThis.fixRight = false;
                UpdateScreenMatrix();
                label_AnaTab_VarisEdit_Y.Text = useThis.getStartY().ToString();
                PaintScreen(false);
            }
            catch { }
        }
        private void button_AnaTab_VarisEdit_Ort_Click(object sender, EventArgs e)
        {
            // Centering moves the label horizontally, so the X label is updated.
            int cycleIndex = _polWorkspace.ActiveCycleIndex;
            int labelIndex = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            try
            {
                UnPaintSelectionRegion();
                polLabel useThis = _polWorkspace.Buffer_Destination[cycleIndex].getLabel(labelIndex);
                useThis.alignCenter();
                if (useThis.getAnimation() == _ANIMATION_NONE)
                    useThis.fixRight = false;
                UpdateScreenMatrix();
                label_AnaTab_VarisEdit_X.Text = useThis.getStartX().ToString();
                PaintScreen(false);
            }
            catch { }
        }
        private void button_AnaTab_VarisEdit_Sol_Click(object sender, EventArgs e)
        {
            // Moves the selected label one step to the left. For example, X 5 becomes 4 and the
            // anchor becomes 4 as well.
            int cycleIndex = _polWorkspace.ActiveCycleIndex;
            int labelIndex = dataGridView_AnaTab_VarisEditor.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            try
            {
                polLabel useThis = _polWorkspace.Buffer_Destination[cycleIndex].getLabel(labelIndex);
                // At X 0 or less the handler returns before unpainting, so the label cannot move
                // past the left edge.
                if (useThis.getStartX() <= 0)
                    return;
                UnPaintSelectionRegion();
                // All three alignments are dropped before the move, and the anchor is set to the
                // new start X.
                useThis.freeLeft();
                useThis.freeRight();
                useThis.freeCenter();
                useThis.setStartX(useThis.getStartX() - 1);
                useThis.setAnchorX(useThis.getStartX());

                label_AnaTab_VarisEdit_X.Text = useThis.getStartX().ToString();
                if (useThis.getAnimation() == _ANIMATION_NONE)
                    useThis.fixRight = false;
                UpdateScreenMatrix();
                PaintScreen(false);
            }
            catch { }
        }
    }
}
