/*
 * Covers how the window picks its card at start. One described card is taken without the dialog,
 * and several go through the dialog handler given to Window. With none, a message appears and only
 * the device panel stays enabled.
 */
using System.Linq;
using System.Windows.Forms;
using AxADVBUTTONLib;
using Xunit;

namespace OsillographTests
{
    public class StartTests
    {
        [Fact]
        public void OneCardIsTakenAtOnce()
        {
            Window.Run(() =>
            {
                using (Window w = new Window("3 | Card three | 16 | 12 | 500000 | sine 10 2"))
                {
                    // A lone card opens with no message, its name in the title and the device box,
                    // and the default scale of 1 V.
                    Assert.Equal("Oscillograph --- Card three", w.Form.Text);
                    Assert.Equal("Card three", w.Find<TextBox>("txtDeviceName").Text);
                    Assert.Empty(w.Messages);
                    foreach (string button in new[] { "btnChannel0", "btnChannel1", "btnChannel2", "btnChannel3", "btnRunOrStop" })
                        Assert.True(w.Find<AxAdvButton>(button).Enabled, button);
                    Assert.True(w.Find<GroupBox>("groupMenuPanel").Enabled);
                    Assert.Equal("CH0  1 v", w.Find<Label>("txtChannel0Scale").Text);
                }
            });
        }

        [Fact]
        public void SeveralCardsOpenTheDeviceDialog()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(ChooseSecond, "0 | Card A | 8 | 12 | 100000", "1 | Card B | 16 | 16 | 500000"))
                {
                    Assert.Equal("Oscillograph --- Card B", w.Form.Text);
                    // ChooseSecond picked Card B, and the AI control takes its resolution of 16.
                    Assert.Equal(16, w.Find<AxAdvAILib.AxAdvAI>("axAdvAI1").Resolution);
                }
            });
        }

        /// <summary>
        /// Selects the second entry in listDevices and sets DialogResult to OK, which closes the
        /// modal dialog; the device-tab test reuses it.
        /// </summary>
        internal static void ChooseSecond(Form dialog)
        {
            ((ListBox)dialog.Controls.Find("listDevices", true).Single()).SelectedIndex = 1;
            dialog.DialogResult = DialogResult.OK;
        }

        [Fact]
        public void NoCardLeavesOnlyTheDevicePanel()
        {
            Window.Run(() =>
            {
                using (Window w = new Window("# no cards"))
                {
                    // The message arrives after construction, so the test waits for it. It then
                    // pumps 200 more so Single can show that no second message follows.
                    Assert.True(Window.WaitFor(() => w.Messages.Count > 0));
                    Window.Pump(200);
                    Assert.Equal("There are no any AI cards on your computer!", w.Messages.Single());
                    Assert.Equal("Oscillograph --- ", w.Form.Text);
                    Assert.True(w.Find<GroupBox>("groupDevicePanel").Enabled);
                    foreach (string group in new[] { "groupMenuPanel", "groupVerticalPanel", "groupHorizontalPanel", "groupTriggerPanel", "groupScanningChannelsPanel", "groupSensitivityPanel" })
                        Assert.False(w.Find<GroupBox>(group).Enabled, group);
                    Assert.False(w.Find<AxAdvButton>("btnRunOrStop").Enabled);
                }
            });
        }
    }
}
