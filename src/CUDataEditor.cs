/*
 * Loads, edits and saves the per-slot control-unit text of a polDestination array. The constructor
 * deep-copies the caller's array into destinations. refreshDataGrid then shows one grid row for
 * each non-null slot among the first 1000, with the slot index in column 0 and the three text
 * fields in columns 1 to 3. The OK and save handlers write every row back into destinations
 * through updateCuString before they act. ReadPanel0 and WritePanel0 map slot i to the 32 bytes at
 * address i*32 of an Intel HEX file. LOCK_CELLCHANGED must be held around any programmatic grid
 * fill, or the change handler clears cuAuto on every slot it touches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace MivoTro
{
    public partial class CUDataEditor : Form
    {
        /// <summary>
        /// Working copy edited by this form; it is indexed by slot number, and the code reads slots
        /// 0 to 999, so it needs at least 1000 elements.
        /// </summary>
        public polDestination[] destinations;

        public CUDataEditor(polDestination[] destList)
        {
            // Filling the grid fires CellValueChanged for each cell, so the lock keeps that from
            // clearing cuAuto on every slot while the form opens.
            LOCK_CELLCHANGED = true;
            InitializeComponent();
            
            // The grid works on a copy, so edits stay out of the caller's array.
            destinations = DeepCopy<polDestination[]>(destList);

            refreshDataGrid();
            LOCK_CELLCHANGED = false;
        }

        /// <summary>
        /// Clones by serializing obj with BinaryFormatter into memory and deserializing it back.
        /// Any failure is swallowed, and a reference type then comes back as null.
        /// </summary>
        public static T DeepCopy<T>(T obj)
        {
            object retval = null;
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                try
                {               
                    bf.Serialize(ms, obj);
                    ms.Position = 0;
                    retval = (T)bf.Deserialize(ms);
                    
                }
                catch { }
                ms.Close();
            }
            return (T)retval;
        }

        /// <summary>
        /// Parses bare hex digits with no prefix, so "1F" gives 31; a non-hex string throws
        /// FormatException.
        /// </summary>
        internal static int ParseHexStringToInt(string input)
        {
            return Int32.Parse(input, System.Globalization.NumberStyles.AllowHexSpecifier);
        }
        /// <summary>
        /// Computes the Intel HEX checksum: it sums the byte pairs, keeps the low byte and takes
        /// the two's complement. For "0300300002337A" the sum is 0xE2, its complement is 0x1D, and
        /// adding one gives 0x1E. It returns -1 on bad hex, which can never match a parsed
        /// checksum.
        /// </summary>
        private static int CalcIntelHexLineCheckSum(string line)
        {
            try
            {
                int left_sum = 0;

                // An odd-length string gets a leading zero so that it splits into whole bytes.
                if ((line.Length % 2) != 0) line = "0" + line;

                for (int c = 0; c < line.Length; c += 2)
                {
                    left_sum += Int32.Parse(line.Substring(c, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                }
                left_sum %= 256;

                left_sum = (byte)~left_sum;
                // The second modulo is needed when the sum is 0: (byte)~0 is 255, and adding one
                // gives 256, which wraps back to 0.
                left_sum++;
                left_sum %= 256;
                return left_sum;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Save target; empty means none is chosen yet, so Kaydet asks for a path first.
        /// </summary>
        String fileName = "";
        /// <summary>
        /// While true, dataGridView1_CellValueChanged ignores changes made by code.
        /// </summary>
        private bool LOCK_CELLCHANGED = false;
        
        #region EVENTS

        /// <summary>
        /// Writes each row back into the slot named by its column 0 value (HatNo as field 0, Kalkis
        /// as 1, Varis as 2), with empty cells as "", then closes the dialog with OK.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                int adr = Convert.ToInt32(dataGridView1.Rows[i].Cells[0].Value);

                string str = "";
                if (dataGridView1.Rows[i].Cells[1].Value != null) str = dataGridView1.Rows[i].Cells[1].Value.ToString();
                destinations[adr].updateCuString(str, 0);

                str = dataGridView1.Rows[i].Cells[2].Value != null ? dataGridView1.Rows[i].Cells[2].Value.ToString() : "";
                destinations[adr].updateCuString(str, 1);

                str = dataGridView1.Rows[i].Cells[3].Value != null ? dataGridView1.Rows[i].Cells[3].Value.ToString() : "";
                destinations[adr].updateCuString(str, 2);
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void açToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.DefaultExt = "hex";
            ofd.Filter = "Panel0 Dosyası (*.hex)|*.hex";
            ofd.Multiselect = false;
            // ReadPanel0 fails or throws before it changes any slot, so a rejected file leaves
            // destinations as it was.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (!String.IsNullOrEmpty(ofd.FileName))
                {
                    // A file that is not a Panel 0 file is refused with a message, and the save
                    // target stays the file used before.
                    try
                    {
                        if (!ReadPanel0(ofd.FileName)) throw new Exception("Geçerli bir 'Panel 0' dosyası değil!");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "HATA");
                        return;
                    }
                    fileName = ofd.FileName;
                    // The loaded text is already marked non-automatic by ReadPanel0, so the lock
                    // only stops the refill from marking it again.
                    LOCK_CELLCHANGED = true;
                    refreshDataGrid();
                    LOCK_CELLCHANGED = false;
                }
            }     
        }

        public void refreshDataGrid()
        {
            // Rebuilds every row; column 0 keeps the slot index because rows skip null slots and
            // their row numbers do not match slot numbers.
            dataGridView1.Rows.Clear();

            for (int i = 0; i < 1000; i++)
            {
                if (destinations[i] != null)
                {
                    dataGridView1.Rows.Add();
                    int currRow = dataGridView1.Rows.Count - 1;
                    dataGridView1.Rows[currRow].Cells[0].Value = i;
                    dataGridView1.Rows[currRow].Cells[1].Value = destinations[i].getPartialCuString(0);
                    dataGridView1.Rows[currRow].Cells[2].Value = destinations[i].getPartialCuString(1);
                    dataGridView1.Rows[currRow].Cells[3].Value = destinations[i].getPartialCuString(2);                    
                }
            }
        }

        public bool ReadPanel0(string fName)
        {
            return ReadPanel0(fName, destinations);
        }

        /// <summary>
        /// The same read on any array of slots; the workspace runs it on its own.
        /// </summary>
        public static bool ReadPanel0(string fName, polDestination[] destinations)
        {
            // Maps each byte address to its byte. Add throws ArgumentException if a file gives the
            // same address twice.
            SortedDictionary<int, byte> data = new SortedDictionary<int, byte>();

            using (StreamReader sr = new StreamReader(fName))
            while (!sr.EndOfStream)
            {
                string line = sr.ReadLine();
                // Each record is ':' followed by LL AAAA TT, the data and CC. An empty line throws
                // here instead of returning false.
                if (line[0] != ':') return false;
                byte len = (byte)ParseHexStringToInt(line.Substring(1, 2));
                string data_part = line.Substring(9);
                // data_part starts after the type field and still holds the checksum, so its
                // length minus 2 must be twice LL. The record type is never checked: the end
                // record ":00000001FF" passes with length 0 and adds no bytes.
                if ((data_part.Length - 2) != len * 2) return false;
                // The checksum covers everything between ':' and the last two characters.
                int checksum_c = CalcIntelHexLineCheckSum(line.Substring(1, line.Length - 3));
                int checksum_r = ParseHexStringToInt(line.Substring(line.Length - 2));
                if (checksum_c != checksum_r) return false;
                int baseAddress = ParseHexStringToInt(line.Substring(3, 4));
                int str_start = 9;
                for (int i = 0; i < len; str_start += 2, i++)
                {
                    data.Add(baseAddress + i, (byte)ParseHexStringToInt(line.Substring(str_start, 2)));
                }
            }

            try
            {
                // A file whose byte at address 0 is 0x57 is refused. A file with no byte at
                // address 0 gets past this check, because the KeyNotFoundException is ignored.
                if (data[0] == 0x57) throw new Exception("Geçerli bir 'Panel 0' dosyası değil!");
            }
            catch (KeyNotFoundException)
            {
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            for (int i = 0; i < 1000; i++)
            {
                // Only the slot's first address, i*32, is checked, so its next 27 bytes must also
                // be in the file. Slot 3, for example, reads addresses 96 to 123.
                if (destinations[i] != null)
                    if (data.ContainsKey(i * 32))
                    {
                        destinations[i].cuAuto = false;

                        string neStr = "";
                        // Bytes 0-3 make field 0. Each byte becomes a char, goes through
                        // MainForm.unicode_windows_1254, and loses any trailing NULs, so zero
                        // padding drops out.
                        for (int k = 0; k < 4; k++) neStr += MainForm.unicode_windows_1254(((char)data[(i * 32) + k]).ToString()).TrimEnd('\0');
                        // A field that is all zeros becomes spaces of the field's width: 4 here
                        // and 12 below.
                        if (neStr == "") neStr = "    ";
                            destinations[i].updateCuString(neStr, 0);

                        neStr = "";
                        // Bytes 4-15 make field 1.
                        for (int k = 4; k < 16; k++) neStr += MainForm.unicode_windows_1254(((char)data[(i * 32) + k]).ToString()).TrimEnd('\0');
                        if (neStr == "") neStr = "            ";
                            destinations[i].updateCuString(neStr, 1);

                        neStr = "";
                        // Bytes 16-27 make field 2; bytes 28-31 are not read.
                        for (int k = 16; k < 28; k++) neStr += MainForm.unicode_windows_1254(((char)data[(i * 32) + k]).ToString()).TrimEnd('\0');
                        if (neStr == "") neStr = "            ";
                            destinations[i].updateCuString(neStr, 2);
                    }
            }

            return true;
        }

        private void kaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Even if the dialog is cancelled, the grid is still written into destinations below;
            // only the file write is skipped.
            if (String.IsNullOrEmpty(fileName))
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Intel HEX files | *.hex";
                sfd.DefaultExt = "hex";
                sfd.Title = "Lütfen \"Panel 0\" dosyasının kaydedileceği konumu seçiniz..";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    if (!String.IsNullOrEmpty(sfd.FileName))
                    {
                        fileName = sfd.FileName;
                    }
                }
            }

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                int adr = Convert.ToInt32(dataGridView1.Rows[i].Cells[0].Value);

                string str = "";
                if (dataGridView1.Rows[i].Cells[1].Value != null) str = dataGridView1.Rows[i].Cells[1].Value.ToString();
                destinations[adr].updateCuString(str, 0);

                str = dataGridView1.Rows[i].Cells[2].Value != null ? dataGridView1.Rows[i].Cells[2].Value.ToString() : "";
                destinations[adr].updateCuString(str, 1);

                str = dataGridView1.Rows[i].Cells[3].Value != null ? dataGridView1.Rows[i].Cells[3].Value.ToString() : "";
                destinations[adr].updateCuString(str, 2);
            }

            if (String.IsNullOrEmpty(fileName)) return;

            WritePanel0(fileName);
        }

        public void WritePanel0(string fName)
        {
            WritePanel0(fName, destinations);
        }

        /// <summary>
        /// The same write from any array of slots; the workspace runs it on its own.
        /// </summary>
        public static void WritePanel0(string fName, polDestination[] destinations)
        {
            SortedDictionary<int, byte> data = new SortedDictionary<int, byte>();

            for (int i = 0; i < 1000; i++)
            {
                if (destinations[i] != null)
                {
                    string clo = destinations[i].getCuString();

                    // Pads the combined string to 32 characters so the three Substring calls below
                    // stay in range. Longer strings are not padded.
                    int pad = 32 - clo.Length;
                    for (int k = 0; k < pad; k++)
                    {
                        clo += " ";
                    }

                    // Each field is trimmed on both sides, so "  AB" is stored as A, B, 0, 0:
                    // leading spaces are dropped and the text shifts left.
                    string cloLine1 = clo.Substring(0, 4).Trim();
                    string cloLine2 = clo.Substring(4, 12).Trim();
                    string cloLine3 = clo.Substring(16, 12).Trim();

                    clo = clo.Trim();
                    // A slot whose text is all blank is written as 32 zero bytes.
                    if (!String.IsNullOrEmpty(clo))
                    {
                        // Substring throws once k runs past the trimmed text, and the catch fills
                        // that position with 0, so short fields end in zero bytes.
                        for (int k = 0; k < 4; k++) try
                            {
                                data.Add((i * 32) + k, MainForm.windows_1254_unicode_CharToByte(cloLine1.Substring(k, 1)));
                            }
                            catch { data.Add((i * 32) + k, 0); }

                        for (int k = 0; k < 12; k++) try
                            {
                                data.Add((i * 32) + k + 4, MainForm.windows_1254_unicode_CharToByte(cloLine2.Substring(k, 1)));
                            }
                            catch { data.Add((i * 32) + k + 4, 0); }

                        for (int k = 0; k < 12; k++) try
                            {
                                data.Add((i * 32) + k + 16, MainForm.windows_1254_unicode_CharToByte(cloLine3.Substring(k, 1)));
                            }
                            catch { data.Add((i * 32) + k + 16, 0); }

                        // Bytes 28-31 of every slot are always zero.
                        for (int k = 0; k < 4; k++)
                            data.Add((i * 32) + k + 28, 0x00);
                    }
                    else for (int k = 0; k < 32; k++)
                            data.Add((i * 32) + k, 0x00);
                }
            }

            string tempLine = "";

            StreamWriter o = new StreamWriter(fName);

            // Keys come in sorted order, and each non-null slot adds exactly 32 consecutive
            // addresses. So every 64 hex characters form one 32-byte record starting at the slot's
            // first address, and null slots leave gaps.
            foreach (KeyValuePair<int, byte> item in data)
            {
                try { tempLine += string.Format("{0:X2}", item.Value); }
                catch { tempLine += "FF"; }

                if (tempLine.Length == 64)
                {
                    // The record has just reached 32 bytes, so its start address is the current
                    // key minus 31. For slot 3 the current key is 127 and the start is 96. The
                    // highest start, 999*32 = 31968, fits in the 16-bit address field.
                    int address = item.Key - 31;
                    
                    tempLine = PrepareHexLineFormat(tempLine, address);
                    o.WriteLine(tempLine);
                    tempLine = "";
                }                
            }
            
            // Standard Intel HEX end-of-file record.
            o.WriteLine(":00000001FF");
            o.Close();
        }

        /// <summary>
        /// Adds the byte count, the big-endian 16-bit address and record type 00 in front, then
        /// appends the checksum from MainForm._CalcIntelHexLineCheckSum. For 64 hex characters at
        /// address 96, the line starts ":20006000". Addresses above 65535 wrap, because each byte
        /// is cast.
        /// </summary>
        internal static string PrepareHexLineFormat(string lineStr, int adrInt) //example output: :0A0146001D476877822004040404FF
        {
            lineStr = string.Format("{0:X2}", lineStr.Length / 2) + string.Format("{0:X2}", (byte)(adrInt / 256)) + string.Format("{0:X2}", (byte)(adrInt % 256)) + "00" + lineStr;
            return ":" + lineStr + MainForm._CalcIntelHexLineCheckSum(lineStr);
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A user edit marks that slot as hand-written, so its text is no longer generated
            // automatically.
            if (!LOCK_CELLCHANGED)
            {
                int adr = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value);
                destinations[adr].cuAuto = false;
            }
        }

        /// <summary>
        /// Writes the grid into destinations as Kaydet does. Setting DialogResult closes the form
        /// when it is shown modally.
        /// </summary>
        private void button_Ok_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                int adr = Convert.ToInt32(dataGridView1.Rows[i].Cells[0].Value);

                string str = "";
                if (dataGridView1.Rows[i].Cells[1].Value != null) str = dataGridView1.Rows[i].Cells[1].Value.ToString();
                destinations[adr].updateCuString(str, 0);

                str = dataGridView1.Rows[i].Cells[2].Value != null ? dataGridView1.Rows[i].Cells[2].Value.ToString() : "";
                destinations[adr].updateCuString(str, 1);

                str = dataGridView1.Rows[i].Cells[3].Value != null ? dataGridView1.Rows[i].Cells[3].Value.ToString() : "";
                destinations[adr].updateCuString(str, 2);
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Asks for a path every time. If the dialog is cancelled, the previous fileName is kept,
        /// and the grid is still written to that file if one was set.
        /// </summary>
        private void farklıKaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Intel HEX files | *.hex";
            sfd.DefaultExt = "hex";
            sfd.Title = "Lütfen \"Panel 0\" dosyasının kaydedileceği konumu seçiniz..";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (!String.IsNullOrEmpty(sfd.FileName))
                {
                    fileName = sfd.FileName;
                }
            }

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                int adr = Convert.ToInt32(dataGridView1.Rows[i].Cells[0].Value);

                string str = "";
                if (dataGridView1.Rows[i].Cells[1].Value != null) str = dataGridView1.Rows[i].Cells[1].Value.ToString();
                destinations[adr].updateCuString(str, 0);

                str = dataGridView1.Rows[i].Cells[2].Value != null ? dataGridView1.Rows[i].Cells[2].Value.ToString() : "";
                destinations[adr].updateCuString(str, 1);

                str = dataGridView1.Rows[i].Cells[3].Value != null ? dataGridView1.Rows[i].Cells[3].Value.ToString() : "";
                destinations[adr].updateCuString(str, 2);
            }

            if (String.IsNullOrEmpty(fileName)) return;

            WritePanel0(fileName);            
        }
        #endregion
    }
}
