/*
 * Resets the oscilloscope form when the number of scanned channels changes, and checks two numeric
 * settings on the advanced tab. ChangeChannels first clears buttons, waveform data, measurement
 * results and menus. It then enables the channel controls and plots for a 2- or 4-channel scan, or
 * disables them for any other count. Last, it puts every channel, trigger, measurement, cursor and
 * display list back to a default selection before refreshing the axes, cursors and scroll bars.
 * Each click handler parses a text box and stores the value in m_sensitivityFactor or
 * m_autoTimeFactor only if it is in range; otherwise it puts the last accepted value back in the
 * box.
 */
using System;
using System.Windows.Forms;

using Advantech.ActiveDaq.DesignReference;
using AxAdvGraphLib;
using AxADVBUTTONLib;

namespace Advantech.ActiveDaq.DesignReference
{
    public partial class Osillograph : Form
    {
        #region Private methods
        /// <summary>
        /// Rebuilds the UI from axAdvAI1.ChannelScanCount, which it reads many times, so the new
        /// count must already be set on axAdvAI1 before this is called.
        /// </summary>
        private void ChangeChannels()
        {
            // Old results are cleared first so that no curve, measurement or menu state from the
            // previous channel layout is left after the switch.
            EjectAllButton();
            ClearAllWaveformData();
            ClearAutoMeasureResult();
            ChangeMenu();
            //change the button and wave curves visibility
            if (axAdvAI1.ChannelScanCount == 2)
            {
                // Two channels: only the channel 0 and 1 controls are usable. Plots 5 to 8 are
                // switched in step with channels 0 to 3, so only plots 5 and 6 stay visible.
                btnSingleTrigger.Enabled = true;
                btnRunOrStop.Enabled = true;
                btnChannel0.Enabled = true;
                btnChannel1.Enabled = true;
                btnChannel2.Enabled = false;
                btnChannel3.Enabled = false;
                txtChannel0Scale.Visible = true;
                txtChannel1Scale.Visible = true;
                txtChannel2Scale.Visible = false;
                txtChannel3Scale.Visible = false;
                graph.Plots.Item(5).Visible = true;
                graph.Plots.Item(6).Visible = true;
                graph.Plots.Item(7).Visible = false;
                graph.Plots.Item(8).Visible = false;
            }
            else if (axAdvAI1.ChannelScanCount == 4)
            {
                // Four channels: all four channel buttons, scale boxes and plots 5 to 8 are shown.
                btnSingleTrigger.Enabled = true;
                btnRunOrStop.Enabled = true;
                btnChannel0.Enabled = true;
                btnChannel1.Enabled = true;
                btnChannel2.Enabled = true;
                btnChannel3.Enabled = true;
                txtChannel0Scale.Visible = true;
                txtChannel1Scale.Visible = true;
                txtChannel2Scale.Visible = true;
                txtChannel3Scale.Visible = true;
                graph.Plots.Item(5).Visible = true;
                graph.Plots.Item(6).Visible = true;
                graph.Plots.Item(7).Visible = true;
                graph.Plots.Item(8).Visible = true;
            }
            else
            {
                // Any other count, such as 0 or 1, disables both capture buttons and hides every
                // channel control and plots 5 to 8.
                btnSingleTrigger.Enabled = false;
                btnRunOrStop.Enabled = false;
                btnChannel0.Enabled = false;
                btnChannel1.Enabled = false;
                btnChannel2.Enabled = false;
                btnChannel3.Enabled = false;
                txtChannel0Scale.Visible = false;
                txtChannel1Scale.Visible = false;
                txtChannel2Scale.Visible = false;
                txtChannel3Scale.Visible = false;
                graph.Plots.Item(5).Visible = false;
                graph.Plots.Item(6).Visible = false;
                graph.Plots.Item(7).Visible = false;
                graph.Plots.Item(8).Visible = false;
            }
            InitGeneralSetting();

            //refresh the UI value after switching the channel num..
            listVoltsDivForCH0.SelectedIndex = 0;
            // Every per-channel list goes back to its first entry, including the lists for
            // channels just hidden.
            listProbeForCH0.SelectedIndex = 0;
            listInvertForCH0.SelectedIndex = 0;
            listVoltsDivForCH1.SelectedIndex = 0;
            listProbeForCH1.SelectedIndex = 0;
            listInvertForCH1.SelectedIndex = 0;
            listVoltsDivForCH2.SelectedIndex = 0;
            listProbeForCH2.SelectedIndex = 0;
            listInvertForCH2.SelectedIndex = 0;
            listVoltsDivForCH3.SelectedIndex = 0;
            listProbeForCH3.SelectedIndex = 0;
            listInvertForCH3.SelectedIndex = 0;
            listTriggerType.SelectedIndex = 0;
            // Trigger sources are rebuilt as "CH0" up to "CH(n-1)". With a 2-channel scan the list
            // holds only CH0 and CH1, so an old CH2 or CH3 choice cannot remain.
            listTriggerSource.Items.Clear();
            for (int channelIndex = 0; channelIndex < axAdvAI1.ChannelScanCount;channelIndex++)
            {
                listTriggerSource.Items.Add("CH" + channelIndex.ToString());
            }
            listTriggerSource.SelectedIndex = 0;
            listTriggerEdge.SelectedIndex = 0;
            listTriggerModel.SelectedIndex = 0;
            //refresh the UI value after switching the channel num..
            radioMain.Checked = false;
            // Each radio group is set false and then true. WinForms raises CheckedChanged only
            // when Checked really changes, so this makes the event fire for radioMain and
            // radioTriggerLevel even if they were already checked.
            radioWindowZone.Checked = false;
            radioWindow.Checked = false;
            radioMain.Checked = true;
            radioTriggerLevel.Checked = false;
            radioHoldoffTime.Checked = false;
            radioTriggerLevel.Checked = true;           
            txtHoldoff.Text = "0";
            // The four measurement source lists and the cursor source list are refilled in the
            // same way, so their sources match the scanned channels.
            listMeasureSource0.Items.Clear();
            for (int channelIndex = 0; channelIndex < axAdvAI1.ChannelScanCount; channelIndex++)
            {
                listMeasureSource0.Items.Add("CH" + channelIndex.ToString());
            }
            listMeasureSource0.SelectedIndex = 0;
            listMeasureType0.SelectedIndex = 0;
            listMeasureSource1.Items.Clear();
            for (int channelIndex = 0; channelIndex < axAdvAI1.ChannelScanCount; channelIndex++)
            {
                listMeasureSource1.Items.Add("CH" + channelIndex.ToString());
            }
            listMeasureSource1.SelectedIndex = 0;
            listMeasureType1.SelectedIndex = 0;            
            listMeasureSource2.Items.Clear();
            for (int channelIndex = 0; channelIndex < axAdvAI1.ChannelScanCount; channelIndex++)
            {
                listMeasureSource2.Items.Add("CH" + channelIndex.ToString());
            }
            listMeasureSource2.SelectedIndex = 0;
            listMeasureType2.SelectedIndex = 0;
            listMeasureSource3.Items.Clear();
            for (int channelIndex = 0; channelIndex < axAdvAI1.ChannelScanCount; channelIndex++)
            {
                listMeasureSource3.Items.Add("CH" + channelIndex.ToString());
            }
            listMeasureSource3.SelectedIndex = 0;
            listMeasureType3.SelectedIndex = 0;            
            listCursorSource.Items.Clear();
            for (int channelIndex = 0; channelIndex < axAdvAI1.ChannelScanCount; channelIndex++)
            {
                listCursorSource.Items.Add("CH" + channelIndex.ToString());
            }
            listCursorType.SelectedIndex = 2;            
            listCursorSource.SelectedIndex = 0;
            listDisplayType.SelectedIndex = 0;
            listDisplayPersist.SelectedIndex = 0;
            listDisplayFormat.SelectedIndex = 0;
            radioSample.Checked = true;
            listAverages.SelectedIndex = 0;
            // Axes, cursor offsets, screen instructions, advanced settings and scroll bars are
            // refreshed only after every list above holds its default.
            UpdateXAxis();
            UpdateYAxes();
            InitCursorsOffset();
            ShowInstructionOnScreen();
            InitAdvanceSetting();
            InitAllScrollBarValue();
        }
        #endregion
        #region Event handlers

