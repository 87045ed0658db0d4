/*
 * Starts, stops and restarts bulk analog-input acquisition on axAdvAI1 from the Run and Single
 * Trigger buttons and from a one-shot restart timer. It also turns the scale, position, probe,
 * cursor and measurement settings into device, trigger and graph settings. StartAi derives the
 * sample rate from the time per grid, sets each channel's input range from its vertical offset and
 * scale, configures m_edgeTrigger and the per-channel m_autoMeasurement objects, then starts
 * acquisition and returns the sample count, which each caller stores in m_dataCount. Vertical
 * position and scale changes call RestartFaiByTimer, which stops acquisition so that
 * timerForStartingFai_Tick calls StartAi again after the timer interval. Menu buttons hide every
 * menu group through ChangeMenu before showing their own, and m_isMeasurementValid is cleared by
 * setting changes while running and set again by MeasureSignal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;


namespace Advantech.ActiveDaq.DesignReference
{
	/// <summary>
	/// Summary description for Osillograph.
	/// </summary>
	public partial class Osillograph : System.Windows.Forms.Form
	{
         #region Real time AI
         /// <summary>
        /// handling ValueChanged event of btnRunOrStop 
        /// </summary>
        private void btnRunOrStop_ValueChanged(object sender, AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEvent e)
        {
            try
            {
                // The restart timer is stopped and its interval reset. A restart queued by an
                // earlier scroll change therefore cannot fire after the user has just pressed or
                // released this button.
                timerForStartingFai.Enabled = false;
                timerForStartingFai.Interval = m_timerInterval;

                if (e.value == true)
                {
                    // Run and Single Trigger exclude each other. Pressing Run while Single Trigger
                    // is down only releases Single Trigger and starts nothing here. The
                    // acquisition already running is kept, and m_isSingleTrigger, cleared just
                    // above, switches it to continuous mode.
                    m_isSingleTrigger = false;
                    if (btnSingleTrigger.Value == true)
                    {
                        btnSingleTrigger.Value = false;
                        return;
                    }

                    int val = 0;
                    // StartAi returns the count from AcquireBulkDataToMemory. Zero means the start
                    // failed, so the device's last error is shown and the button is put back up.
                    val = this.StartAi();
                    if (val == 0)
                    {
                        System.Windows.Forms.MessageBox.Show(axAdvAI1.LastErrorMessage);
                        btnRunOrStop.Value = false;
                        return;
                    }
                    // Keep the count the device actually accepted, not the count StartAi
                    // requested.
                    m_dataCount = val;

                    // False is passed while acquisition runs; the stop branch below passes true.
                    SetDeviceAndAdvanceTab(false);
                }
                else
                {
                    //When you release button Single Trigger, the user is selecting the RUN CONTINUOUS mode.
                    if (btnSingleTrigger.Value == true)
                    {
                        return;
                    }
                    // 50 is passed as the timeout to StopAcquireBulkData. StopAi discards any
                    // exception from that call, so the stop branch always goes on to pass true to
                    // SetDeviceAndAdvanceTab.
                    StopAi(50);
                    SetDeviceAndAdvanceTab(true);
                }
            }
            catch (Exception ex)
            {
                // An exception is matched to the device's last error by comparing messages. For
                // that one error code, the message adds advice on the horizontal time base,
                // because StartAi derives the sample rate from m_secondPerGrid.
                if ((ex.Message == axAdvAI1.LastErrorMessage) && (6 == axAdvAI1.LastErrorCode))
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message + "\n\nPlease adjust the horizontal time base:\ndecreasing it will increase the sample rate,\nincreasing it will decrease the sample rate.");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                // After any failure the button is put back up so that it no longer shows a running
                // acquisition.
                btnRunOrStop.Value = false;
                return;
            }
        }
        /// <summary>
        /// handling ValueChanged event of btnSingleTrigger
        /// </summary>
        private void btnSingleTrigger_ValueChanged(object sender, AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEvent e)
        {
            try
            {
                // Cancels any pending timer restart, as in the Run handler.
                timerForStartingFai.Enabled = false;
                timerForStartingFai.Interval = m_timerInterval;

                if (e.value == true)
                {
                    // The flag is set before checking Run, so a running acquisition that is kept
                    // below continues in single-trigger mode. Each press also forces the
                    // trigger-mode list to its second entry.
                    m_isSingleTrigger = true;
                    listTriggerModel.SelectedIndex = 1;
                    // Pressing Single Trigger while Run is down only releases Run and starts
                    // nothing here. The running acquisition continues with m_isSingleTrigger now
                    // set.
                    if (btnRunOrStop.Value == true)
                    {
                        btnRunOrStop.Value = false;
                        return;
                    }

                    int val = 0;
                    val = this.StartAi();
                    if (val == 0)
                    {
                        // On a failed start the flag is cleared as well as the button, so no
                        // single-trigger state is left behind.
                        System.Windows.Forms.MessageBox.Show(axAdvAI1.LastErrorMessage);
                        btnSingleTrigger.Value = false;
                        m_isSingleTrigger = false;
                        return;
                    }
                    m_dataCount = val;
                    SetDeviceAndAdvanceTab(false);
                }
                else
                {
                    // The flag is cleared before the Run check, so a release caused by pressing
                    // Run leaves the running acquisition in continuous mode.
                    m_isSingleTrigger = false;
                    //When you release button btnRunOrStop, the user is selecting the SINGLE Trigger mode.
                    if (btnRunOrStop.Value == true)
                    {
                        return;
                    }
                    StopAi(50);
                    SetDeviceAndAdvanceTab(true);
                }
            }
            catch (Exception ex)
            {
                // The same time-base advice as the Run handler, for the same error code.
                if ((ex.Message == axAdvAI1.LastErrorMessage) && (6 == axAdvAI1.LastErrorCode))
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message + "\n\nPlease adjust the horizontal time base:\ndecreasing it will increase the sample rate,\nincreasing it will decrease the sample rate.");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                // Both the button and the mode flag are reset, as in the zero-count path above.
                btnSingleTrigger.Value = false;
                m_isSingleTrigger = false;
                return;
            }
        }
        /// <summary>
        /// start the AI acquisition
        /// </summary>
        private int StartAi()
        {
            // The steps run in a fixed order. The rate is set first, because the time-base
            // correction, the trigger period and the measurement period all use the rate the
            // device actually accepted. Input ranges come next and are followed by
            // GetLsbOfChannels, whose m_lsbList feeds both the trigger and the measurement
            // sensitivities.
            float dataSampleRate = 0;
            object buffer = null;
            int dataCount = 0;

            // Each start resets these three flags before anything is configured.
            m_isRestartTrigger = true;
            m_isSetToBeHalf = false;
            //when you start the Ai operation, the member "m_isForceTrigger" is false;

            m_isForceTrigger = false;

            //set the ai conversion clock rate, maybe this value is changed because the plotting second on each grid is changed
            dataSampleRate = m_dataCountForEachChannel * axAdvAI1.ChannelScanCount / (10f * m_secondPerGrid);
            // The rate spreads m_dataCountForEachChannel samples per channel across the ten grids
            // of the screen. For example, 1000 points per channel, 2 channels in the scan and 1 ms
            // per grid give 1000*2/(10*0.001) = 200000 samples per second in total.
            axAdvAI1.DataSampleRate = dataSampleRate;
            // The device may not accept the exact rate. If the rate read back differs by more than
            // 10, the time per grid is recomputed from the accepted rate with the same formula
            // inverted. For example, an accepted 190000 gives 2000/(10*190000), about 1.05 ms per
            // grid.
            if (Math.Abs(axAdvAI1.DataSampleRate - dataSampleRate) > 10)
            {
                m_secondPerGrid = m_dataCountForEachChannel * axAdvAI1.ChannelScanCount / (float)(10d * axAdvAI1.DataSampleRate);
                this.ShowHorizontalScale();
                // Passing the current position as both the new value and the ref target re-clamps
                // it against the corrected time per grid.
                this.SetHorizPositionValue(m_valueOfXAxisCenter, ref m_valueOfXAxisCenter);
                this.ShowHorizPositionValue();
                this.UpdateXAxis();
            }

            //set the voltage range of all channel
            for (int channelInScanList = 0; channelInScanList < axAdvAI1.ChannelScanCount; ++channelInScanList)
            {
                // The range covers five divisions above and below centre, shifted by the channel
                // offset, scaled by its volts per division and capped at ±10. For example, offset
                // 1 and scale 2 give max(-10, -12) = -10 and min(10, 8) = 8.
                axAdvAI1.SetValueRange(m_logicalToPhysicalList[m_startLogicalChannel + channelInScanList], Math.Max(-10f, (-5f - m_verticalOffset[channelInScanList]) * m_verticalScale[channelInScanList]),
                    Math.Min(10f, (5f - m_verticalOffset[channelInScanList]) * m_verticalScale[channelInScanList]));
            }

            //get the lsb for channels
            this.GetLsbOfChannels();

            //set the trigger configuration
            m_edgeTrigger.ChannelCount = axAdvAI1.ChannelScanCount;
            // Time between two samples of the same channel: total scan count divided by total
            // rate. For example, 2 channels at 200000 per second give 10 µs.
            m_edgeTrigger.AiPeriodForEachChannel = 1.0f * (float)axAdvAI1.ChannelScanCount / (float)axAdvAI1.DataSampleRate;
            // The formula yields 1250 when the horizontal centre is 0, and each grid of offset
            // moves it by 250 points. For example, a centre of +1 grid gives 1250 - 250 = 1000.
            // The clamp in SetHorizPositionValue keeps the centre between -4 and +6 grids, so this
            // ranges from 2250 down to -250.
            m_edgeTrigger.PretriggerCount = 1250 - (int)(m_valueOfXAxisCenter * 2500f / (m_secondPerGrid * 10f));
            // The auto-trigger wait grows with the time base: m_autoTimeFactor grids' worth of
            // time.
            m_edgeTrigger.AutoTriggerTime = m_autoTimeFactor * m_secondPerGrid;
            m_edgeTrigger.HoldoffTime = m_holdoffTime;
            // Trigger sensitivity is m_sensitivityFactor LSBs of the trigger source, taken from
            // the m_lsbList just refreshed for the new input ranges.
            m_edgeTrigger.Sensitivity = m_sensitivityFactor * m_lsbList[m_triggerSource];
            m_edgeTrigger.TriggerLevel = m_triggerLevel;

            //set the feature parameters of the AutoMeasurement object
            for (int channelNoInScanList = 0; channelNoInScanList < axAdvAI1.ChannelScanCount; channelNoInScanList++)
            {
                // Measurement sensitivity is multiplied by the absolute probe magnification, the
                // same factor ShowChannelsScale applies to volts per division.
                m_autoMeasurement[channelNoInScanList].AcquisitionPeriod = 1.0f * (float)axAdvAI1.ChannelScanCount / (float)axAdvAI1.DataSampleRate;
                m_autoMeasurement[channelNoInScanList].Sensitivity = m_lsbList[channelNoInScanList] * m_sensitivityFactor * Math.Abs(m_magnification[channelNoInScanList]);
            }

            //start the ai acquisition
            //set the data count, it is the customer's data count or 1/10 of the sample rate
            if (radioDataCountCustom.Checked)
            {
                // A custom count is twice m_halfOfDataCount, so it is always even.
                m_dataCount = 2 * m_halfOfDataCount;
            }
            else
            {
                // Otherwise the count is 0.1 s of data, rounded. For example, 200000 samples per
                // second gives 20000.
                m_dataCount = (int)(0.1f * axAdvAI1.DataSampleRate + 0.5);
            }

            // The returned count, not m_dataCount, is what every caller keeps, and each caller
            // treats 0 as a failed start.
            dataCount = axAdvAI1.AcquireBulkDataToMemory(m_dataCount, out buffer, -1, true, false);

            //dataCount will be used in plotting:As to the static sample mode,calculate the pretrigger point 
            return dataCount;
        }
        /// <summary>
        /// stop the AI acquisition 
        /// </summary>
        private bool StopAi(int timeout)
        {
            // Returns the result of StopAcquireBulkData, or false if that call throws. No caller
            // in this file reads the result.
            bool ret = false;
            try
            {
                ret = axAdvAI1.StopAcquireBulkData(timeout);
            }
            catch (Exception)
            {
            }
            return ret;
        }
        /// <summary>
        /// restart fai by timer
        /// </summary>
        private void RestartFaiByTimer()
        {
            // Coalesces bursts of setting changes. Each call stops the acquisition and restarts
            // the timer's countdown, so rapid scroll events lead to one StartAi in
            // timerForStartingFai_Tick after the last change, and that call picks up the new input
            // ranges.
            timerForStartingFai.Enabled = false;
            timerForStartingFai.Interval = m_timerInterval;

            // With neither mode button down nothing is stopped and the timer stays off; the new
            // settings take effect at the next StartAi.
            if ((btnSingleTrigger.Value == true) || (btnRunOrStop.Value == true))
            {
                this.StopAi(50);
                timerForStartingFai.Enabled = true;
            }
        }
        /// <summary>
        /// restart Fai by the timer
        /// </summary>
        private void timerForStartingFai_Tick(object sender, System.EventArgs e)
        {
            try
            {
                int val = 0;
                // The timer is one-shot: it is switched off on entry so each armed restart fires
                // once.
                timerForStartingFai.Enabled = false;
                timerForStartingFai.Interval = m_timerInterval;


                // The user may have released both buttons during the delay, in which case nothing
                // restarts.
                if ((btnRunOrStop.Value == false) && (btnSingleTrigger.Value == false))
                {
                    return;
                }

                val = this.StartAi();
                if (val == 0)
                {
                    System.Windows.Forms.MessageBox.Show(axAdvAI1.LastErrorMessage);
                    // Handles a failed restart. The tabs are restored only when btnTriggerView is
                    // up, and both mode buttons are put back up.
                    if (btnTriggerView.Value == false)
                    {
                        SetDeviceAndAdvanceTab(true);
                    }

                    btnRunOrStop.Value = false;
                    btnSingleTrigger.Value = false;
                    return;
                }
                m_dataCount = val;
            }
            catch (Exception ex)
            {
                timerForStartingFai.Enabled = false;
                timerForStartingFai.Interval = m_timerInterval;
                // The same time-base advice for the same error code as the button handlers.
                if ((ex.Message == axAdvAI1.LastErrorMessage) && (6 == axAdvAI1.LastErrorCode))
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message + "\n\nPlease adjust the horizontal time base:\ndecreasing it will increase the sample rate,\nincreasing it will decrease the sample rate.");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                if (btnTriggerView.Value == false)
                {
                    SetDeviceAndAdvanceTab(true);
                }
                btnRunOrStop.Value = false;
                btnSingleTrigger.Value = false;
                return;
            }
        }
        /// <summary>
        /// put the measured value into destination array
        /// </summary>
        private void MeasureSignal()
        {
            // Each channel's statistics are computed over its whole buffer. Slots 0 to 5 hold max,
            // min, peak-to-peak, mean, frequency and period; ShowAutoMeasureResult depends on this
            // order by reading slot type-1.
            for (int channelInScanList = 0; channelInScanList < axAdvAI1.ChannelScanCount; ++channelInScanList)
            {
                m_autoMeasurement[channelInScanList].CalculateParameters(m_bufferForChannels[channelInScanList], m_bufferForChannels[channelInScanList].Length);
                m_autoMeasureResult[channelInScanList][0] = m_autoMeasurement[channelInScanList].Max;
                m_autoMeasureResult[channelInScanList][1] = m_autoMeasurement[channelInScanList].Min;
                m_autoMeasureResult[channelInScanList][2] = m_autoMeasurement[channelInScanList].PeakToPeak;
                m_autoMeasureResult[channelInScanList][3] = m_autoMeasurement[channelInScanList].Mean;
                m_autoMeasureResult[channelInScanList][4] = m_autoMeasurement[channelInScanList].Frequency;
                m_autoMeasureResult[channelInScanList][5] = m_autoMeasurement[channelInScanList].Period;
            }
            // Results stay valid until MakeMeasurementInvalid runs during acquisition.
            m_isMeasurementValid = true;
        }
        /// <summary>
        /// Display the measured data
        /// </summary>
        private void ShowAutoMeasureResult()
        {
            // Each of the four labels has its own measurement type and source channel in
            // m_autoMeasureType and m_autoMeasureSource.
            Label[] autoMeasureList = { txtMeasure0, txtMeasure1, txtMeasure2, txtMeasure3 };
            for (int valueLabelNumber = 0; valueLabelNumber < 4; valueLabelNumber++)
            {
                // Type 0 means no measurement is selected, so the label is blanked.
                if (m_autoMeasureType[valueLabelNumber] == 0)
                {
                    autoMeasureList[valueLabelNumber].Text = "";
                }
                else
                {
                    // A hidden source plot shows "Close". This check comes before the validity
                    // check, so it wins even when the results are stale.
                    if (graph.Plots.Item(m_autoMeasureSource[valueLabelNumber]).Visible == false)
                    {
                        autoMeasureList[valueLabelNumber].Text = "Close";
                    }
                    else if (m_isMeasurementValid == false)
                    {
                        autoMeasureList[valueLabelNumber].Text = "????";
                    }
                    else
                    {
                        // Types 1 to 4 read slots 0 to 3 as voltages; for example, type 3 reads
                        // slot 2, peak-to-peak. Type 5 reads slot 4 as a frequency. Any higher
                        // type reads slot type-1 as a time interval; for example, type 6 reads
                        // slot 5, the period.
                        if (m_autoMeasureType[valueLabelNumber] <= 4)
                        {
                            autoMeasureList[valueLabelNumber].Text = ConvertPhysicalDataToString((m_autoMeasureResult[m_autoMeasureSource[valueLabelNumber]][m_autoMeasureType[valueLabelNumber] - 1]), PhysicalDataType.Voltage);
                        }
                        else if (m_autoMeasureType[valueLabelNumber] == 5)
                        {
                            autoMeasureList[valueLabelNumber].Text = ConvertPhysicalDataToString((m_autoMeasureResult[m_autoMeasureSource[valueLabelNumber]][m_autoMeasureType[valueLabelNumber] - 1]), PhysicalDataType.Frequency);
                        }
                        else
                        {
                            autoMeasureList[valueLabelNumber].Text = ConvertPhysicalDataToString((m_autoMeasureResult[m_autoMeasureSource[valueLabelNumber]][m_autoMeasureType[valueLabelNumber] - 1]), PhysicalDataType.TimeInterval);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// When the hardware setting are changed the measurement value of last acquisiton
        /// will fault
        /// </summary>
        private void MakeMeasurementInvalid()
        {
            // Results go stale only while acquisition runs. When neither button is down the flag
            // is left alone, so the last capture's results stay on screen.
            if ((btnRunOrStop.Value == true) || (btnSingleTrigger.Value == true))
            {
                m_isMeasurementValid = false;
            }
        }
        #endregion
 
         #region menu manager
        /// <summary>
        /// set all menu invisible 
        /// </summary>
        private void SetAllMenuInvisible()
        {
            // Hides every menu group, including the four channel menus and the math menu.
            groupAcquireMenu.Visible = false;
            groupDisplayMenu.Visible = false;
            groupMeasureMenu.Visible = false;
            groupCursorMenu.Visible = false;
            groupSaveRecallMenu.Visible = false;
            groupTriggerMenu.Visible = false;
            groupHorizMenu.Visible = false;

            groupCH0Menu.Visible = false;
            groupCH1Menu.Visible = false;
            groupCH2Menu.Visible = false;
            groupCH3Menu.Visible = false;

            groupMathMenu.Visible = false;
        }
        /// <summary>
        /// change menu and set the visualbility
        /// </summary>
        private void ChangeMenu()
        {
            // Hiding every group first means SetCursorState sees the cursor menu hidden and
            // switches the cursors off. btnCursor_Click therefore calls SetCursorState again after
            // making its group visible.
            this.SetAllMenuInvisible();

            //Show the cursor information and set the UI state
            this.SetCursorState();

            //Show the auto measured result.
            this.ShowAutoMeasureResult();

            // Every menu change puts the trigger radio back on trigger level.
            radioTriggerLevel.Checked = true;
        }
        /// <summary>
        /// the button to open the acquisition setting menu group
        /// </summary>
        private void btnAcquire_Click(object sender, System.EventArgs e)
        {
            // Returning early when the group is already open avoids repeating ChangeMenu's side
            // effects, such as resetting the trigger radio.
            if (groupAcquireMenu.Visible == true)
            {
                return;
            }
            this.ChangeMenu();
            groupAcquireMenu.Visible = true;
        }

        /// <summary>
        /// the button to open the display setting menu group
        /// </summary>
        private void btnDisplay_Click(object sender, System.EventArgs e)
        {
            if (groupDisplayMenu.Visible == true)
            {
                return;
            }
            this.ChangeMenu();
            groupDisplayMenu.Visible = true;
        }

        /// <summary>
        /// change display type to line or point
        /// </summary>
        private void listDisplayType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 0 draws lines without point markers; any other index draws dots without lines.
            // Only plots within the current scan count are changed.
            if (listDisplayType.SelectedIndex == 0)
            {
                for (int channelInScanList = 0; channelInScanList < axAdvAI1.ChannelScanCount; ++channelInScanList)
                {
                    graph.Plots.Item(channelInScanList).DrawLines = true;
                    graph.Plots.Item(channelInScanList).PointStyle = AdvGraphLib.AdvPointStyle.advPSNone;
                }
            }
            else
            {
                for (int channelInScanList = 0; channelInScanList < axAdvAI1.ChannelScanCount; ++channelInScanList)
                {
                    graph.Plots.Item(channelInScanList).DrawLines = false;
                    graph.Plots.Item(channelInScanList).PointStyle = AdvGraphLib.AdvPointStyle.Dot;
                }
            }
        }

        /// <summary>
        /// the button to open the measure setting menu group
        /// </summary>
        private void btnMeasure_Click(object sender, System.EventArgs e)
        {
            if (groupMeasureMenu.Visible == true)
            {
                return;
            }
            this.ChangeMenu();
            groupMeasureMenu.Visible = true;
        }

        /// <summary>
        /// the button to open the cursor setting menu group
        /// </summary>
        private void btnCursor_Click(object sender, System.EventArgs e)
        {
            // Clicking when the cursor menu is already open still re-evaluates cursor visibility,
            // for example after the source plot was hidden.
            if (groupCursorMenu.Visible == true)
            {
                this.SetCursorState();
                return;
            }
            this.ChangeMenu();
            groupCursorMenu.Visible = true;
            this.SetCursorState();
        }
        /// <summary>
        /// Set cursor state
        /// </summary>
        private void SetCursorState()
        {
            // Cursors are shown only when the cursor menu is open, the type is Voltage or Time,
            // and the source plot is visible. Any other case falls through to the hidden state
            // below.
            if ((groupCursorMenu.Visible == true) && ((listCursorType.SelectedIndex == (int)CursorType.Voltage) || (listCursorType.SelectedIndex == (int)CursorType.Time)))
            {
                //The current cursr source must be visible
                if (graph.Plots.Item(m_cursorSource).Visible == true)
                {
                    this.TurnOnLed(ledCursor0);
                    this.TurnOnLed(ledCursor1);

                    // The cursor scroll bars take the place of the channel 0 and 1 position scroll
                    // bars; the fall-through branch swaps them back.
                    scrollChannel0Position.Visible = false;
                    scrollChannel1Position.Visible = false;
                    scrollCursor0.Visible = true;
                    scrollCursor1.Visible = true;
                    panelCursor.Visible = true;
                    graph.Cursors.Item(0).Visible = true;
                    graph.Cursors.Item(1).Visible = true;

                    txtCursorSourceState.Text = "";

                    this.UpdateCursorPositionInformation();
                    return;
                }
            }
            //Show wave scroll bar
            this.TurnOffLed(ledCursor0);
            this.TurnOffLed(ledCursor1);

            scrollChannel0Position.Visible = true;
            scrollChannel1Position.Visible = true;
            scrollCursor0.Visible = false;
            scrollCursor1.Visible = false;
            panelCursor.Visible = false;
            graph.Cursors.Item(0).Visible = false;
            graph.Cursors.Item(1).Visible = false;

            // "Close" reports that a cursor type is selected but the cursors cannot be shown; with
            // cursors off the text is blank.
            if (listCursorType.SelectedIndex == (int)CursorType.Off)
            {
                txtCursorSourceState.Text = "";
            }
            else
            {
                txtCursorSourceState.Text = "Close";
            }
        }

        /// <summary>
        /// the button to open the  saveRecall setting menu group
        /// </summary>
        private void btnSaveRecall_Click(object sender, System.EventArgs e)
        {
            if (groupSaveRecallMenu.Visible == true)
            {
                return;
            }
            this.ChangeMenu();
            groupSaveRecallMenu.Visible = true;
        }

        /// <summary>
        /// the button to open the Trigger setting menu group
        /// </summary>
        private void btnTriggerMenu_Click(object sender, System.EventArgs e)
        {
            if (groupTriggerMenu.Visible == true)
            {
                return;
            }
            this.ChangeMenu();
            groupTriggerMenu.Visible = true;
        }

        /// <summary>
        /// Change the ref channel
        /// </summary>
        private void listSaveWavesSource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The reference label copies the selected source's text.
            ComboBox listCombo = (ComboBox)sender;
            txtRef.Text = listCombo.Text;
        }

        /// <summary>
        /// the button to open the Horizontal setting menu group
        /// </summary>
        private void btnHorizontal_Click(object sender, System.EventArgs e)
        {
            if (groupHorizMenu.Visible == true)
            {
                return;
            }
            this.ChangeMenu();
            groupHorizMenu.Visible = true;
        }

        /// <summary>
        ///  Choose set Hold-off Time , set trigger level 
        /// </summary>
        private void radioHoldOffTime_CheckedChanged(object sender, System.EventArgs e)
        {
            // While hold-off is selected the advance LED is lit and the hold-off scroll bar
            // replaces the trigger-level scroll bar; unchecking reverses both.
            RadioButton radio = (RadioButton)sender;
            if (radio.Checked == true)
            {
                this.TurnOnLed(ledAdvance);
                scrollHoldoffTime.Visible = true;
                scrollTriggerLevel.Visible = false;
            }
            else
            {
                this.TurnOffLed(ledAdvance);
                scrollHoldoffTime.Visible = false;
                scrollTriggerLevel.Visible = true;
            }
        }
        /// <summary>
        /// handling the cursor type change event, 
        /// </summary>
        private void listCursorType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //Set the cursor lines status
            if (listCursorType.SelectedIndex == (int)CursorType.Voltage)
            {
                // Voltage cursors use horizontal crosshair lines and time cursors use vertical
                // ones; Off leaves the style unchanged.
                graph.Cursors.Item(0).CrosshairsStyle = AdvGraphLib.AdvCrosshairsStyle.advCrosshairsMajorY;
                graph.Cursors.Item(1).CrosshairsStyle = AdvGraphLib.AdvCrosshairsStyle.advCrosshairsMajorY;
            }
            else if (listCursorType.SelectedIndex == (int)CursorType.Time)
            {
                graph.Cursors.Item(0).CrosshairsStyle = AdvGraphLib.AdvCrosshairsStyle.advCrosshairsMajorX;
                graph.Cursors.Item(1).CrosshairsStyle = AdvGraphLib.AdvCrosshairsStyle.advCrosshairsMajorX;
            }
            //Show the measured result
            this.SetCursorState();

            // Offsets and positions are initialised only for the two active cursor types, after
            // SetCursorState has made the cursors visible or hidden.
            if ((listCursorType.SelectedIndex == (int)CursorType.Voltage) || (listCursorType.SelectedIndex == (int)CursorType.Time))
            {
                this.InitCursorsOffset();
                this.KeepCursorsPosition();
                this.UpdateCursorPositionInformation();
            }
        }

        /// <summary>
        /// Select the math operation:add,sub or fft
        /// </summary>
        private void listMathOperations_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 0 shows the subtraction panel, 1 the addition panel and 2 the FFT panel. Any
            // other index leaves the panels unchanged.
            ComboBox listCombo = (ComboBox)sender;
            //Select the operatin:sub ch0-ch1
            if (listCombo.SelectedIndex == 0)
            {
                panelMathAdd.Visible = false;
                panelMathSub.Visible = true;
                panelMathFFT.Visible = false;
                return;
            }
            if (listCombo.SelectedIndex == 1)
            {
                panelMathAdd.Visible = true;
                panelMathSub.Visible = false;
                panelMathFFT.Visible = false;
                return;
            }
            if (listCombo.SelectedIndex == 2)
            {
                panelMathAdd.Visible = false;
                panelMathSub.Visible = false;
                panelMathFFT.Visible = true;
                return;
            }
        }

        /// <summary>
        /// the button to open the Math setting menu group
        /// </summary>
        private void btnMath_ValueChanged(object sender, AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEvent e)
        {
            // The handler reacts to every value change, press or release, and opens the math menu
            // unless it is already open.
            if (groupMathMenu.Visible == true)
            {
                return;
            }
            this.ChangeMenu();
            groupMathMenu.Visible = true;
        }

        /// <summary>
        /// Convert the rgb color to the win32 color
        /// </summary>
        private System.Drawing.Color UnitToColor(uint rgb)
        {
            // FromArgb(int) reads the low byte as blue, so red and blue are swapped to treat the
            // low byte as red. For example, 0x0000FF becomes B=0xFF, which is returned as R=0xFF
            // with G=0 and B=0. The alpha byte of the input is dropped.
            Color orgColor = Color.FromArgb((int)rgb);
            Color destColor = Color.FromArgb(orgColor.B, orgColor.G, orgColor.R);
            return destColor;
        }

        /// <summary>
        /// Select the source channel for measure 0 
        /// </summary>
        private void listMeasureSource0_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox listCombo = (ComboBox)sender;
            // The selected index serves both as the measurement source and as the plot index, so
            // the label is coloured like the plot it measures.
            m_autoMeasureSource[0] = listCombo.SelectedIndex;

            System.Drawing.Color c2 = this.UnitToColor(graph.Plots.Item((listCombo.SelectedIndex)).LineColor);
            txtMeasure0.ForeColor = c2;

            this.ShowAutoMeasureResult();
        }
        /// <summary>
        /// Select the source channel for measure 1
        /// </summary>
        private void listMeasureSource1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox listCombo = (ComboBox)sender;
            // Same as measure 0, for the second label.
            m_autoMeasureSource[1] = listCombo.SelectedIndex;

            System.Drawing.Color c2 = this.UnitToColor(graph.Plots.Item((listCombo.SelectedIndex)).LineColor);
            txtMeasure1.ForeColor = c2;

            this.ShowAutoMeasureResult();
        }
        /// <summary>
        /// Select the source channel for measure 2
        /// </summary>
        private void listMeasureSource2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox listCombo = (ComboBox)sender;
            // Same as measure 0, for the third label.
            m_autoMeasureSource[2] = listCombo.SelectedIndex;

            System.Drawing.Color c2 = this.UnitToColor(graph.Plots.Item((listCombo.SelectedIndex)).LineColor);
            txtMeasure2.ForeColor = c2;

            this.ShowAutoMeasureResult();
        }
        /// <summary>
        /// Select the source channel for measure 3
        /// </summary>
        private void listMeasureSource3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox listCombo = (ComboBox)sender;
            // Same as measure 0, for the fourth label.
            m_autoMeasureSource[3] = listCombo.SelectedIndex;

            System.Drawing.Color c2 = this.UnitToColor(graph.Plots.Item((listCombo.SelectedIndex)).LineColor);
            txtMeasure3.ForeColor = c2;

            this.ShowAutoMeasureResult();
        }

        //Show save set setting
        private void radioSaveSet_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            // The panel follows the radio's checked state.
            panelSaveSet.Visible = radio.Checked;
        }
        //Show save waveform setting
        private void radioSaveWaveForm_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            panelSaveWaveForm.Visible = radio.Checked;
        }

        //Show wave data count setting
        private void radioDataCountCustom_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            // Every toggle clears the typed count; the box and its button are enabled only in
            // custom mode.
            btnDataCount.Enabled = radio.Checked;
            txtDataCount.Text = "";
            txtDataCount.Enabled = radio.Checked;
        }
        /// <summary>
        /// Change the channel which is cursor source 
        /// </summary>
        private void listCursorSource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Both cursors are bound to the selected plot and take its line colour, copied as is,
            // without UnitToColor.
            m_cursorSource = listCursorSource.SelectedIndex;
            graph.Cursors.Item(0).Plot = graph.Plots.Item(m_cursorSource);
            graph.Cursors.Item(1).Plot = graph.Plots.Item(m_cursorSource);

            //for the color of cursor
            graph.Cursors.Item(0).Color = graph.Plots.Item(m_cursorSource).LineColor;
            graph.Cursors.Item(1).Color = graph.Plots.Item(m_cursorSource).LineColor;

            this.SetCursorState();

            // Positions are kept after SetCursorState has decided whether the cursors are visible
            // for the new source.
            this.KeepCursorsPosition();
            this.UpdateCursorPositionInformation();
        }
        #endregion
        #region common used function
        /// <summary>
        /// Turn on led
        /// </summary>
        private void TurnOnLed(AxADVEDITLib.AxAdvLED led)
        {
            // Lit LED colour, as used for the cursor and advance LEDs.
            led.LEDBackColor = Color.FromArgb(0x00, 0xFF, 0x00);
        }
        /// <summary>
        /// Turn off led
        /// </summary>
        private void TurnOffLed(AxADVEDITLib.AxAdvLED led)
        {
            // Unlit LED colour.
            led.LEDBackColor = Color.FromArgb(0xae, 0xcd, 0xd2);
        }

        /// <summary>
        /// Clamps the stored offset to ±5 divisions. For example, 4.98 + 0.05 = 5.03 is stored as
        /// 5.
        /// </summary>
        private void SetVerticalPosition(ref float oldValue, float newValue)
        {
            oldValue = newValue;
            if (oldValue >= 5f)
            {
                oldValue = 5f;
            }
            if (oldValue <= -5f)
            {
                oldValue = -5f;
            }
        }
        /// <summary>
        /// show the vertical scale of channels
        /// </summary>
        private void ShowChannelsScale()
        {
            // Volts per division is the channel scale times the absolute probe magnification. For
            // example, 0.5 with a probe of 10 shows 5 V per division.
            Label[] labelVoltScaleForChannels = { txtChannel0Scale, txtChannel1Scale, txtChannel2Scale, txtChannel3Scale };
            for (int channelNo = 0; channelNo < labelVoltScaleForChannels.Length; ++channelNo)
            {
                float voltsDiv = m_verticalScale[channelNo] * Math.Abs(m_magnification[channelNo]);
                labelVoltScaleForChannels[channelNo].Text = "CH" + channelNo.ToString() + "  " + ConvertPhysicalDataToString(voltsDiv, PhysicalDataType.Voltage);
            }
        }
        #endregion

        #region panel setting
        /// <summary>
        ///  Set channel0 visible property and the menu visible property,if channel0 is selected
        /// </summary>
        private void btnChannel0_ValueChanged(object sender, AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEvent e)
        {
            // The event value goes through its string form into TryParse; a failed parse leaves
            // false and hides the plot. Both pressing and releasing open this channel's menu
            // unless it is already open.
            string strValue = e.value.ToString();
            bool val = false;
            bool.TryParse(strValue, out val);
            graph.Plots.Item(0).Visible = val;

            if (groupCH0Menu.Visible == true)
            {
                return;
            }

            this.ChangeMenu();
            groupCH0Menu.Visible = true;
        }

        /// <summary>
        ///  Set channel1 visible property and the menu visible property,if channel1 is selected
        /// </summary>
        private void btnChannel1_ValueChanged(object sender, AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEvent e)
        {
            // Same as channel 0, for plot 1.
            string strValue = e.value.ToString();
            bool val = false;
            bool.TryParse(strValue, out val);
            graph.Plots.Item(1).Visible = val;

            if (groupCH1Menu.Visible == true)
            {
                return;
            }

            this.ChangeMenu();
            groupCH1Menu.Visible = true;
        }

        /// <summary>
        ///  Set channel2 visible property and the menu visible property,if channel2 is selected
        /// </summary>
        private void btnChannel2_ValueChanged(object sender, AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEvent e)
        {
            // Same as channel 0, for plot 2.
            string strValue = e.value.ToString();
            bool val = false;
            bool.TryParse(strValue, out val);
            graph.Plots.Item(2).Visible = val;

            if (groupCH2Menu.Visible == true)
            {
                return;
            }

            this.ChangeMenu();
            groupCH2Menu.Visible = true;
        }

        /// <summary>
        ///  Set channel3 visible property and the menu visible property,if channel3 is selected
        /// </summary>
        private void btnChannel3_ValueChanged(object sender, AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEvent e)
        {
            // Same as channel 0, for plot 3.
            string strValue = e.value.ToString();
            bool val = false;
            bool.TryParse(strValue, out val);
            graph.Plots.Item(3).Visible = val;

            if (groupCH3Menu.Visible == true)
            {
                return;
            }

            this.ChangeMenu();
            groupCH3Menu.Visible = true;
        }

        /// <summary>
        /// Change the position of channel0 
        /// </summary>
        private void scrollChannel0Position_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Ignored while the channel is off. Each scroll event moves the offset by one
            // 0.05-division step, whatever the scroll distance.
            float changeBasicUnit = 0;

            if (btnChannel0.Value == false)
            {
                return;
            }

            if (e.NewValue == e.OldValue)
            {
                return;
            }
            // A smaller scroll value raises the offset and a larger one lowers it.
            if ((e.NewValue - e.OldValue) < 0)
            {
                changeBasicUnit = 0.05f;
            }
            if ((e.NewValue - e.OldValue) > 0)
            {
                changeBasicUnit = -0.05f;
            }

            SetVerticalPosition(ref m_verticalOffset[0], m_verticalOffset[0] + changeBasicUnit);
            this.UpdateYAxes();
            // The input range depends on the offset, so acquisition is restarted through the timer
            // for StartAi to apply it.
            this.RestartFaiByTimer();
            this.MakeMeasurementInvalid();
        }
        /// <summary>
        /// Change the position of channel1 
        /// </summary>
        private void scrollChannel1Position_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Same as channel 0 position, for channel 1.
            float changeBasicUnit = 0;

            if (btnChannel1.Value == false)
            {
                return;
            }

            if (e.NewValue == e.OldValue)
            {
                return;
            }
            if ((e.NewValue - e.OldValue) < 0)
            {
                changeBasicUnit = 0.05f;
            }
            if ((e.NewValue - e.OldValue) > 0)
            {
                changeBasicUnit = -0.05f;
            }

            SetVerticalPosition(ref m_verticalOffset[1], m_verticalOffset[1] + changeBasicUnit);
            this.UpdateYAxes();
            //start acquisition
            this.RestartFaiByTimer();

            this.MakeMeasurementInvalid();
        }
        /// <summary>
        /// Change the position of channel2 
        /// </summary>
        private void scrollChannel2Position_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Same as channel 0 position, for channel 2.
            float changeBasicUnit = 0;

            if (btnChannel2.Value == false)
            {
                return;
            }

            if (e.NewValue == e.OldValue)
            {
                return;
            }
            if ((e.NewValue - e.OldValue) < 0)
            {
                changeBasicUnit = 0.05f;
            }
            if ((e.NewValue - e.OldValue) > 0)
            {
                changeBasicUnit = -0.05f;
            }

            SetVerticalPosition(ref m_verticalOffset[2], m_verticalOffset[2] + changeBasicUnit);
            this.UpdateYAxes();
            this.RestartFaiByTimer();
            this.MakeMeasurementInvalid();
        }
        /// <summary>
        /// Change the position of channel3 
        /// </summary>
        private void scrollChannel3Position_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Same as channel 0 position, for channel 3.
            float changeBasicUnit = 0;

            if (btnChannel3.Value == false)
            {
                return;
            }

            if (e.NewValue == e.OldValue)
            {
                return;
            }
            if ((e.NewValue - e.OldValue) < 0)
            {
                changeBasicUnit = 0.05f;
            }
            if ((e.NewValue - e.OldValue) > 0)
            {
                changeBasicUnit = -0.05f;
            }

            SetVerticalPosition(ref m_verticalOffset[3], m_verticalOffset[3] + changeBasicUnit);
            this.UpdateYAxes();
            this.RestartFaiByTimer();
            this.MakeMeasurementInvalid();
        }
        /// <summary>
        /// Change the vertical scale of channel0 
        /// </summary>
        private void scrollChannel0Scale_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Ignored while the channel is off. Scrolling to a smaller value sets isPlus. Step
            // size depends on whether the volts-per-division list is on its second entry.
            bool isPlus = false;
            bool isNeedMoveStepBy2 = false;

            if (btnChannel0.Value == false)
            {
                return;
            }

            if (e.NewValue == e.OldValue)
            {
                return;
            }
            if ((e.NewValue - e.OldValue) < 0)
            {
                isPlus = true;
            }
            if (listVoltsDivForCH0.SelectedIndex != 1)
            {
                isNeedMoveStepBy2 = true;
            }

            // After the scale changes, the label, the Y axes and the device input range (by timed
            // restart) are all refreshed.
            SetVerticalScale(ref m_verticalScale[0], isNeedMoveStepBy2, isPlus);
            this.ShowChannelsScale();
            this.UpdateYAxes();
            this.RestartFaiByTimer();
            this.MakeMeasurementInvalid();
        }
        /// <summary>
        /// Change the vertical scale of channel1 
        /// </summary>
        private void scrollChannel1Scale_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Same as channel 0 scale, for channel 1.
            bool isPlus = false;
            bool isNeedMoveStepBy2 = false;

            if (btnChannel1.Value == false)
            {
                return;
            }

            if (e.NewValue == e.OldValue)
            {
                return;
            }
            if ((e.NewValue - e.OldValue) < 0)
            {
                isPlus = true;
            }
            if (listVoltsDivForCH1.SelectedIndex != 1)
            {
                isNeedMoveStepBy2 = true;
            }

            SetVerticalScale(ref m_verticalScale[1], isNeedMoveStepBy2, isPlus);
            ShowChannelsScale();
            this.UpdateYAxes();
            this.RestartFaiByTimer();
            this.MakeMeasurementInvalid();
        }

        /// <summary>
        /// Change the vertical scale of channel2 
        /// </summary>
        private void scrollChannel2Scale_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Same as channel 0 scale, for channel 2.
            bool isPlus = false;
            bool isNeedMoveStepBy2 = false;


            if (btnChannel2.Value == false)
            {
                return;
            }

            if (e.NewValue == e.OldValue)
            {
                return;
            }
            if ((e.NewValue - e.OldValue) < 0)
            {
                isPlus = true;
            }
            if (listVoltsDivForCH2.SelectedIndex != 1)
            {
                isNeedMoveStepBy2 = true;
            }

            SetVerticalScale(ref m_verticalScale[2], isNeedMoveStepBy2, isPlus);
            this.ShowChannelsScale();
            this.UpdateYAxes();
            this.RestartFaiByTimer();
            this.MakeMeasurementInvalid();
        }
        /// <summary>
        /// Change the vertical scale of channel3 
        /// </summary>
        private void scrollChannel3Scale_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Same as channel 0 scale, for channel 3.
            bool isPlus = false;
            bool isNeedMoveStepBy2 = false;

            if (btnChannel3.Value == false)
            {
                return;
            }

            if (e.NewValue == e.OldValue)
            {
                return;
            }
            if ((e.NewValue - e.OldValue) < 0)
            {
                isPlus = true;
            }
            if (listVoltsDivForCH3.SelectedIndex != 1)
            {
                isNeedMoveStepBy2 = true;
            }

            SetVerticalScale(ref m_verticalScale[3], isNeedMoveStepBy2, isPlus);
            this.ShowChannelsScale();
            this.UpdateYAxes();
            this.RestartFaiByTimer();
            this.MakeMeasurementInvalid();
        }
        /// <summary>
        /// the changing of horizontal position value
        /// </summary>
        private void scrollBarHorizPos_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            if (e.NewValue == e.OldValue)
            {
                return;
            }
            // Each event moves the centre by a twenty-fifth of a grid in the scroll direction. For
            // example, at 1 ms per grid one step is 40 µs.
            float releaseValue = Math.Sign(e.OldValue - e.NewValue) * m_secondPerGrid / 25f + m_valueOfXAxisCenter;
            // A step that crosses zero stops at zero. For example, a centre of 20 µs with a -40 µs
            // step gives -20 µs, whose sign differs, so 0 is used.
            if (Math.Sign(releaseValue) * Math.Sign(m_valueOfXAxisCenter) < 0)
            {
                releaseValue = 0f;
            }
            // Values within half a step of zero (a fiftieth of a grid) snap to zero.
            if (Math.Abs(releaseValue) < (m_secondPerGrid / 50f))
            {
                releaseValue = 0;
            }
            this.SetHorizPositionValue(releaseValue, ref m_valueOfXAxisCenter);
            this.ShowHorizPositionValue();
            // The pretrigger count is recomputed directly with the same formula as StartAi, and no
            // timer restart is requested here.
            m_edgeTrigger.PretriggerCount = 1250 - (int)(m_valueOfXAxisCenter * 2500f / (m_secondPerGrid * 10f));
            this.UpdateXAxis();
            this.MakeMeasurementInvalid();
        }

        /// <summary>
        /// show the value of horizontal position
        /// </summary>
        private void ShowHorizPositionValue()
        {
            // Shows the horizontal centre as a time.
            txtMainPosition.Text = "M Pos: " + ConvertPhysicalDataToString(m_valueOfXAxisCenter, PhysicalDataType.Time);
        }

        /// <summary>
        /// set the horizontal position value
        /// </summary>
        private void SetHorizPositionValue(float newValue, ref float posValue)
        {
            // Near-zero values (below 5e-11) become 0, then the position is clamped between -4 and
            // +6 grids. For example, at 1 ms per grid the range is -4 ms to 6 ms.
            posValue = newValue;

            if (Math.Abs(posValue) < 5e-11f)
            {
                posValue = 0;
            }
            if (posValue >= 6f * m_secondPerGrid)
            {
                posValue = 6f * m_secondPerGrid;
            }

            if (posValue <= -4f * m_secondPerGrid)
            {
                posValue = -4f * m_secondPerGrid;
            }
        }
        /// <summary>
        /// Change the waveform of the specified channel according to the specified factor
        /// </summary>
        private void ChangeChannelWaveForm(int channelNumber, float factor)
        {
            // Nothing is rescaled while the waveform is cleared or when the factor is 1.
            if (m_isWaveformClear == true)
            {
                //do not show the wave form
                return;
            }

            if (Math.Abs(factor - 1) < float.Epsilon)
            {
                return;
            }

            // The first m_dataCountForEachChannel samples are scaled in place and the channel is
            // replotted, so the trace moves to the new probe scale without waiting for new data.
            for (int channelIndex = 0; channelIndex < m_dataCountForEachChannel; channelIndex++)
            {
                m_bufferForChannels[channelNumber][channelIndex] = factor * m_bufferForChannels[channelNumber][channelIndex];
            }
            this.PlotSignalWaveform(graph.Plots.Item(channelNumber), m_bufferForChannels[channelNumber], m_xFirst, m_xIncrease);
        }
        /// <summary>
        /// channel0 probe magnification is changed
        /// </summary>
        private void listProbeForCH0_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The old magnification is saved so the waveform can be rescaled by the ratio new/old
            // after every display update.
            float oldValue = m_magnification[0];
            ComboBox listCombo = (ComboBox)sender;

            // The magnitude becomes 10 to the power of the list index, and the old sign is kept.
            // For example, index 2 with old -1 gives -100, and the waveform factor is -100 / -1 =
            // 100.
            m_magnification[0] = (int)(Math.Sign(m_magnification[0]) * (float)Math.Pow(10, listCombo.SelectedIndex));
            this.MakeMeasurementInvalid();
            this.ShowTriggerSetting();
            this.PlotTriggerLevelLine();
            this.ShowChannelsScale();
            this.UpdateYAxes();
            this.ChangeChannelWaveForm(0, m_magnification[0] / oldValue);
        }
        /// <summary>
        /// channel1 probe magnification is changed
        /// </summary>
        private void listProbeForCH1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same as the channel 0 probe, for channel 1.
            float oldValue = m_magnification[1];
            ComboBox listCombo = (ComboBox)sender;

            m_magnification[1] = (int)(Math.Sign(m_magnification[1]) * (float)Math.Pow(10, listCombo.SelectedIndex));
            this.MakeMeasurementInvalid();
            this.ShowTriggerSetting();
            this.PlotTriggerLevelLine();
            this.ShowChannelsScale();
            this.UpdateYAxes();
            this.ChangeChannelWaveForm(1, m_magnification[1] / oldValue);
        }
        /// <summary>
        /// channel2 probe magnification is changed
        /// </summary>
        private void listProbeForCH2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same as the channel 0 probe, for channel 2.
            float oldValue = m_magnification[2];
            ComboBox listCombo = (ComboBox)sender;

            m_magnification[2] = (int)(Math.Sign(m_magnification[2]) * (float)Math.Pow(10, listCombo.SelectedIndex));
            this.MakeMeasurementInvalid();
            this.ShowTriggerSetting();
            this.PlotTriggerLevelLine();
            this.ShowChannelsScale();
            this.UpdateYAxes();
            this.ChangeChannelWaveForm(2, m_magnification[2] / oldValue);
        }
        #endregion
    }
}
