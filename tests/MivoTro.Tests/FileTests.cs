/*
 * Round-trips workspaces and parts of them through the program's file commands, and checks that
 * bad files are refused without changing anything. Fill builds a workspace with many kinds of
 * content, and a menu handler writes it to a temp file chosen through Pick. After the matching
 * read command, AssertAlike compares every field of a deep copy taken before the save with what
 * was read back. The class owns the temp paths made by NewPath and deletes them in Dispose, which
 * xUnit calls after each test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MivoTro.Tests
{
    public class FileTests : IDisposable
    {
        /// <summary>
        /// Every path handed out by NewPath is recorded here so Dispose can remove it even when an
        /// assertion fails partway through a test.
        /// </summary>
        private readonly List<string> made = new List<string>();

        public void Dispose()
        {
            // File.Delete does nothing for a path that was never written, so unused paths cause no
            // error.
            foreach (string path in made) File.Delete(path);
        }

        /// <summary>
        /// Answers a Mono file dialog: types the path into its file name box and presses Open / Save.
        /// </summary>
        private static Action<Form> Pick(string path)
        {
            return dialog =>
            {
                // The dialog form's "owner" field holds the file dialog object, and the helper
                // drives that object's file name box and button.
                object fileDialog = FormDriver.Get<object>(dialog, "owner");
                FormDriver.Get<ComboBox>(fileDialog, "fileNameComboBox").Text = path;
                FormDriver.Get<Button>(fileDialog, "openSaveButton").PerformClick();
            };
        }

        private string NewPath(string ext)
        {
            // "N" formats the GUID as 32 hex digits without hyphens, giving each test its own file
            // name in the temp folder.
            string path = Path.Combine(Path.GetTempPath(), "mivotro-" + Guid.NewGuid().ToString("N") + "." + ext);
            made.Add(path);
            return path;
        }

        /// <summary>
        /// Asserts that every field holds the same value, down through objects and collections.
        /// </summary>
        private static void AssertAlike(object expected, object actual, string path = "")
        {
            // Strings are caught here before the IEnumerable check, so they are not compared
            // character by character. Enums and other structs fall through and are compared field
            // by field, an enum through its single value field.
            if (expected == null || actual == null || expected is string || expected.GetType().IsPrimitive)
            {
                Assert.True(Equals(expected, actual), path + ": " + expected + " / " + actual);
                return;
            }
            Assert.Equal(expected.GetType(), actual.GetType());
            // Collections, dictionaries included, are compared by position in enumeration order,
            // and the path grows by index, as in "[3][1]".
            if (expected is IEnumerable)
            {
                object[] x = ((IEnumerable)expected).Cast<object>().ToArray();
                object[] y = ((IEnumerable)actual).Cast<object>().ToArray();
                Assert.True(x.Length == y.Length, path + ": count");
                for (int i = 0; i < x.Length; i++) AssertAlike(x[i], y[i], path + "[" + i + "]");
                return;
            }
            // Public and private instance fields are read by reflection, so static fields, and
            // properties with no backing field, are not compared.
            foreach (FieldInfo f in expected.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                AssertAlike(f.GetValue(expected), f.GetValue(actual), path + "." + f.Name);
            }
        }

        private static object[] Whole(polWorkspace ws)
        {
            // This is everything a full workspace save must bring back; the screen matrices are
            // left out here and are checked by size instead.
            return new object[] { ws.Settings, ws._PRODUCT_ID, ws.VersionInfo, ws.getFontBundle(), ws.getDestinationList(), ws.departureTime };
        }

        /// <summary>
        /// A glyph with its limits and a pattern that differs by rows and by columns.
        /// </summary>
        private static void Draw(polCharacter chr, int limX, int limY)
        {
            chr.setLimX((short)limX);
            chr.setLimY((short)limY);
            // Each row 0 to limX lights column i*3 mod (limY+1), and then the far corner is lit.
            // With limX 6 and limY 4 the columns are 0, 3, 1, 4, 2, 0 and 3, followed by [6, 4].
            for (int i = 0; i <= limX; i++) chr[i, i * 3 % (limY + 1)] = true;
            chr[limX, limY] = true;
        }

        /// <summary>
        /// Settings; glyphs in fonts 2 and 15, and full glyphs in fonts 4-7 so that the image
        /// passes 64 KiB; destinations 3 and 12 with text, symbol and scrolling labels, an inverted
        /// cycle and typed control unit fields; a departure time.
        /// </summary>
        private static polWorkspace Fill(MainForm form, int product)
        {
            FormDriver.AddDestination(form, "3");
            FormDriver.AddDestination(form, "12");
            polWorkspace ws = FormDriver.Workspace(form);
            // Product and version are written both into the settings and onto the workspace,
            // because Whole compares both.
            ws.Settings = new polSettings { Width = 120, Height = 24, CycleDelay = 30, AnimationDelay = 0.08f, AnimationSpace = 2, ProductId = product, VersionInfo = "Sürüm 2" };
            ws._PRODUCT_ID = product;
            ws.VersionInfo = "Sürüm 2";
            // newScreenMatrices is called through FormDriver so that the screen matrices take the
            // new 120 x 24 size, which the round trip checks later.
            FormDriver.Call(ws, "newScreenMatrices");

            polFontBundle b = ws.getFontBundle();
            SortedDictionary<byte, byte> t = b.getFontTable();
            // 160 glyphs of 32 x 32 in each of fonts 4 to 7 make the data large enough to need
            // addresses above 64 KiB.
            for (int f = 4; f < 8; f++)
                for (int c = 0; c < 160; c++) Draw(b[f][c], 31, 31);
            Draw(b[2][33], 6, 4);
            Draw(b[2][112], 9, 5);
            Draw(b[15][144], 12, 10);
            b[2].isActive = b[15].isActive = true;

            ws[3][0].addLabel(new polLabel(2, 1, 1, "AĞ", b[2], 2, t));
            polLabel symbol = new polLabel(240, b[15], t);
            symbol.setAnchorX(40);
            symbol.alignRight();
            symbol.alignBottom();
            ws[3][0].addLabel(symbol);
            polCycle inverted = new polCycle();
            inverted.isInverted = true;
            // Destination 3 gets a second, inverted cycle. Its scrolling label has a fixed right
            // edge at 100 and a start already moved to -5, so this scroll position must survive
            // the round trip too.
            polLabel scrolling = new polLabel(0, 0, 2, "KAYAN Şişli", b[2], 2, t);
            scrolling.setAnimation(1);
            scrolling.fixRight = true;
            scrolling.setAnchorRight(100);
            scrolling.setStartX(-5);
            inverted.addLabel(scrolling);
            ws[3].addCycle(inverted);
            ws[3].cuAuto = false;
            ws[3].createCuString("12", "MERKEZ", "GAR");

            // Destination 12 has a centered text label and an empty second cycle, and the
            // departure time has a label in font 5.
            ws[12][0].addLabel(new polLabel("A A", b[2], 2, t));
            ws[12][0].getLabel(0).alignCenter();
            ws[12].addCycle(new polCycle());
            ws.departureTime[0].addLabel(new polLabel("12:30", b[5], 5, t));
            return ws;
        }

        [Theory]
        [InlineData(1)]
        [InlineData(0)]
        public void FarkliKaydetThenYeniThenAcBringsTheWholeWorkspaceBack(int product)
        {
            string path = NewPath("hex");
            using (MainForm form = FormDriver.NewWorkspace())
            {
                polWorkspace saved = Fill(form, product);
                // The deep copy is taken before saving, so later changes to this workspace cannot
                // alter the expected values.
                object[] before = MainForm.DeepCopy(Whole(saved));
                using (new Modal(Pick(path))) FormDriver.Call(form, "farkliKaydetToolStripMenuItem_Click");
                // ":02000004" is the Intel HEX extended linear address record, which the file
                // needs once its data runs past the first 64 KiB.
                Assert.Contains(":02000004", File.ReadAllText(path));

                // A change after the save is asked about before Yeni drops it.
                FormDriver.AddDestination(form, "21");
                Modal answers;
                // Adding destination 21 marks the workspace changed, so Yeni asks exactly once;
                // answering No drops the change, and the new workspace has no destination 3.
                using (answers = new Modal(DialogResult.No)) FormDriver.Call(form, "yeniToolStripMenuItem_Click");
                Assert.Single(answers.Texts);
                Assert.Null(FormDriver.Workspace(form)[3]);
                using (new Modal(Pick(path))) FormDriver.Call(form, "acToolStripMenuItem_Click");

                polWorkspace opened = FormDriver.Workspace(form);
                AssertAlike(before, Whole(opened));
                // The matrix sizes come back from the loaded settings, 120 wide and 24 high, for
                // the current and the old matrix alike.
                Assert.Equal(120, opened._polScreenMatrix.GetLength(0));
                Assert.Equal(24, opened._polScreenMatrix_old.GetLength(1));
                MainForm._WorkspaceChanged = false;
            }
        }

        [Fact]
        public void VarisListesiOlarakKaydetThenOkuRestoresAndEkleTakesOnlyItsRange()
        {
            string vrs = NewPath("vrs");
            using (MainForm form = FormDriver.NewWorkspace())
            {
                polWorkspace ws = Fill(form, 1);
                polDestination[] before = MainForm.DeepCopy(ws.getDestinationList());
                // A Varış listesi file holds only the destinations, so only the destination list
                // is compared.
                using (new Modal(Pick(vrs))) FormDriver.Call(form, "farkliKaydetToolStripMenuItem_VarisEdit_Click");

                ws[3].createCuString("99", "", "");
                ws[12].addCycle(new polCycle());
                // The answers go in the order the dialogs appear: Yes first, then the file pick.
                using (new Modal(DialogResult.Yes, Pick(vrs))) FormDriver.Call(form, "okuToolStripMenuItem_VarisEdit_Click");
                ws = FormDriver.Workspace(form);
                AssertAlike(before, ws.getDestinationList());

                ws[3].createCuString("99", "", "");
                ws[12].createCuString("99", "", "");
                Action<Form> range = dialog =>
                {
                    FormDriver.Get<NumericUpDown>(dialog, "numeric_StartIndex").Value = 10;
                    FormDriver.Get<NumericUpDown>(dialog, "numeric_EndIndex").Value = 20;
                    FormDriver.Get<Button>(dialog, "button_OK").PerformClick();
                };
                // With the range 10 to 20, only destination 12 is taken from the file; destination
                // 3 lies outside the range and keeps its "99" field.
                using (new Modal(range, DialogResult.Yes, Pick(vrs))) FormDriver.Call(form, "ekleToolStripMenuItem_VarisEdit_Click");
                Assert.Equal("99  ", ws[3].getPartialCuString(0));
                AssertAlike(before[12], ws[12]);
                MainForm._WorkspaceChanged = false;
            }
        }

        [Fact]
        public void DisaAktarThenIceAktarRestoresAndAVrsFileIsRefused()
        {
            string txt = NewPath("txt");
            string vrs = NewPath("vrs");
            using (MainForm form = FormDriver.NewWorkspace())
            {
                polWorkspace ws = Fill(form, 1);
                polDestination[] before = MainForm.DeepCopy(ws.getDestinationList());
                using (new Modal(Pick(txt))) FormDriver.Call(form, "dışaAktarVarışListesiToolStripMenuItem_Click");
                // The same destinations are also written in the Varış listesi format, to be
                // offered to İçe Aktar below.
                ws.saveCILToFile(vrs);

                ws[3].createCuString("99", "", "");
                using (new Modal(DialogResult.Yes, Pick(txt))) FormDriver.Call(form, "içeAktarVarışListesiToolStripMenuItem_Click");
                AssertAlike(before, FormDriver.Workspace(form).getDestinationList());

                Modal answers;
                // The answers are Yes, then the .vrs file, then OK for the refusal, whose text is
                // the last one collected; the list stays as the first import left it.
                using (answers = new Modal(DialogResult.Yes, Pick(vrs), DialogResult.OK)) FormDriver.Call(form, "içeAktarVarışListesiToolStripMenuItem_Click");
                Assert.Contains("Geçerli bir varış listesi dosyası değil", answers.Texts.Last());
                AssertAlike(before, FormDriver.Workspace(form).getDestinationList());
                MainForm._WorkspaceChanged = false;
            }
        }

        [Fact]
        public void OkuEkleAndIceAktarMayLeaveNoDestination()
        {
            string empty = NewPath("vrs");
            string vrs = NewPath("vrs");
            string txt = NewPath("txt");
            // One Varış listesi file holding only its first line and one empty text file, neither
            // of them holding any destination.
            File.WriteAllLines(empty, new[] { MainForm.PROGRAM_DEST_VERSION_STR });
            File.WriteAllText(txt, "");
            using (MainForm form = FormDriver.NewWorkspace())
            {
                ComboBox destinations = FormDriver.Get<ComboBox>(form, "comboBox_AnaTab_VarisEdit_Varis");
                FormDriver.AddDestination(form, "3");
                FormDriver.Workspace(form).saveCILToFile(vrs);
                // Oku of the empty file replaces the list, leaving the combo box with no items.
                using (new Modal(DialogResult.Yes, Pick(empty))) FormDriver.Call(form, "okuToolStripMenuItem_VarisEdit_Click");
                Assert.Empty(destinations.Items);

                Action<Form> range = dialog =>
                {
                    FormDriver.Get<NumericUpDown>(dialog, "numeric_StartIndex").Value = 100;
                    FormDriver.Get<NumericUpDown>(dialog, "numeric_EndIndex").Value = 200;
                    FormDriver.Get<Button>(dialog, "button_OK").PerformClick();
                };
                // The file holds only destination 3, which lies outside 100-200, so Ekle adds
                // nothing.
                using (new Modal(range, DialogResult.Yes, Pick(vrs))) FormDriver.Call(form, "ekleToolStripMenuItem_VarisEdit_Click");
                Assert.Empty(destinations.Items);

                FormDriver.AddDestination(form, "3");
                // İçe Aktar of the empty text file clears even the destination 3 added just
                // before, leaving every slot null.
                using (new Modal(DialogResult.Yes, Pick(txt))) FormDriver.Call(form, "içeAktarVarışListesiToolStripMenuItem_Click");
                Assert.Empty(destinations.Items);
                Assert.All(FormDriver.Workspace(form).getDestinationList(), Assert.Null);
                MainForm._WorkspaceChanged = false;
            }
        }

        [Fact]
        public void VeriKaydetWritesEachDestinationsBlockAndVeriOkuRestoresItAsTypedFields()
        {
            string hex = NewPath("hex");
            using (MainForm form = FormDriver.NewWorkspace())
            {
                FormDriver.AddDestination(form, "3");
                FormDriver.AddDestination(form, "12");
                polWorkspace ws = FormDriver.Workspace(form);
                ws[3].createCuString("12", "MERKEZ", "GAR");
                // cuAuto is on, yet the block written holds the typed fields, because destination
                // 3 has no labels to draw from.
                ws[3].cuAuto = true;
                using (new Modal(Pick(hex))) FormDriver.Call(form, "kontrolUnitesiYazToolStripMenuItem_VarisEdit_Click");
                // Destination 3's block at 3 * 32 = 0x60: "12", "MERKEZ", "GAR", NUL-padded.
                Assert.Contains(File.ReadAllLines(hex), line => line.StartsWith(":20006000" + "31320000" + "4D45524B455A000000000000" + "474152000000000000000000" + "00000000"));

                ws[3].createCuString("99", "X", "Y");
                using (new Modal(Pick(hex))) FormDriver.Call(form, "kontrolUnitesiOkuToolStripMenuItem_VarisEdit_Click");
                // Reading replaces the "99" fields with the padded 4, 12 and 12 character ones and
                // turns cuAuto off.
                Assert.Equal("12  MERKEZ      GAR         ", ws[3].getCuString());
                Assert.False(ws[3].cuAuto);

                // CUDataEditor's ReadPanel0 reads the same file, returns true, and refills
                // destination 3's cleared fields.
                CUDataEditor editor = new CUDataEditor(ws.getDestinationList());
                editor.destinations[3].createCuString("", "", "");
                Assert.True(editor.ReadPanel0(hex));
                Assert.Equal("12  MERKEZ      GAR         ", editor.destinations[3].getCuString());
                MainForm._WorkspaceChanged = false;
            }
        }

        [Fact]
        public void DosyayaKaydetWritesTheMessagesAndAyarlarOpensThemAtTheirPositions()
        {
            string msg = NewPath("msg");
            using (MainForm form = FormDriver.NewWorkspace())
            {
                polWorkspace ws = Fill(form, 1);
                // The null at position 1 is a gap that the file must carry.
                ws.messageList = new List<polDestination> { ws[3], null, ws[12] };
                using (new Modal(Pick(msg))) FormDriver.Call(form, "button_mesList_save_Click");

                ws.messageList = new List<polDestination>();
                Action<Form> fromFile = settings =>
                {
                    FormDriver.Get<RadioButton>(settings, "radioButton_MessageFile").Checked = true;
                    FormDriver.Get<Button>(settings, "button_OK").PerformClick();
                };
                // Ayarlar is answered by choosing the message file option and pressing OK, then by
                // the file pick.
                using (new Modal(fromFile, Pick(msg))) FormDriver.Call(form, "ayarlarToolStripMenuItem_Click");
                // The reader sets each message's index to its position, as the list had them.
                ws[3].setIndex(0);
                ws[12].setIndex(2);
                AssertAlike(new List<polDestination> { ws[3], null, ws[12] }, ws.messageList);
                // Only the filled positions are listed, as 000 and 002.
                Assert.Equal(new[] { "000", "002" }, FormDriver.Get<ComboBox>(form, "comboBox_AnaTab_VarisEdit_Varis").Items.Cast<string>());
                MainForm._WorkspaceChanged = false;
            }
        }

        [Fact]
        public void AFntFileGivesItsGlyphsToFontCopyFormAndAnotherFirstLineIsRefused()
        {
            string fnt = NewPath("fnt");
            string bad = NewPath("fnt");
            polFontBundle source = new polFontBundle();
            // A single glyph of 18 rows by 9 columns, in font 3 at slot 40.
            Draw(source[3][40], 17, 8);
            List<byte> data = new List<byte>();
            source.writeFonts(data, false);
            using (StreamWriter w = new StreamWriter(fnt))
            {
                w.WriteLine(MainForm.PROGRAM_FONT_VERSION_STR);
                // writeIntelHex is a workspace method called through FormDriver; the font version
                // line is written first, then the HEX records.
                FormDriver.Call(new polWorkspace(), "writeIntelHex", w, data);
            }
            // The same records, but under the destination version line.
            File.WriteAllLines(bad, new[] { MainForm.PROGRAM_DEST_VERSION_STR }.Concat(File.ReadAllLines(fnt).Skip(1)));

            using (FontCopyForm copyForm = new FontCopyForm())
            {
                copyForm.setFontBundle(new polFontBundle());
                copyForm.Show();
                // Checking the file source radio button opens the file dialog straight away, so
                // the Modal must already be in place around the assignment.
                using (new Modal(Pick(fnt))) FormDriver.Get<RadioButton>(copyForm, "radioButton_FS_File").Checked = true;
                polFontBundle read = FormDriver.Get<polFontBundle>(copyForm, "_sourceBundle");
                AssertAlike(source, read);

                // The refused parse returns false and leaves the bundle that was read before
                // unchanged.
                Assert.False(read.parseFromFile(bad));
                AssertAlike(source, read);
            }
        }

        [Fact]
        public void BadFilesAreRefusedAndChangeNothing()
        {
            string hex = NewPath("hex");
            string panel0 = NewPath("hex");
            string txt = NewPath("txt");
            string vrs = NewPath("vrs");
            using (MainForm form = FormDriver.NewWorkspace())
            {
                polWorkspace ws = Fill(form, 1);
                ws.saveToFile(hex);
                ws.WritePanel0(panel0);
                ws.saveDestinationList(txt);
                polDestination three = ws[3];
                MainForm._WorkspaceChanged = false;
                string[] lines = File.ReadAllLines(hex);

                // A Panel 0 file or a text file opened as a workspace: the message, and the same workspace.
                foreach (string path in new[] { panel0, txt })
                {
                    Modal answers;
                    // Both files are refused with the same message, and the form keeps the very
                    // same workspace object.
                    using (answers = new Modal(Pick(path), DialogResult.OK)) FormDriver.Call(form, "acToolStripMenuItem_Click");
                    Assert.Contains("Geçerli bir panel", answers.Texts.Single());
                    Assert.Same(ws, FormDriver.Workspace(form));
                }

                // A data byte changed without its checksum.
                lines[1] = lines[1].Substring(0, 9) + (lines[1][9] == '0' ? '1' : '0') + lines[1].Substring(10);
                File.WriteAllLines(hex, lines);
                Assert.False(new polWorkspace().parseFromFile(hex));

                // The same file as Panel 0, through Veri Oku and through the Editör's Aç: the
                // message, and the Editör keeps no save target.
                Modal refused;
                // A workspace file read as Panel 0 data is refused with a message naming Panel 0.
                using (refused = new Modal(Pick(hex), DialogResult.OK)) FormDriver.Call(form, "kontrolUnitesiOkuToolStripMenuItem_VarisEdit_Click");
                Assert.Contains("Panel 0", refused.Texts.Single());
                using (CUDataEditor editor = new CUDataEditor(ws.getDestinationList()))
                {
                    editor.Show();
                    using (refused = new Modal(Pick(hex), DialogResult.OK)) FormDriver.Call(editor, "açToolStripMenuItem_Click");
                    Assert.Contains("Panel 0", refused.Texts.Single());
                    Assert.Equal("", FormDriver.Get<string>(editor, "fileName"));
                }

                // Another first line, a line that is no record, a slot outside 0-999.
                string d3 = "D\t3\t1\t" + new string(' ', 28);
                Assert.False(ws.parseCILFile(txt));
                foreach (string record in new[] { "X", "D\t1000\t1\t" + new string(' ', 28) })
                {
                    File.WriteAllLines(vrs, new[] { MainForm.PROGRAM_DEST_VERSION_STR, d3, record });
                    Assert.False(ws.parseCILFile(vrs));
                }
                // Even with a good record for 3 ahead of the bad one, the failed parses leave the
                // same destination object in slot 3.
                Assert.Same(three, ws[3]);
                MainForm._WorkspaceChanged = false;
            }
        }
    }
}