        /// <summary>
        /// Accepts an integer sensitivity factor from 0 up to 2^(Resolution-1), both ends included.
        /// </summary>
        private void btnSensitivity_Click(object sender, EventArgs e)
        {
            try
            { 
                int intSensitivityFactor = 0;
                bool boolRet = false;
                boolRet = int.TryParse(txtSensitivityFactor.Text, out intSensitivityFactor);
                // The limit depends on the device resolution. For example, Resolution 12 gives 1
                // << 11 = 2048, so 0 to 2048 is accepted, while 2049, -1 or non-numeric text is
                // rejected.
                int maxValue = 1 << (axAdvAI1.Resolution - 1);
                if (!boolRet || intSensitivityFactor < 0 || intSensitivityFactor > maxValue)
                {
                    System.Windows.Forms.MessageBox.Show("Input error!\n" + "The input value must be an integer between 0 and " + maxValue.ToString());
                    // On rejection the box shows the last accepted m_sensitivityFactor again, so
                    // the field and the text box stay in agreement.
                    txtSensitivityFactor.Text = m_sensitivityFactor.ToString();
                    return;
                }
                m_sensitivityFactor = intSensitivityFactor;
            }
            catch (Exception ex)
            {
                // Any exception thrown inside the try block is shown as a message, and the box is
                // put back to the stored value in the same way as for bad input.
                MessageBox.Show(ex.Message);
                txtSensitivityFactor.Text = m_sensitivityFactor.ToString();
                return;
            }
        }

        /// <summary>
        /// Accepts a real auto-trigger time factor above 0 and at most 1000, so 0 is rejected and
        /// 1000 is accepted. float.TryParse reads the text using the current culture's decimal
        /// separator.
        /// </summary>
        private void btnAutoTime_Click(object sender, EventArgs e)
        {
            try
            {
                float fltAutoTimeFactor = 0;
                bool boolRet = false;
                boolRet = float.TryParse(txtAutoTriggerTimeFactor.Text, out fltAutoTimeFactor);
                if (!boolRet || fltAutoTimeFactor <= 0 || fltAutoTimeFactor > 1000)
                {
                    System.Windows.Forms.MessageBox.Show("Input error!\n" + "The input value must be a real number which is more than 0 and no more than 1000.");
                    // Bad input leaves m_autoTimeFactor unchanged and shows that value in the box
                    // again.
                    txtAutoTriggerTimeFactor.Text = m_autoTimeFactor.ToString();
                    return;
                }
                m_autoTimeFactor = fltAutoTimeFactor;
            }
            catch (Exception ex)
            {
                // An exception is handled like bad input: its message is shown and the stored
                // factor is written back to the box.
                MessageBox.Show(ex.Message);
                txtAutoTriggerTimeFactor.Text = m_autoTimeFactor.ToString();
                return;
            }
        }

        #endregion
    }
}
