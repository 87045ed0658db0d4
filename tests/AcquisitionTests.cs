/*
 * Drives the oscillograph window end to end with xUnit. Each test runs its body through Window.Run
 * and opens a Window on the Card description. It then acts as a user would: pressing toggle
 * buttons, choosing list entries, moving scroll bars, typing into text boxes and clicking buttons.
 * It checks what follows on the graph's plots and cursors, on panel and button states, and in the
 * messages the window reported. Records are read back as arrays from plots, so Assert.Same on two
 * reads proves no newer record was drawn in between; several tests use this to show that
 * acquisition has stopped.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OsillographTests
{
    /// <summary>
    /// Acquisition, trigger, time base, Advance tab, card removal and closing as a user drives
    /// them, on a card whose CH0 is a 10 Hz square of 2 V, CH1 a 10 Hz sine of 1 V, CH2 a 5 Hz
    /// triangle of 3 V about 1 V and CH3 a 20 Hz sine of 0.2 V.
    /// </summary>
    public class AcquisitionTests
    {
        /// <summary>
        /// The last field lists the signals of CH0 to CH3 in order, each as a wave name followed by
        /// its frequency and amplitude and, for the triangle, its offset, matching the class
        /// summary.
        /// </summary>
        internal const string Card = "0 | Test card | 16 | 12 | 500000 | square 10 2, sine 10 1, triangle 5 3 1, sine 20 0.2";

        [Fact]
        public void RunDrawsTriggeredRecordsAndStopFreezesThem()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    // While running, the device and data-count panels are disabled.
                    w.Press("btnRunOrStop", true);
                    Assert.False(w.Find<GroupBox>("groupDevicePanel").Enabled);
                    Assert.False(w.Find<GroupBox>("groupDataCountPanel").Enabled);
                    for (int record = 0; record < 2; record++)
                    {
                        /// <summary>
                        /// Each record holds 2500 points with the trigger at index 1250, the
                        /// middle. The square's rising edge crosses zero between 1249 and 1250, and
                        /// the X value there is 0, so time is counted from the trigger.
                        /// </summary>
                        double[] ch0 = w.NextRecord(0);
                        Assert.Equal(2500, ch0.Length);
                        Assert.True(ch0[1249] < 0 && ch0[1250] > 0, "the rising edge sits at the trigger position");
                        Assert.Equal(0, w.X(0)[1250], 4);
                        /// <summary>
                        /// CH3 also gets a full 2500-point record, though no channel button was
                        /// pressed.
                        /// </summary>
                        Assert.Equal(2500, w.Y(3).Length);
                    }
                    w.Press("btnRunOrStop", false);
                    // After Stop the plot keeps the same array object through 800 ms of message
                    // pumping, so no further record replaced it.
                    double[] frozen = w.Y(0);
                    Window.Pump(800);
                    Assert.Same(frozen, w.Y(0));
                    Assert.True(w.Find<GroupBox>("groupDevicePanel").Enabled);
                }
            });
        }

        [Fact]
        public void SingleTakesOneRecordAndRunOnlyReleasesIt()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    // Single switches the trigger mode to Normal and pops back up by itself once a
                    // record is drawn. That record then stays, and the device panel is enabled
                    // again, as after Stop.
                    w.Press("btnSingleTrigger", true);
                    Assert.Equal("Normal", w.Text("listTriggerModel"));
                    Assert.True(Window.WaitFor(() => !w.Value("btnSingleTrigger")), "Single pops up");
                    double[] record = w.Y(0);
                    Assert.True(record[1249] < 0 && record[1250] > 0);
                    Window.Pump(800);
                    Assert.Same(record, w.Y(0));
                    Assert.True(w.Find<GroupBox>("groupDevicePanel").Enabled);

                    // Pressing Run while Single is down releases Single and runs continuously,
                    // shown by two further records.
                    w.Press("btnSingleTrigger", true);
                    w.Press("btnRunOrStop", true);
                    Assert.False(w.Value("btnSingleTrigger"));
                    Assert.True(w.Value("btnRunOrStop"));
                    w.NextRecord();
                    w.NextRecord();
                }
            });
        }

        [Fact]
        public void ForceTriggerDrawsOneRecordWithoutAnEdgeAndAutoKeepsDrawing()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    // Source CH3 is the 0.2 V sine. Six scroll steps give 300 mV (50 mV per step,
                    // as the three steps to 150 mV below confirm), which is above that sine's
                    // peak, so with trigger model 1 no edge fires and CH0 stays empty for 1.5 s.
                    w.Choose("listTriggerSource", 3);
                    w.Choose("listTriggerModel", 1);
                    w.Scroll("scrollTriggerLevel", 6);
                    Assert.Equal("300 mv", w.Text("txtTriggerLevel"));
                    w.Press("btnRunOrStop", true);
                    Window.Pump(1500);
                    Assert.Empty(w.Y(0));
                    // Force trigger draws exactly one record without an edge; the same array is
                    // still shown 1.5 s later.
                    w.Click("btnForceTrigger");
                    w.NextRecord();
                    double[] forced = w.Y(0);
                    Window.Pump(1500);
                    Assert.Same(forced, w.Y(0));

                    // Model 0, the Auto mode of the test name, keeps drawing records though the
                    // level is still out of reach.
                    w.Choose("listTriggerModel", 0);
                    w.NextRecord(0, 5000);
                    w.NextRecord(0, 5000);
                }
            });
        }

        [Fact]
        public void TriggerSourceEdgeLevelHalfAndHoldoff()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    // Edge index 1 reads back as Falling, so CH1's sine is above the level before
                    // index 1250 and below it after.
                    w.Choose("listTriggerSource", 1);
                    w.Choose("listTriggerEdge", 1);
                    Assert.Equal("CH1", w.Text("txtTriggerSource"));
                    Assert.Equal("Falling", w.Text("txtTriggerEdge"));
                    w.Press("btnRunOrStop", true);
                    double[] ch1 = w.NextRecord(1);
                    Assert.True(ch1[1240] > 0 && ch1[1260] < 0, "CH1 falls through the level at the trigger position");

                    // Plot 9 is a single-point line at the trigger level, and cursor 2 sits at the
                    // same 0.15 V, so both follow the scroll bar.
                    w.Scroll("scrollTriggerLevel", 3);
                    Assert.Equal("150 mv", w.Text("txtTriggerLevel"));
                    Assert.Equal(0.15, w.Y(9).Single(), 4);
                    Assert.Equal(0.15, Convert.ToDouble(w.Graph.Cursors.Item(2).YPosition), 4);

                    w.Choose("listTriggerSource", 2);
                    // Set to half moves the level to the middle of the source's swing. CH2's
                    // triangle swings about 1 V, so the level becomes 1.0 within 0.01.
                    w.Click("btnSetToBeHalf");
                    Assert.True(Window.WaitFor(() => Math.Abs(w.Y(9).Single() - 1.0) < 0.01), "the level goes to the middle of CH2");

                    // Choosing hold-off swaps the level scroll bar for the hold-off one and lights
                    // the Advance LED green; two steps then read as 2 ms.
                    w.Find<RadioButton>("radioHoldoffTime").Checked = true;
                    Assert.True(w.Find<ScrollBar>("scrollHoldoffTime").Visible);
                    Assert.False(w.Find<ScrollBar>("scrollTriggerLevel").Visible);
                    Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), w.Find<AxADVEDITLib.AxAdvLED>("ledAdvance").LEDBackColor.ToArgb());
                    w.Scroll("scrollHoldoffTime", 2);
                    Assert.Equal("2 ms", w.Text("txtHoldoff"));
                }
            });
        }

        [Fact]
        public void TriggerViewShowsOnlyTheSourceWhileRunning()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    // With all four channels on and CH0 as the default source, trigger view shows
                    // only plot 0 and cursor 2. It hides the level plot 9 and disables Acquire and
                    // Run.
                    for (int i = 0; i < 4; i++)
                        w.Press("btnChannel" + i, true);
                    w.Press("btnRunOrStop", true);
                    w.Press("btnTriggerView", true);
                    Assert.True(w.Graph.Plots.Item(0).Visible);
                    Assert.False(w.Graph.Plots.Item(1).Visible || w.Graph.Plots.Item(2).Visible || w.Graph.Plots.Item(3).Visible);
                    Assert.False(w.Graph.Plots.Item(9).Visible);
                    Assert.True(w.Graph.Cursors.Item(2).Visible);
                    Assert.False(w.Find<Button>("btnAcquire").Enabled);
                    Assert.False(w.Find<AxADVBUTTONLib.AxAdvButton>("btnRunOrStop").Enabled);

                    // Releasing trigger view restores the other plots and the level plot, hides
                    // cursor 2 and enables Acquire again.
                    w.Press("btnTriggerView", false);
                    Assert.True(w.Graph.Plots.Item(1).Visible && w.Graph.Plots.Item(3).Visible && w.Graph.Plots.Item(9).Visible);
                    Assert.False(w.Graph.Cursors.Item(2).Visible);
                    Assert.True(w.Find<Button>("btnAcquire").Enabled);

                    // Once stopped, trigger view does not stay pressed.
                    w.Press("btnRunOrStop", false);
                    w.Press("btnTriggerView", true);
                    Assert.False(w.Value("btnTriggerView"));
                }
            });
        }

        [Fact]
        public void TooFastATimeBaseAsksToAdjustIt()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    // Five steps down give a main scale of 1 ms per division, which Run rejects
                    // with one message before popping back up.
                    w.Scroll("scrollSecPerDiv", -5);
                    Assert.Equal("M 1 ms", w.Text("txtMainScale"));
                    w.Press("btnRunOrStop", true);
                    Assert.Contains("Please adjust the horizontal time base", w.Messages.Single());
                    Assert.False(w.Value("btnRunOrStop"));
                }
            });
        }

        [Fact]
        public void SensitivityFactorIsCheckedAndUsedByTheNextRun()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    // Measure type 5 on CH0 reads the square's 10 Hz.
                    w.Press("btnChannel0", true);
                    w.Choose("listMeasureType0", 5);
                    w.Press("btnRunOrStop", true);
                    w.NextRecord();
                    Assert.Equal("10 Hz", w.Text("txtMeasure0"));
                    w.Press("btnRunOrStop", false);

                    // 4096 is past the 0 to 2048 range, so a message appears and the box returns
                    // to its previous 3.
                    w.Find<TextBox>("txtSensitivityFactor").Text = "4096";
                    w.Click("btnSensitivity");
                    Assert.Equal("Input error!\nThe input value must be an integer between 0 and 2048", w.Messages.Single());
                    Assert.Equal("3", w.Text("txtSensitivityFactor"));

                    // 2048 is accepted without a message, and the next run shows "????" for the
                    // frequency; Assert.Single proves no new message arose.
                    w.Find<TextBox>("txtSensitivityFactor").Text = "2048";
                    w.Click("btnSensitivity");
                    w.Press("btnRunOrStop", true);
                    w.NextRecord();
                    Assert.Equal("????", w.Text("txtMeasure0"));
                    Assert.Single(w.Messages);
                }
            });
        }

        [Fact]
        public void CustomDataCountIsCheckedAndUsedByTheNextRun()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    // A count of 0 is rejected, and the default count radio is checked again.
                    w.Find<RadioButton>("radioDataCountCustom").Checked = true;
                    w.Find<TextBox>("txtDataCount").Text = "0";
                    w.Click("btnDataCount");
                    Assert.Equal("Input error!\nThe input value must be an integer between 1 and 10000000.", w.Messages.Single());
                    Assert.True(w.Find<RadioButton>("radioDataCountDefault").Checked);

                    w.Find<RadioButton>("radioDataCountCustom").Checked = true;
                    // A count of 1 passes the range check, yet Run refuses it with a second
                    // message mentioning the data count and stays stopped. 3000 is then accepted
                    // and runs.
                    w.Find<TextBox>("txtDataCount").Text = "1";
                    w.Click("btnDataCount");
                    w.Press("btnRunOrStop", true);
                    Assert.Equal(2, w.Messages.Count);
                    Assert.Contains("data count", w.Messages[1]);
                    Assert.False(w.Value("btnRunOrStop"));

                    w.Find<TextBox>("txtDataCount").Text = "3000";
                    w.Click("btnDataCount");
                    w.Press("btnRunOrStop", true);
                    w.NextRecord();
                }
            });
        }

        [Fact]
        public void AutoTriggerTimeFactorIsCheckedAndUsedByTheNextRun()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    // An empty factor is rejected, and the box returns to 15.
                    w.Find<TextBox>("txtAutoTriggerTimeFactor").Text = "";
                    w.Click("btnAutoTime");
                    Assert.Equal("Input error!\nThe input value must be a real number which is more than 0 and no more than 1000.", w.Messages.Single());
                    Assert.Equal("15", w.Text("txtAutoTriggerTimeFactor"));

                    // 1000 is the inclusive upper bound. With CH3 and a 300 mV level no edge
                    // comes, and with this largest factor the test expects no record within 2 s.
                    w.Find<TextBox>("txtAutoTriggerTimeFactor").Text = "1000";
                    w.Click("btnAutoTime");
                    w.Choose("listTriggerSource", 3);
                    w.Scroll("scrollTriggerLevel", 6);
                    w.Press("btnRunOrStop", true);
                    Window.Pump(2000);
                    Assert.Empty(w.Y(0));
                }
            });
        }

        [Fact]
        public void RemovingTheCardStopsAndDisablesAllButTheDevicePanel()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    w.Press("btnRunOrStop", true);
                    w.NextRecord();
                    // Overwriting the cards file with only a comment line removes the card. The
                    // window reports this once, stops, leaves nothing after the dashes in its
                    // title, and keeps only the device panel enabled.
                    File.WriteAllText(w.CardsFile, "# the card is gone\n");
                    Assert.True(Window.WaitFor(() => w.Messages.Count > 0));
                    Assert.Equal("The device has be removed!", w.Messages.Single());
                    Assert.False(w.Value("btnRunOrStop"));
                    Assert.Equal("Oscillograph --- ", w.Form.Text);
                    Assert.True(w.Find<GroupBox>("groupDevicePanel").Enabled);
                    Assert.False(w.Find<GroupBox>("groupMenuPanel").Enabled);
                    Assert.False(w.Find<GroupBox>("groupScanningChannelsPanel").Enabled);
                }
            });
        }

        [Fact]
        public void ClosingTheWindowStopsTheCard()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    // Counts the card's half-buffer events to see whether it is still acquiring.
                    AxAdvAILib.AxAdvAI card = w.Find<AxAdvAILib.AxAdvAI>("axAdvAI1");
                    int halves = 0;
                    card.OnFirstHalfBulkDataReady += (s, e) => halves++;
                    card.OnSecondHalfBulkDataReady += (s, e) => halves++;
                    w.Press("btnRunOrStop", true);
                    Assert.True(Window.WaitFor(() => halves > 2));
                    // The added handler cancels the close so the window stays open for the check.
                    // Even so, no half-buffer event may arrive in the next 500 ms, so the close
                    // attempt itself must stop the card.
                    w.Form.FormClosing += (s, e) => e.Cancel = true;
                    w.Form.Close();
                    halves = 0;
                    Window.Pump(500);
                    Assert.Equal(0, halves);
                }
            });
        }

        [Fact]
        public void RestartTimerRestartsOnlyWhileRunning()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(Card))
                {
                    w.Press("btnChannel0", true);
                    w.Press("btnRunOrStop", true);
                    w.NextRecord();
                    // Moving CH0's position while running must still lead to a new record.
                    w.Scroll("scrollChannel0Position", 1);
                    w.NextRecord(0, 5000);

                    // A position change just before Stop must not start the card again: the same
                    // array stays for 1.5 s.
                    w.Scroll("scrollChannel0Position", 1);
                    w.Press("btnRunOrStop", false);
                    double[] last = w.Y(0);
                    Window.Pump(1500);
                    Assert.Same(last, w.Y(0));
                }
            });
        }
    }
}
