/*
 * Drives the oscillograph window the way a user would. Each test runs its body through Window.Run
 * and builds a Window over one described card. It then presses buttons, scrolls bars and picks
 * list entries by control name, and reads back label texts, graph axes, plots and cursors. Scales,
 * menus and cursors are checked without data. Ranges, measures and sample spacing are checked only
 * after btnRunOrStop starts acquisition and NextRecord takes a record. The using block disposes
 * the window at the end of every test.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OsillographTests
{
    /// <summary>
    /// Channels, horizontal position, measure, cursors, display, menus and device tab as a user
    /// drives them, on a card whose CH0 is a 50 Hz square of 2 V, CH1 a 10 Hz sine of 1 V, CH2 a
    /// 5 Hz triangle of 3 V, CH3 a 20 Hz sine of 0.5 V and CH4 a 10 Hz sine of 4 V.
    /// </summary>
    public class ChannelAndDisplayTests
    {
        /// <summary>
        /// Fields are separated by " | ". The last field lists one waveform per channel in order,
        /// so its fifth entry, the 4 V sine, belongs to CH4. The device-tab test reaches CH4 by
        /// starting the scan at channel 4.
        /// </summary>
        internal const string Card = "0 | Test card | 16 | 12 | 500000 | square 50 2, sine 10 1, triangle 5 3, sine 20 0.5, sine 10 4";

        [Fact]
        public void ChannelButtonsShowTheirTracesAndOpenTheirMenus()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    // Channel menus show one at a time while traces stay independent. Pressing CH3
                    // hides the CH1 menu but not plot 1, and releasing CH1 later hides only plot
                    // 1.
                    w.Press("btnChannel1", true);
                    Assert.True(w.Graph.Plots.Item(1).Visible);
                    Assert.True(w.Find<GroupBox>("groupCH1Menu").Visible);
                    w.Press("btnChannel3", true);
                    Assert.True(w.Find<GroupBox>("groupCH3Menu").Visible);
                    Assert.False(w.Find<GroupBox>("groupCH1Menu").Visible);
                    w.Press("btnChannel1", false);
                    Assert.False(w.Graph.Plots.Item(1).Visible);
                    Assert.True(w.Graph.Plots.Item(3).Visible);
                }
            });
        }

        [Fact]
        public void VoltsPerDivScalesTheAxisAndTheCardRange()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    AxAdvAILib.AxAdvAI card = w.Find<AxAdvAILib.AxAdvAI>("axAdvAI1");
                    w.Press("btnChannel0", true);
                    w.Press("btnRunOrStop", true);
                    w.NextRecord();
                    // At the starting 1 V per division the card's upper range is 5 V, five
                    // divisions above zero. At 2 V per division both the axis maximum and the card
                    // range become 10 V.
                    Assert.Equal(5.0, Range(card, 0));
                    w.Scroll("scrollChannel0Scale", 1);
                    Assert.Equal("CH0  2 v", w.Text("txtChannel0Scale"));
                    Assert.Equal(10.0, Convert.ToDouble(w.Graph.Axes.Item(2).Maximum), 4);
                    w.NextRecord(0, 5000);
                    Assert.Equal(10.0, Range(card, 0));
                    // Entry 1 switches the volts-per-division bar to fine steps. One step down
                    // from 2 V now gives 1.98 V instead of the next coarse value, 1 V.
                    w.Choose("listVoltsDivForCH0", 1);
                    w.Scroll("scrollChannel0Scale", -1);
                    Assert.Equal("CH0  1.98 v", w.Text("txtChannel0Scale"));
                }
            });
        }

        /// <summary>
        /// Returns only the upper limit of the channel's range; the lower limit and the gain are
        /// read and dropped.
        /// </summary>
        private static double Range(AxAdvAILib.AxAdvAI card, int channel)
        {
            card.GetValueRange(channel, out double low, out double high, out int gain);
            return high;
        }

        [Fact]
        public void VerticalPositionMovesTheTraceAndItsZeroMarkWithinFiveDivisions()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    w.Press("btnChannel1", true);
                    // Each position step moves the axis 0.05 against the bar, here at 1 V per
                    // division: two steps turn -5..5 into -5.1..4.9.
                    w.Scroll("scrollChannel1Position", 2);
                    Assert.Equal(-5.1, Convert.ToDouble(w.Graph.Axes.Item(3).Minimum), 4);
                    Assert.Equal(4.9, Convert.ToDouble(w.Graph.Axes.Item(3).Maximum), 4);
                    // Plot 6 holds one point whose Y stays 0 while the axis shifts, so the zero
                    // mark moves with the trace.
                    Assert.Equal(0, w.Y(6).Single());
                    // A further 120 steps would shift 6.1 in all, but the shift stops at five
                    // divisions, leaving the maximum at 0. The 300 steps back stop at the other
                    // end, with the minimum at 0.
                    w.Scroll("scrollChannel1Position", 120);
                    Assert.Equal(0, Convert.ToDouble(w.Graph.Axes.Item(3).Maximum), 4);
                    w.Scroll("scrollChannel1Position", -300);
                    Assert.Equal(0, Convert.ToDouble(w.Graph.Axes.Item(3).Minimum), 4);
                }
            });
        }

        [Fact]
        public void ProbeMultipliesTraceScaleAndLevelAndInvertFlipsTheTrace()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    w.Scroll("scrollTriggerLevel", 3);
                    w.Press("btnRunOrStop", true);
                    double peak = w.NextRecord().Max();
                    // Probe entry 1 multiplies by ten. The scale label reads 10 V instead of 1 V,
                    // the level set by three steps reads 1.5 V, and the next record's peak is ten
                    // times the earlier one.
                    w.Choose("listProbeForCH0", 1);
                    Assert.Equal("CH0  10 v", w.Text("txtChannel0Scale"));
                    Assert.Equal("1.5 v", w.Text("txtTriggerLevel"));
                    Assert.Equal(10 * peak, w.NextRecord().Max(), 3);
                    w.Choose("listInvertForCH0", 1);
                    double[] inverted = w.NextRecord();
                    // A record holds 2500 points across ten divisions (0.5 s at 0.0002 s spacing,
                    // as in the time-base test), so index 1250 is the trigger instant. The
                    // inverted square must fall exactly there, and inverting leaves the scale
                    // label at 10 V.
                    Assert.True(inverted[1249] > 0 && inverted[1250] < 0, "the inverted square falls at the trigger position");
                    Assert.Equal("CH0  10 v", w.Text("txtChannel0Scale"));
                }
            });
        }

        [Fact]
        public void HorizontalPositionAndTimeBase()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    // At the starting 50 ms per division the axis spans -0.25..0.25 s. Each
                    // position step is 2 ms, so two steps read 4 ms and raise the minimum to
                    // -0.246.
                    w.Scroll("scrollHorizPos", 2);
                    Assert.Equal("M Pos: 4 ms", w.Text("txtMainPosition"));
                    Assert.Equal(-0.246, Convert.ToDouble(w.Graph.Axes.Item(0).Minimum), 4);
                    w.Click("btnSetTo0");
                    Assert.Equal("M Pos: 0", w.Text("txtMainPosition"));
                    Assert.Equal(-0.25, Convert.ToDouble(w.Graph.Axes.Item(0).Minimum), 4);

                    w.Press("btnRunOrStop", true);
                    w.NextRecord();
                    // At 50 ms per division samples are 0.0002 s apart. After one step to 100 ms
                    // the axis maximum changes at once to 0.5, but the spacing doubles to 0.0004
                    // only in a later record, hence the wait.
                    Assert.Equal(4.0 / 20000, w.X(0)[1] - w.X(0)[0], 6);
                    w.Scroll("scrollSecPerDiv", 1);
                    Assert.Equal("M 100 ms", w.Text("txtMainScale"));
                    Assert.Equal(0.5, Convert.ToDouble(w.Graph.Axes.Item(0).Maximum), 4);
                    Assert.True(Window.WaitFor(() => Math.Abs(w.X(0)[1] - w.X(0)[0] - 4.0 / 10000) < 1e-6, 8000), "the next record comes at the new rate");
                }
            });
        }

        [Fact]
        public void MeasureSlotsShowTheirSourceValues()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    w.Press("btnChannel0", true);
                    w.Click("btnMeasure");
                    // On CH0's 2 V, 50 Hz square, type entries 5, 6 and 3 read 50 Hz, 20 ms and 4
                    // V, which is twice its 2 V.
                    w.Choose("listMeasureType0", 5);
                    w.Choose("listMeasureType1", 6);
                    w.Choose("listMeasureType2", 3);
                    w.Choose("listMeasureSource3", 1);
                    w.Choose("listMeasureType3", 1);
                    w.Press("btnRunOrStop", true);
                    w.NextRecord();
                    Window.Pump(50);
                    Assert.Equal("50 Hz", w.Text("txtMeasure0"));
                    Assert.Equal("20 ms", w.Text("txtMeasure1"));
                    Assert.EndsWith(" v", w.Text("txtMeasure2"));
                    Assert.Equal(4.0, double.Parse(w.Text("txtMeasure2").Split(' ')[0], CultureInfo.InvariantCulture), 2);
                    // Slot 3 measures CH1, which is still off, so it reads Close. Once CH1 is on
                    // and a record arrives, the slot shows 1.0 from the 1 V sine, and type entry 0
                    // empties it.
                    Assert.Equal("Close", w.Text("txtMeasure3"));
                    w.Press("btnChannel1", true);
                    w.NextRecord();
                    Window.Pump(50);
                    Assert.Equal(1.0, double.Parse(w.Text("txtMeasure3").Split(' ')[0], CultureInfo.InvariantCulture), 2);
                    w.Choose("listMeasureType3", 0);
                    Assert.Equal("", w.Text("txtMeasure3"));
                }
            });
        }

        [Fact]
        public void CursorsShowTheirPositionsAndDelta()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    w.Press("btnChannel0", true);
                    w.Click("btnCursor");
                    // Cursor type 0 shows both cursors and swaps the channel position bar for the
                    // cursor bars. One step of cursor 0 at 1 V per division is 40 mV, and the
                    // delta is cursor 0 minus cursor 1.
                    w.Choose("listCursorType", 0);
                    Assert.True(w.Graph.Cursors.Item(0).Visible && w.Graph.Cursors.Item(1).Visible);
                    Assert.True(w.Find<ScrollBar>("scrollCursor0").Visible);
                    Assert.False(w.Find<ScrollBar>("scrollChannel0Position").Visible);
                    w.Scroll("scrollCursor0", 1);
                    Assert.Equal("40 mv", w.Text("txtCursor0"));
                    Assert.Equal("0", w.Text("txtCursor1"));
                    Assert.Equal("40 mv", w.Text("txtCursorDelta"));

                    // Type 1 turns the cursors into time crosshairs. One step down of cursor 1 at
                    // 50 ms per division is -2 ms, so the delta 0 minus -2 ms reads 2 ms.
                    w.Choose("listCursorType", 1);
                    Assert.Equal(AdvGraphLib.AdvCrosshairsStyle.advCrosshairsMajorX, w.Graph.Cursors.Item(0).CrosshairsStyle);
                    w.Scroll("scrollCursor1", -1);
                    Assert.Equal("0", w.Text("txtCursor0"));
                    Assert.Equal("-2 ms", w.Text("txtCursor1"));
                    Assert.Equal("2 ms", w.Text("txtCursorDelta"));

                    // Type 2 hides both cursors and gives the position bar back.
                    w.Choose("listCursorType", 2);
                    Assert.False(w.Graph.Cursors.Item(0).Visible || w.Graph.Cursors.Item(1).Visible);
                    Assert.True(w.Find<ScrollBar>("scrollChannel0Position").Visible);
                }
            });
        }

        [Fact]
        public void DotsDrawPointsInsteadOfLines()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    // Display type 1 draws plot 3 as bare dots; type 0 restores lines with no
                    // point markers.
                    w.Choose("listDisplayType", 1);
                    Assert.False(w.Graph.Plots.Item(3).DrawLines);
                    Assert.Equal(AdvGraphLib.AdvPointStyle.Dot, w.Graph.Plots.Item(3).PointStyle);
                    w.Choose("listDisplayType", 0);
                    Assert.True(w.Graph.Plots.Item(3).DrawLines);
                    Assert.Equal(AdvGraphLib.AdvPointStyle.advPSNone, w.Graph.Plots.Item(3).PointStyle);
                }
            });
        }

        [Fact]
        public void EachMenuShowsAlone()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    string[] menus = { "groupAcquireMenu", "groupDisplayMenu", "groupMeasureMenu", "groupCursorMenu", "groupSaveRecallMenu", "groupTriggerMenu", "groupHorizMenu", "groupMathMenu" };
                    // Seven buttons open the first seven menus, and the Math menu opens by
                    // pressing btnMath down, so the last pass takes the else branch. After each
                    // pass exactly one of the eight menus is visible.
                    string[] buttons = { "btnAcquire", "btnDisplay", "btnMeasure", "btnCursor", "btnSaveRecall", "btnTriggerMenu", "btnHorizontal" };
                    for (int i = 0; i < menus.Length; i++)
                    {
                        if (i < buttons.Length)
                            w.Click(buttons[i]);
                        else
                            w.Press("btnMath", true);
                        Assert.Equal(new[] { menus[i] }, menus.Where(m => w.Find<GroupBox>(m).Visible));
                    }
                    w.Choose("listMathOperations", 1);
                    Assert.True(w.Find<Panel>("panelMathAdd").Visible);
                    Assert.False(w.Find<Panel>("panelMathSub").Visible || w.Find<Panel>("panelMathFFT").Visible);

                    w.Click("btnSaveRecall");
                    w.Find<RadioButton>("radioSaveWaveForm").Checked = true;
                    Assert.True(w.Find<Panel>("panelSaveWaveForm").Visible);
                    Assert.False(w.Find<Panel>("panelSaveSet").Visible);
                    w.Choose("listSaveWavesSource", 2);
                    Assert.Equal("CH2", w.Text("txtRef"));
                }
            });
        }

        [Fact]
        public void DeviceTabChoosesTheCardTheStartAndTheCount()
        {
            Window.Run(() =>
            {
                // The dialog handler only confirms, leaving the first card selected, so the window
                // opens on Test card.
                using (Window w = new Window(dialog => dialog.DialogResult = DialogResult.OK, Card, "1 | Other card | 8 | 12 | 100000"))
                {
                    Assert.Equal("Oscillograph --- Test card", w.Form.Text);
                    // Starting at channel 4 with count entry 0 disables CH2's button, hides its
                    // scale label and leaves two trigger sources. The first plot then shows CH4's
                    // 4 V sine at the unchanged 0.0002 s spacing.
                    w.Choose("listStartChannel", 4);
                    w.Choose("listChannelCount", 0);
                    Assert.False(w.Find<AxADVBUTTONLib.AxAdvButton>("btnChannel2").Enabled);
                    Assert.False(w.Find<Label>("txtChannel2Scale").Visible);
                    Assert.Equal(2, w.Find<ComboBox>("listTriggerSource").Items.Count);
                    w.Press("btnRunOrStop", true);
                    w.NextRecord();
                    Assert.Equal(4.0, w.Y(0).Max(), 1);
                    Assert.Equal(2.0 / 10000, w.X(0)[1] - w.X(0)[0], 6);
                    w.Press("btnRunOrStop", false);

                    // Acquisition was stopped first. Picking the second card renames the window
                    // and rebuilds the start-channel list, which then holds 7 entries.
                    w.OnDialog = StartTests.ChooseSecond;
                    w.Click("btnSelectDevice");
                    Assert.Equal("Oscillograph --- Other card", w.Form.Text);
                    Assert.Equal(7, w.Find<ComboBox>("listStartChannel").Items.Count);
                }
            });
        }
    }
}
