/*
 * Exercises the Varış Editörü through its event handlers: adding destinations, typing labels,
 * moving and aligning them, building cycles, playing them on timers, scrolling labels and symbol
 * labels. Block draws glyphs straight into every font so that each glyph's width is known.
 * LitColumns then reads row 0 of the preview's screen matrix to check where each glyph landed.
 * Edits go into the workspace's edit buffer and its active cycle, and Kaydet copies them into the
 * stored destination, which several tests check separately.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MivoTro.Tests
{
    public class EditorTests
    {
        private static DataGridView Grid(MainForm form)
        {
            return FormDriver.Get<DataGridView>(form, "dataGridView_AnaTab_VarisEditor");
        }

        /// <summary>
        /// Makes the glyph at a slot a filled block of rows x cols LEDs, in every font.
        /// </summary>
        private static void Block(polWorkspace ws, int slot, int rows, int cols)
        {
            // Rows take the first index and columns the second, so LimX is the last row and LimY
            // the last column; Block(ws, slot, 3, 2) gives a glyph 3 rows high and 2 columns wide.
            foreach (polFont font in ws.getFontBundle().fontList)
            {
                polCharacter c = font[slot];
                for (int r = 0; r < rows; r++)
                    for (int k = 0; k < cols; k++)
                        c[r, k] = true;
                c.setLimX((short)(rows - 1));
                c.setLimY((short)(cols - 1));
            }
        }

        /// <summary>
        /// Dosya > Yeni, the Varış Editörü tab, and destination 5 added through the Ekle panel.
        /// </summary>
        private static MainForm EditorWithDestination5()
        {
            MainForm form = FormDriver.NewWorkspace();
            FormDriver.Get<TabControl>(form, "tabControl_AnaTab").SelectedIndex = 1;
            // The Ekle panel is opened first, and destination 5 is added through it.
            FormDriver.Call(form, "button_AnaTab_VarisEdit_VarisEkle_Goster_Click");
            FormDriver.AddDestination(form, "5");
            return form;
        }

        private static int[] LitColumns(polWorkspace ws)
        {
            // Only row 0 is read, so a label moved off the top row shows no lit columns; any
            // nonzero value counts, including the 2 used for lit cells of an inverted cycle.
            return Enumerable.Range(0, ws.Settings.Width).Where(x => ws._polScreenMatrix[x, 0] != 0).ToArray();
        }

        private static polLabel Label(polWorkspace ws, int index)
        {
            // Reads from the edit buffer's active cycle rather than the stored destination, so it
            // sees edits before Kaydet.
            return ws.Buffer_Destination[ws.ActiveCycleIndex].getLabel(index);
        }

        [Fact]
        public void AddingADestinationTakesANewNumberAndRefusesOthersWithAMessage()
        {
            using (MainForm form = EditorWithDestination5())
            {
                polWorkspace ws = FormDriver.Workspace(form);
                ComboBox destinations = FormDriver.Get<ComboBox>(form, "comboBox_AnaTab_VarisEdit_Varis");
                Assert.NotNull(ws[5]);
                Assert.Equal(new object[] { "005" }, destinations.Items.Cast<object>());

                Modal answers;
                // One OK per refusal: "abc" and "1000" fall outside 0-999, and "5" already exists.
                // The three collected texts and the single remaining item show that each attempt
                // failed with exactly one message.
                using (answers = new Modal(DialogResult.OK, DialogResult.OK, DialogResult.OK))
                {
                    FormDriver.AddDestination(form, "abc");
                    FormDriver.AddDestination(form, "5");
                    FormDriver.AddDestination(form, "1000");
                }
                Assert.Equal(3, answers.Texts.Count);
                Assert.Contains("0-999", answers.Texts[0]);
                Assert.Contains("zaten mevcut", answers.Texts[1]);
                Assert.Contains("0-999", answers.Texts[2]);
                Assert.Single(destinations.Items);
            }
        }

        [Fact]
        public void TypedTextBecomesALabelShownOnThePreviewAndFollowsLaterTyping()
        {
            using (MainForm form = EditorWithDestination5())
            {
                polWorkspace ws = FormDriver.Workspace(form);
                // Glyph widths here are A 2 columns, B 3 and Ş 1; with a one-column gap between
                // characters, "AB" lights columns 0-1 and 3-5.
                Block(ws, 'A' - 32, 3, 2);
                Block(ws, 'B' - 32, 3, 3);
                Block(ws, 0xDE - 64 - 32, 3, 1); // Ş, Windows-1254 byte 0xDE

                FormDriver.Type(form, 0, "AB");
                Assert.Equal("AB", Label(ws, 0).getText());
                Assert.Equal(new[] { 0, 1, 3, 4, 5 }, LitColumns(ws));

                DataGridView grid = Grid(form);
                // The label follows the cell's editing text even before EndEdit: "AŞ" already
                // lights A at 0-1 and Ş at 3.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "AŞ";
                Assert.Equal("AŞ", Label(ws, 0).getText());
                Assert.Equal(new[] { 0, 1, 3 }, LitColumns(ws));
                grid.EndEdit();

                // A character with no slot in the font table, such as °, stands as a space.
                FormDriver.Type(form, 0, "°A°A");
                // Width 7 is the two 2-column A glyphs plus three one-column gaps, so each ° adds
                // only its gap: the A glyphs land at 1-2 and 5-6.
                Assert.Equal(7, Label(ws, 0).getWidth());
                Assert.Equal(new[] { 1, 2, 5, 6 }, LitColumns(ws));
            }
        }

        [Fact]
        public void MoveAlignSpacingAndInvertButtonsMoveAndRedrawTheLabel()
        {
            using (MainForm form = EditorWithDestination5())
            {
                polWorkspace ws = FormDriver.Workspace(form);
                Block(ws, 'A' - 32, 3, 2);
                FormDriver.Type(form, 0, "AA");
                Grid(form).Rows[0].Selected = true;

                // "AA" starts at 0-1 and 3-4. Sag shifts it one column right, and BoslukArtir
                // widens the gap to 2. SagDaya puts the last column of the six-column label at 95,
                // and SolDaya brings it back to 0 while keeping the wider gap.
                FormDriver.Call(form, "button_AnaTab_VarisEdit_Sag_Click");
                Assert.Equal(new[] { 1, 2, 4, 5 }, LitColumns(ws));
                FormDriver.Call(form, "button_AnaTab_VarisEdit_BoslukArtir_Click");
                Assert.Equal(new[] { 1, 2, 5, 6 }, LitColumns(ws));
                FormDriver.Call(form, "button_AnaTab_VarisEdit_SagDaya_Click");
                Assert.Equal(new[] { 90, 91, 94, 95 }, LitColumns(ws));
                FormDriver.Call(form, "button_AnaTab_VarisEdit_SolDaya_Click");
                Assert.Equal(new[] { 0, 1, 4, 5 }, LitColumns(ws));
                // Asg moves the start row to 1, which leaves row 0 empty, so the checks below read
                // row 1.
                FormDriver.Call(form, "button_AnaTab_VarisEdit_Asg_Click");
                Assert.Equal(1, Label(ws, 0).getStartY());

                Assert.Equal(0, ws._polScreenMatrix[2, 1]);
                // In the inverted cycle an unlit cell, such as gap column 2, becomes 1, and a lit
                // cell, such as column 0, becomes 2.
                FormDriver.Call(form, "button_AnaTab_VarisEdit_Invert_Click");
                Assert.True(ws.Buffer_Destination[0].isInverted);
                Assert.Equal(1, ws._polScreenMatrix[2, 1]);
                Assert.Equal(2, ws._polScreenMatrix[0, 1]);
            }
        }

        [Fact]
        public void CyclesAreAddedCopiedPastedAndDeletedAndKaydetStoresThem()
        {
            using (MainForm form = EditorWithDestination5())
            {
                polWorkspace ws = FormDriver.Workspace(form);
                FormDriver.Type(form, 0, "first");
                // The cycle holding "first" is copied before more cycles are added. The copy
                // pasted after cycle 1 ends at index 3 of 4 once another cycle has been inserted
                // before.
                FormDriver.Call(form, "donguyuKopyalaToolStripMenuItem_VarisEdit_Click");
                FormDriver.Call(form, "button_AnaTab_VarisEdit_DonguEkle_Sonra_Click");
                Assert.Equal(1, ws.ActiveCycleIndex);
                FormDriver.Call(form, "donguyuYapistirSonrasinaToolStripMenuItem_VarisEdit_Click");
                FormDriver.Call(form, "button_AnaTab_VarisEdit_DonguEkle_Once_Click");
                Assert.Equal(4, ws.Buffer_Destination.getCycleList().Count);
                Assert.Equal("first", ws.Buffer_Destination[3].getLabel(0).getText());

                // Cycle edits stay in the buffer: deleting one leaves 3 there, while stored
                // destination 5 still has its single cycle.
                FormDriver.Call(form, "button_AnaTab_VarisEdit_DonguSil_Click");
                Assert.Equal(3, ws.Buffer_Destination.getCycleList().Count);
                Assert.Single(ws[5].getCycleList());
                // Mono re-enables the Döngü group when a modal window closes; the count stays the edited one.
                using (new Modal(DialogResult.No)) FormDriver.Call(form, "tumDonguleriSilToolStripMenuItem_VarisEdit_Click");
                Assert.Equal("3", FormDriver.Get<Label>(form, "label_AnaTab_VarisEdit_DonguSayisi").Text);

                FormDriver.Call(form, "button_AnaTab_VarisEdit_VarisKaydet_Click");
                // Kaydet stores the three cycles, with the copy now at 2 because the deleted cycle
                // came before it.
                Assert.Equal(3, ws[5].getCycleList().Count);
                Assert.Equal("first", ws[5][2].getLabel(0).getText());

                // Görünüm and back drops the unsaved cycles and opens the stored three at the first.
                for (int i = 0; i < 3; i++) FormDriver.Call(form, "button_AnaTab_VarisEdit_DonguEkle_Sonra_Click");
                TabControl tabs = FormDriver.Get<TabControl>(form, "tabControl_AnaTab");
                tabs.SelectedIndex = 0;
                tabs.SelectedIndex = 1;
                Assert.Equal(0, ws.ActiveCycleIndex);
                Assert.Equal("3", FormDriver.Get<Label>(form, "label_AnaTab_VarisEdit_DonguSayisi").Text);
            }
        }

        [Fact]
        public void TestButtonAndTheGorunumTabPlayTheCyclesInTurn()
        {
            using (MainForm form = EditorWithDestination5())
            {
                polWorkspace ws = FormDriver.Workspace(form);
                Block(ws, 'A' - 32, 2, 2);
                FormDriver.Type(form, 0, "A");
                // Cycle 0 holds the 2x2 A and the added cycle 1 is empty, so the ticks alternate
                // between lit columns 0-1 and none.
                FormDriver.Call(form, "button_AnaTab_VarisEdit_DonguEkle_Sonra_Click");
                FormDriver.Call(form, "button_AnaTab_VarisEdit_VarisKaydet_Click");

                FormDriver.Call(form, "button_AnaTab_VarisEdit_Test_Click");
                Assert.True(FormDriver.Get<Timer>(form, "timer_AnaPanel_VarisEdit_Test").Enabled);
                FormDriver.Call(form, "timer_AnaPanel_VarisEdit_Test_Tick");
                Assert.Equal(new[] { 0, 1 }, LitColumns(ws));
                FormDriver.Call(form, "timer_AnaPanel_VarisEdit_Test_Tick");
                Assert.Empty(LitColumns(ws));
                FormDriver.Call(form, "button_AnaTab_VarisEdit_Test_Click");

                // Switching to tab 0 starts the Görünüm timer, which plays the stored cycles in
                // the same order.
                FormDriver.Get<TabControl>(form, "tabControl_AnaTab").SelectedIndex = 0;
                Assert.True(FormDriver.Get<Timer>(form, "timer_AnaPanel_Gorunum_VarisGoster").Enabled);
                FormDriver.Call(form, "timer_AnaPanel_Gorunum_VarisGoster_Tick");
                Assert.Equal(new[] { 0, 1 }, LitColumns(ws));
                FormDriver.Call(form, "timer_AnaPanel_Gorunum_VarisGoster_Tick");
                Assert.Empty(LitColumns(ws));
            }
        }

        [Fact]
        public void AScrollingLabelMovesLeftOneLedEachStepWithinItsDraggedRightEdge()
        {
            using (MainForm form = EditorWithDestination5())
            {
                polWorkspace ws = FormDriver.Workspace(form);
                Block(ws, 'A' - 32, 2, 2);
                FormDriver.Type(form, 0, "A");
                Grid(form).Rows[0].Selected = true;
                // A click in column 1 of row 0 turns on scrolling (animation 1) and starts region
                // selection on the screen panel.
                FormDriver.Call(form, "dataGridView_AnaTab_VarisEditor_CellContentClick", null, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal(1, Label(ws, 0).getAnimation());
                Assert.True(FormDriver.Get<bool>(form, "_selectingRegion"));

                Panel screen = FormDriver.Get<Panel>(form, "panel_Screen");
                // The drag runs from x 8 to x 40 at y 2, and accepting it sets the label's right
                // edge to LED 10.
                FormDriver.Call(form, "panel_Screen_MouseDown", screen, new MouseEventArgs(MouseButtons.Left, 1, 8, 2, 0));
                FormDriver.Call(form, "panel_Screen_MouseMove", screen, new MouseEventArgs(MouseButtons.Left, 1, 40, 2, 0));
                FormDriver.Call(form, "panel_Screen_MouseUp", screen, new MouseEventArgs(MouseButtons.Left, 1, 40, 2, 0));
                FormDriver.Call(form, "button_Screen_Accept_Click");
                Assert.Equal(10, Label(ws, 0).getAnchorRight());

                FormDriver.Call(form, "button_AnaTab_VarisEdit_VarisKaydet_Click");
                FormDriver.Get<TabControl>(form, "tabControl_AnaTab").SelectedIndex = 0;
                // One Görünüm tick shows destination 5, and its scrolling label starts the scroll
                // timer.
                FormDriver.Call(form, "timer_AnaPanel_Gorunum_VarisGoster_Tick");
                Assert.True(FormDriver.Get<Timer>(form, "timer_AnaPanel_Gorunum_KayanYazi").Enabled);
                // Each step moves the stored label one LED left: 0, then -1, then -2. At -2 both
                // columns of the 2-wide glyph are past the left edge, so the next start is the
                // right edge 10, then 9. At 9 only column 9 lights, because the glyph's second
                // column would fall on the edge at 10 and is not drawn.
                int[] starts = new int[4];
                for (int i = 0; i < starts.Length; i++)
                {
                    FormDriver.Call(form, "timer_AnaPanel_Gorunum_KayanYazi_Tick");
                    starts[i] = ws[5][0].getLabel(0).getStartX();
                }
                Assert.Equal(new[] { -1, -2, 10, 9 }, starts);
                Assert.Equal(new[] { 9 }, LitColumns(ws));
            }
        }

        [Fact]
        public void On150LKcbAScrollingLabelTakesTheWholeWidthAndItsDestinationKeepsOneCycle()
        {
            using (MainForm form = EditorWithDestination5())
            {
                polWorkspace ws = FormDriver.Workspace(form);
                // With the product set to ELDEVEX, choosing scrolling asks a question, which is
                // answered Yes. It keeps a single cycle, spans the label from 0 to the full width
                // without any drag, and stops the grid from adding rows.
                ws._PRODUCT_ID = Product.ELDEVEX;
                FormDriver.Type(form, 0, "A");
                FormDriver.Call(form, "button_AnaTab_VarisEdit_DonguEkle_Once_Click");
                FormDriver.Type(form, 0, "B");
                using (new Modal(DialogResult.Yes))
                {
                    FormDriver.Call(form, "dataGridView_AnaTab_VarisEditor_CellContentClick", null, new DataGridViewCellEventArgs(1, 0));
                }
                Assert.False(FormDriver.Get<bool>(form, "_selectingRegion"));
                Assert.Single(ws.Buffer_Destination.getCycleList());
                polLabel scrolling = Label(ws, 0);
                Assert.Equal("B", scrolling.getText());
                Assert.Equal(0, scrolling.getAnchorX());
                Assert.Equal(ws.Settings.Width, scrolling.getAnchorRight());
                Assert.False(Grid(form).AllowUserToAddRows);
            }
        }

        [Fact]
        public void ACopiedLabelKeepsItsSymbolAlignmentScrollingAndRightEdge()
        {
            // No form is involved: copying the label alone must keep its symbol index, width,
            // alignment flags and scroll settings.
            polWorkspace ws = new polWorkspace();
            Block(ws, 144, 4, 3); // code 240
            polFontBundle b = ws.getFontBundle();
            polLabel symbol = new polLabel(240, b[15], b.getFontTable());
            symbol.alignRight();
            symbol.alignBottom();
            symbol.setAnimation(1);
            symbol.fixRight = true;
            symbol.setAnchorRight(50);
            polCycle cycle = new polCycle();
            cycle.addLabel(symbol);

            polLabel copy = cycle.getCopyOfLabel(0);
            Assert.Equal(240, copy.SymbolIndex);
            Assert.Equal(3, copy.getWidth());
            Assert.Equal(new[] { true, true, false, false, false }, new[] { copy.getAlignRight(), copy.getAlignBottom(), copy.getAlignLeft(), copy.getAlignTop(), copy.getAlignCenter() });
            Assert.Equal(1, copy.getAnimation());
            Assert.True(copy.fixRight);
            Assert.Equal(50, copy.getAnchorRight());
            // A symbol is a single glyph with no gap to widen, so spacing 2 leaves the width at 3.
            copy.setSpacing(2);
            Assert.Equal(3, copy.getWidth());
        }

        [Fact]
        public void ASymbolDrawnInFont15IsOfferedAndTamamAddsItAsASymbolLabel()
        {
            using (MainForm form = FormDriver.NewWorkspace())
            {
                polWorkspace ws = FormDriver.Workspace(form);
                // The glyph is drawn before the tab is opened and destination 5 is added. Code 240
                // then shows up in the symbol list as a boxed int, which is why the check casts to
                // object.
                Block(ws, 144, 4, 3); // code 240
                FormDriver.Get<TabControl>(form, "tabControl_AnaTab").SelectedIndex = 1;
                FormDriver.AddDestination(form, "5");
                ComboBox symbols = FormDriver.Get<ComboBox>(form, "comboBox_AnaTab_VarisEdit_SembolDecimal");
                Assert.Contains((object)240, symbols.Items.Cast<object>());

                // Selecting 240 and pressing Tamam adds label 0 to the active cycle: 3 columns
                // wide from the 4x3 block, lit at columns 0-2.
                symbols.SelectedItem = 240;
                FormDriver.Call(form, "button_AnaTab_VarisEdit_SembolTamam_Click");
                polLabel symbol = Label(ws, 0);
                Assert.Equal(240, symbol.SymbolIndex);
                Assert.Equal(3, symbol.getWidth());
                Assert.Equal(new[] { 0, 1, 2 }, LitColumns(ws));
            }
        }
    }
}
