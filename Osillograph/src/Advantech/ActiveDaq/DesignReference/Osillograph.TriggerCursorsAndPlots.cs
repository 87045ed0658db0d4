/*
 * Event handlers and drawing helpers for an oscilloscope form: per-channel probe and invert
 * settings, horizontal scale and position, trigger settings, two measurement cursors, auto-measure
 * slots, data count, and device and channel selection. Most handlers follow one pattern: change a
 * shared field such as m_magnification, m_triggerLevel, m_secondPerGrid or m_cursorOffset, push it
 * to m_edgeTrigger where it applies, and then redraw the graph markers that depend on it. The
 * graph is addressed by fixed indices: axis 0 is time and axes 2 to 5 are the channel Y axes; plot
 * 4 is the horizontal-position marker, plots 5 to 8 the channel level markers, plot 9 the
 * trigger-level line and plot 10 the center point; cursors 0 and 1 measure and cursor 2 follows
 * the trigger level. Axis limits must be set before cursors are remapped, because cursor positions
 * are computed from those limits. Numbers shown to the user go through
 * ConvertPhysicalDataToString.
 */
using System;
using System.Windows.Forms;

namespace Advantech.ActiveDaq.DesignReference
{
    public partial class Osillograph : System.Windows.Forms.Form
    {
        private void listProbeForCH3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Probe setting for channel 3: index n sets a factor of 10^n and keeps the current
            // sign, so the invert setting survives. For example, index 1 on an inverted channel
            // gives -10.
            System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
            float oldValue = this.m_magnification[3];
            this.m_magnification[3] = (int)((float)System.Math.Sign(this.m_magnification[3])*(float)System.Math.Pow(10.0, (double)comboBox.SelectedIndex));
            this.MakeMeasurementInvalid();
            this.ShowTriggerSetting();
            this.PlotTriggerLevelLine();
            this.ShowChannelsScale();
            this.UpdateYAxes();
            // The ratio of the new factor to the old one lets the stored waveform be rescaled in
            // place. Going from 1 to 10 passes 10, and inverting passes -1.
            this.ChangeChannelWaveForm(3, (float)this.m_magnification[3] / oldValue);
        }
        
        private void listInvertForCH3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Invert setting for channel 3: index 0 means normal and any other index means
            // inverted. The sign of m_magnification carries the inversion and its magnitude
            // carries the probe factor.
            System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
            float oldValue = this.m_magnification[3];
            if (comboBox.SelectedIndex == 0)
            {
                this.m_magnification[3] = System.Math.Abs(this.m_magnification[3]);
            }
            else
            {
                this.m_magnification[3] = -System.Math.Abs(this.m_magnification[3]);
            }
            this.MakeMeasurementInvalid();
            this.ShowTriggerSetting();
            this.PlotTriggerLevelLine();
            this.ShowChannelsScale();
            this.UpdateYAxes();
            this.ChangeChannelWaveForm(3, (float)this.m_magnification[3] / oldValue);
        }
        
        private void listInvertForCH2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same as the channel 3 invert handler, applied to channel 2.
            System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
            float oldValue = this.m_magnification[2];
            if (comboBox.SelectedIndex == 0)
            {
                this.m_magnification[2] = System.Math.Abs(this.m_magnification[2]);
            }
            else
            {
                this.m_magnification[2] = -System.Math.Abs(this.m_magnification[2]);
            }
            this.MakeMeasurementInvalid();
            this.ShowTriggerSetting();
            this.PlotTriggerLevelLine();
            this.ShowChannelsScale();
            this.UpdateYAxes();
            this.ChangeChannelWaveForm(2, (float)this.m_magnification[2] / oldValue);
        }
        
        private void listInvertForCH1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same as the channel 3 invert handler, applied to channel 1.
            System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
            float oldValue = this.m_magnification[1];
            if (comboBox.SelectedIndex == 0)
            {
                this.m_magnification[1] = System.Math.Abs(this.m_magnification[1]);
            }
            else
            {
                this.m_magnification[1] = -System.Math.Abs(this.m_magnification[1]);
            }
            this.MakeMeasurementInvalid();
            this.ShowTriggerSetting();
            this.PlotTriggerLevelLine();
            this.ShowChannelsScale();
            this.UpdateYAxes();
            this.ChangeChannelWaveForm(1, (float)this.m_magnification[1] / oldValue);
        }
        
        private void listInvertForCH0_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same as the channel 3 invert handler, applied to channel 0.
            System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
            float oldValue = this.m_magnification[0];
            if (comboBox.SelectedIndex == 0)
            {
                this.m_magnification[0] = System.Math.Abs(this.m_magnification[0]);
            }
            else
            {
                this.m_magnification[0] = -System.Math.Abs(this.m_magnification[0]);
            }
            this.MakeMeasurementInvalid();
            this.ShowTriggerSetting();
            this.PlotTriggerLevelLine();
            this.ShowChannelsScale();
            this.UpdateYAxes();
            this.ChangeChannelWaveForm(0, (float)this.m_magnification[0] / oldValue);
        }
        
        private void btnSetTo0_Click(object sender, System.EventArgs e)
        {
            this.SetHorizPositionValue(0f, ref this.m_valueOfXAxisCenter);
            this.ShowHorizPositionValue();
            // The screen holds 2500 samples across 10 divisions, so the pretrigger count is the
            // middle sample (1250) minus the center offset converted to samples. With a center of
            // 0 it is 1250; with 1 ms per division and a 2 ms center it would be 1250 - 500 = 750.
            this.m_edgeTrigger.PretriggerCount = 1250 - (int)(this.m_valueOfXAxisCenter * 2500f / (this.m_secondPerGrid * 10f));
            this.UpdateXAxis();
            this.MakeMeasurementInvalid();
        }
        
        private void scrollBarSecPerDiv_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // A scroll event with no change in position is ignored, so the scale only steps on
            // real movement.
            if (e.NewValue == e.OldValue)
            {
                return;
            }
            // Moving the bar to a lower value passes true to SetHorizontalScale and moving it
            // higher passes false, so the scale steps once per event no matter how far the bar
            // moved.
            if (e.NewValue < e.OldValue)
            {
                this.SetHorizontalScale(ref this.m_secondPerGrid, true);
            }
            else
            {
                this.SetHorizontalScale(ref this.m_secondPerGrid, false);
            }
            this.ShowHorizontalScale();
            // The current center is passed back through SetHorizPositionValue so that it is set
            // again under the new scale before the X axis is redrawn.
            this.SetHorizPositionValue(this.m_valueOfXAxisCenter, ref this.m_valueOfXAxisCenter);
            this.ShowHorizPositionValue();
            this.UpdateXAxis();
            this.RestartFaiByTimer();
            this.MakeMeasurementInvalid();
        }


        
        private void listMeasureType0_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Each auto-measure slot stores the selected list index as its measurement type, and
            // the results are then redisplayed.
            this.m_autoMeasureType[0] = this.listMeasureType0.SelectedIndex;
            this.ShowAutoMeasureResult();
        }
        
        private void listMeasureType1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.m_autoMeasureType[1] = this.listMeasureType1.SelectedIndex;
            this.ShowAutoMeasureResult();
        }
        
        private void listMeasureType2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.m_autoMeasureType[2] = this.listMeasureType2.SelectedIndex;
            this.ShowAutoMeasureResult();
        }
        
        private void listMeasureType3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.m_autoMeasureType[3] = this.listMeasureType3.SelectedIndex;
            this.ShowAutoMeasureResult();
        }
        
        private string ConvertPhysicalDataToString(float physicalData, PhysicalDataType dataType)
        {
            // Formats a value with four significant digits and a metric prefix. The loop finds the
            // first power-of-ten threshold above the magnitude, scales the value to a whole count
            // of 10000 per threshold, and divides by a divisor that places the decimal point for
            // the chosen prefix.
            float value = 0f;
            float magnitude = 0f;
            string unit = null;
            bool isCarried = false;
            float[] thresholds = new float[]
            {
                1E-06f,
                1E-05f,
                0.0001f,
                0.001f,
                0.01f,
                0.1f,
                1f,
                10f,
                100f,
                1000f,
                10000f,
                100000f,
                1000000f,
                1E+07f,
                1E+08f,
                1E+09f
            };
            int[] divisors = new int[]
            {
                10000,
                1000,
                100,
                10,
                1000,
                100,
                10,
                1000,
                100,
                10,
                1000,
                100,
                10,
                1000,
                100,
                10
            };
            // A negative frequency or time interval cannot be displayed and is shown as "????". A
            // negative Time is allowed, because positions left of the trigger are negative.
            if (physicalData < 0f && (dataType == PhysicalDataType.Frequency || dataType == PhysicalDataType.TimeInterval))
            {
                return "????";
            }
            magnitude = (float)System.Math.Abs(physicalData);
            // Magnitudes below 5E-11 are shown as plain "0" without a unit.
            if (magnitude < 5E-11f)
            {
                return "0";
            }
            for (int i = 0; i < thresholds.Length; i++)
            {
                if (magnitude < thresholds[i])
                {
                    // Rounds half away from zero, using the sign of the value. For example, 0.0025
                    // falls under threshold 0.01 at i = 4: (int)(2500 + 0.5) = 2500, then 2500 /
                    // 1000 = 2.5, which is later shown as "2.5 mv".
                    value = (int)(physicalData * 10000f / thresholds[i] + 0.5f * (float)System.Math.Sign(physicalData));
                    value /= (float)divisors[i];
                    // When rounding carries the result up to 1000, it is shown as 1 in the next
                    // larger prefix, and isCarried moves the prefix up one step below. For example,
                    // 0.0009999 rounds to 1000 u and is shown as 1 m.
                    if (value < 1000f)
                    {
                        break;
                    }
                    isCarried = true;
                    value = 1f;
                    break;
                }
                else if (i == thresholds.Length - 1)
                {
                    // Only reached when the magnitude is not below even the last threshold, which
                    // means 1E+09 or more.
                    return "very large";
                }
            }
            // The prefix is chosen from the unrounded magnitude, and isCarried moves it up one step
            // when rounding reached 1000.
            if (magnitude < 0.001f)
            {
                if (isCarried)
                {
                    unit = "m";
                }
                else
                {
                    unit = "u";
                }
            }
            else if (magnitude < 1f)
            {
                if (isCarried)
                {
                    unit = "";
                }
                else
                {
                    unit = "m";
                }
            }
            else if (magnitude < 1000f)
            {
                if (isCarried)
                {
                    unit = "K";
                }
                else
                {
                    unit = "";
                }
            }
            else if (magnitude < 1000000f)
            {
                if (isCarried)
                {
                    unit = "M";
                }
                else
                {
                    unit = "K";
                }
            }
            else if (isCarried)
            {
                unit = "G";
            }
            else
            {
                unit = "M";
            }
            if (dataType == PhysicalDataType.Voltage)
            {
                // Only Voltage gets "v" and only Time or TimeInterval get "s"; every other type
                // falls through to "Hz".
                unit += "v";
            }
            else if (dataType == PhysicalDataType.Time || dataType == PhysicalDataType.TimeInterval)
            {
                unit += "s";
            }
            else
            {
                unit += "Hz";
            }
            return value.ToString() + " " + unit;
        }
        
        private void listTriggerSource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
            // The trigger source index is also the plot index of the source channel, and 2 + index
            // is its Y axis. The trigger line, its colors and trigger cursor 2 are all rebound to
            // that channel.
            this.m_triggerSource = comboBox.SelectedIndex;
            this.graph.Plots.Item(9).YAxis = this.graph.Axes.Item(2 + this.m_triggerSource);
            this.graph.Plots.Item(9).LineColor = this.graph.Plots.Item(this.m_triggerSource).LineColor;
            this.graph.Plots.Item(9).PointColor = this.graph.Plots.Item(this.m_triggerSource).LineColor;
            this.graph.Cursors.Item(2).Plot = this.graph.Plots.Item(this.m_triggerSource);
            this.PlotTriggerLevelLine();
            this.ShowTriggerSetting();
            this.m_edgeTrigger.TriggerSource = this.m_triggerSource;
            // Sensitivity is expressed in LSBs of the source channel, so it is recomputed whenever
            // the source changes.
            this.m_edgeTrigger.Sensitivity = this.m_lsbList[this.m_triggerSource] * (float)this.m_sensitivityFactor;
        }
        
        private void listTriggerEdge_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
            // Index 0 selects the rising edge; any other index selects the falling edge.
            if (comboBox.SelectedIndex == 0)
            {
                this.m_triggerEdge = EdgeType.Rising;
            }
            else
            {
                this.m_triggerEdge = EdgeType.Falling;
            }
            this.ShowTriggerSetting();
            this.m_edgeTrigger.TriggerEdge = this.m_triggerEdge;
        }
        
        private void listTriggerModel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
            // Index 0 selects Auto mode; any other index selects Normal.
            if (comboBox.SelectedIndex == 0)
            {
                this.m_edgeTrigger.TriggerMode = ModeType.Auto;
                return;
            }
            this.m_edgeTrigger.TriggerMode = ModeType.Normal;
        }

        private void btnForceTrigger_Click(object sender, System.EventArgs e)
        {
            // Only raises a flag; the trigger itself is forced by whatever code later reads
            // m_isForceTrigger.
            this.m_isForceTrigger = true;
        }

        private void scrollTriggerLevel_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            bool isIncrease = false;
            if (e.NewValue == e.OldValue)
            {
                return;
            }
            // Moving the bar to a lower value raises the trigger level and moving it higher lowers
            // the level, one step per event.
            if (e.NewValue < e.OldValue)
            {
                isIncrease = true;
            }
            if (e.NewValue > e.OldValue)
            {
                isIncrease = false;
            }
            SetTriggerLevel(isIncrease);
            PlotTriggerLevelLine();
            ShowTriggerSetting();
            // The level is drawn and shown before it is handed to the edge trigger.
            this.m_edgeTrigger.TriggerLevel = this.m_triggerLevel;
        }
        
        /// <summary>
        /// Steps the trigger level by 1/20 of the source channel's vertical scale. A result within
        /// 1/40 of the scale snaps to zero, and crossing zero stops at zero first. With a scale of
        /// 1, a level of -0.02 would step to 0.03, but because it crosses zero it becomes 0. A
        /// level of -0.03 steps to 0.02, which is within 0.025 and snaps to 0. The result is then
        /// limited to the range -15 to 15.
        /// </summary>
        private void SetTriggerLevel(bool isIncrease)
        {
            float newLevel = 0f;
            
            if (isIncrease)
            {
                newLevel = this.m_triggerLevel + this.m_verticalScale[this.m_triggerSource] / 20f;
                if (System.Math.Abs(newLevel) < this.m_verticalScale[this.m_triggerSource] / 40f)
                {
                    newLevel = 0f;
                }
                if (this.m_triggerLevel < 0f && newLevel > 0f)
                {
                    this.m_triggerLevel = 0f;
                }
                else
                {
                    this.m_triggerLevel = newLevel;
                }
            }
            else
            {
                newLevel = this.m_triggerLevel - this.m_verticalScale[this.m_triggerSource] / 20f;
                if (System.Math.Abs(newLevel) < this.m_verticalScale[this.m_triggerSource] / 40f)
                {
                    newLevel = 0f;
                }
                if (this.m_triggerLevel > 0f && newLevel < 0f)
                {
                    this.m_triggerLevel = 0f;
                }
                else
                {
                    this.m_triggerLevel = newLevel;
                }
            }
            if (this.m_triggerLevel >= 15f)
            {
                this.m_triggerLevel = 15f;
                return;
            }
            if (this.m_triggerLevel <= -15f)
            {
                this.m_triggerLevel = -15f;
            }
        }
        
        private void btnSetToBeHalf_Click(object sender, System.EventArgs e)
        {
            // Only sets flags; the level is set to half elsewhere, when m_isSetToBeHalf is read
            // and the trigger is restarted.
            this.m_isRestartTrigger = true;
            this.m_isSetToBeHalf = true;
        }
        
        /// <summary>
        /// Steps the holdoff by 1/50 of a horizontal division and keeps it within 0 to 10. At 1 ms
        /// per division each step is 20 us.
        /// </summary>
        private void SetHoldoffTime(bool isIncrease)
        {
            if (isIncrease)
            {
                this.m_holdoffTime += this.m_secondPerGrid / 50f;
            }
            else
            {
                this.m_holdoffTime -= this.m_secondPerGrid / 50f;
            }
            if ((double)this.m_holdoffTime >= 10.0)
            {
                this.m_holdoffTime = 10f;
            }
            if ((double)this.m_holdoffTime <= 0.0)
            {
                this.m_holdoffTime = 0f;
            }
        }
        
        private void scrollHoldoffTime_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            bool isIncrease = false;
            if (e.NewValue == e.OldValue)
            {
                return;
            }
            // As with the trigger level, moving the bar to a lower value increases the holdoff.
            if (e.NewValue - e.OldValue < 0)
            {
                isIncrease = true;
            }
            if (e.NewValue - e.OldValue > 0)
            {
                isIncrease = false;
            }
            
            SetHoldoffTime(isIncrease);
            this.m_edgeTrigger.HoldoffTime = this.m_holdoffTime;
            // TimeInterval is used as the type here; because the holdoff is never negative, it is
            // never shown as "????".
            txtHoldoff.Text = ConvertPhysicalDataToString(this.m_holdoffTime, PhysicalDataType.TimeInterval);   
        }
        
        /// <summary>
        /// Enters a view that shows only the trigger source channel with trigger cursor 2, and
        /// disables the other controls so settings can't change while the view is open. Channel
        /// buttons 2 and 3 are only touched when four channels are scanned.
        /// </summary>
        private void TurnOnTriggerView()
        {
            btnAcquire.Enabled = false;
            btnCursor.Enabled = false;
            btnMeasure.Enabled = false;
            btnDisplay.Enabled = false;
            btnSetToBeHalf.Enabled = false;
            btnHorizontal.Enabled = false;
            btnChannel0.Enabled = false;
            btnChannel1.Enabled = false;
            if (this.axAdvAI1.ChannelScanCount == 4)
            {
                btnChannel2.Enabled = false;
                btnChannel3.Enabled = false;
            }
            btnTriggerMenu.Enabled = false;
            btnSetTo0.Enabled = false;
            btnForceTrigger.Enabled = false;
            btnRunOrStop.Enabled = false;
            btnSingleTrigger.Enabled = false;
            ChangeMenu();

            for (int i = 0; i < this.axAdvAI1.ChannelScanCount; i++)
            {
                this.graph.Plots.Item(i).Visible = false;
            }
            // For an inverted source channel, the axis Inverted flag is cleared while this view is
            // shown.
            if (this.m_magnification[this.m_triggerSource]<0)
            {
                this.graph.Axes.Item(2 + this.m_triggerSource).Inverted = false;
            }
            this.graph.Plots.Item(this.m_triggerSource).Visible= true;
            this.graph.Plots.Item(9).Visible= false;
            this.graph.Cursors.Item(2).Visible= true;
        }
        
        /// <summary>
        /// Leaves the trigger view: re-enables the controls and restores the visibility of each
        /// channel plot from its channel button. The trigger line is shown again and cursor 2 is
        /// hidden.
        /// </summary>
        private void TurnOffTriggerView()
        {
            btnAcquire.Enabled = true;
            btnCursor.Enabled = true;
            btnMeasure.Enabled = true;
            btnDisplay.Enabled = true;
            btnSetToBeHalf.Enabled = true;
            btnHorizontal.Enabled = true;
            btnChannel0.Enabled = true;
            btnChannel1.Enabled = true;
            if (this.axAdvAI1.ChannelScanCount == 4)
            {
                btnChannel2.Enabled = true;
                btnChannel3.Enabled = true;
            }
            btnTriggerMenu.Enabled = true;
            btnSetTo0.Enabled = true;
            btnForceTrigger.Enabled = true;
            btnRunOrStop.Enabled = true;
            btnSingleTrigger.Enabled = true;
            // Inverted is set to true on the source channel's axis whatever its sign was before
            // the view was opened.
            this.graph.Axes.Item(2 + this.m_triggerSource).Inverted = true;
            this.graph.Plots.Item(0).Visible= this.btnChannel0.Value;
            this.graph.Plots.Item(1).Visible= this.btnChannel1.Value;
            if (this.axAdvAI1.ChannelScanCount == 4)
            {
                this.graph.Plots.Item(2).Visible= this.btnChannel2.Value;
                this.graph.Plots.Item(3).Visible= this.btnChannel3.Value;
            }
            this.graph.Plots.Item(9).Visible= true;
            this.graph.Cursors.Item(2).Visible= false;
        }

        
        
        private void btnTriggerView_ValueChanged(object sender, AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEvent e)
        {
            // The trigger view can only be turned on while single-trigger or run mode is active;
            // otherwise the button is switched back off at once.
            if (e.value)
            {
                if (this.btnSingleTrigger.Value || this.btnRunOrStop.Value)
                {
                    TurnOnTriggerView();
                    return;
                }
                this.btnTriggerView.Value = false;
                return;
                
            }
            else
            {
                TurnOffTriggerView();
                if (!this.btnSingleTrigger.Value && !this.btnRunOrStop.Value)
                {
                    // When acquisition is stopped on leaving the view, the device is set up again
                    // through SetDeviceAndAdvanceTab.
                    SetDeviceAndAdvanceTab(true);
                }
            }
        }
        
        /// <summary>
        /// Moves a cursor 10 samples, limited to the range 0 to the per-channel data count. The
        /// sample offset is then mapped linearly onto the current axis range. The MajorY style is
        /// a horizontal cursor on the cursor source's Y axis, and the MajorX style a vertical cursor
        /// on the time axis.
        /// </summary>
        private void ChangeCursorPosition(int cursorNumber, bool isIncrease)
        {
            string maxText = null;
            string minText = null;
            float max = 0f;
            float min = 0f;
            if (isIncrease)
            {
                // An offset is a sample position from 0 to m_dataCountForEachChannel. It maps
                // linearly onto the axis, so an offset of 250 out of 1000 on a -5 to 5 axis gives
                // -2.5.
                this.m_cursorOffset[cursorNumber] += 10;
            }
            else
            {
                this.m_cursorOffset[cursorNumber] -= 10;
            }
            if (this.m_cursorOffset[cursorNumber] > m_dataCountForEachChannel)
            {
                this.m_cursorOffset[cursorNumber] = m_dataCountForEachChannel;
            }
            else if (this.m_cursorOffset[cursorNumber] < 0)
            {
                this.m_cursorOffset[cursorNumber] = 0;
            }
            switch (this.graph.Cursors.Item(cursorNumber).CrosshairsStyle)
            {
                case AdvGraphLib.AdvCrosshairsStyle.advCrosshairsMajorY:
                {
                    // Axis limits are objects, so they are turned into text and parsed back. If
                    // parsing fails, min or max stays 0.
                    maxText = this.graph.Axes.Item(2 + this.m_cursorSource).Maximum.ToString();
                    minText = this.graph.Axes.Item(2 + this.m_cursorSource).Minimum.ToString();
                    float.TryParse(maxText, out max);
                    float.TryParse(minText, out min);
                    this.graph.Cursors.Item(cursorNumber).YPosition = min + (max - min) * (float)this.m_cursorOffset[cursorNumber] / (float)m_dataCountForEachChannel;
                }
                break;
                case AdvGraphLib.AdvCrosshairsStyle.advCrosshairsMajorX:
                    maxText = this.graph.Axes.Item(0).Maximum.ToString();
                    minText = this.graph.Axes.Item(0).Minimum.ToString();
                    float.TryParse(maxText, out max);
                    float.TryParse(minText, out min);
                    this.graph.Cursors.Item(cursorNumber).XPosition = min + (max - min) * (float)this.m_cursorOffset[cursorNumber] / (float)m_dataCountForEachChannel;
                    break;
            }
        }
        
        /// <summary>
        /// Called after an axis range changes. It clamps both offsets and recomputes both cursors
        /// from the new limits, so each cursor keeps its relative place on screen. Cursor 0's style
        /// decides the mapping used for both cursors.
        /// </summary>
        private void KeepCursorsPosition()
        {
            string maxText = null;
            string minText = null;
            float max = 0f;
            float min = 0f;
            for (int i = 0; i < 2; i++)
            {
                if (this.m_cursorOffset[i] > m_dataCountForEachChannel)
                {
                    this.m_cursorOffset[i] = m_dataCountForEachChannel;
                }
                else if (this.m_cursorOffset[i] < 0)
                {
                    this.m_cursorOffset[i] = 0;
                }
            }
            switch (this.graph.Cursors.Item(0).CrosshairsStyle)
            {
                case AdvGraphLib.AdvCrosshairsStyle.advCrosshairsMajorY:
                    maxText = this.graph.Axes.Item(2 + this.m_cursorSource).Maximum.ToString();
                    minText = this.graph.Axes.Item(2 + this.m_cursorSource).Minimum.ToString();
                    float.TryParse(maxText, out max);
                    float.TryParse(minText, out min);
                    this.graph.Cursors.Item(0).YPosition = min + (max - min) * (float)this.m_cursorOffset[0] / (float)m_dataCountForEachChannel;
                    this.graph.Cursors.Item(1).YPosition = min + (max - min) * (float)this.m_cursorOffset[1] / (float)m_dataCountForEachChannel;
                    break;
                case AdvGraphLib.AdvCrosshairsStyle.advCrosshairsMajorX:
                    maxText = this.graph.Axes.Item(0).Maximum.ToString();
                    minText = this.graph.Axes.Item(0).Minimum.ToString();
                    float.TryParse(maxText, out max);
                    float.TryParse(minText, out min);
                    this.graph.Cursors.Item(0).XPosition = min + (max - min) * (float)this.m_cursorOffset[0] / (float)m_dataCountForEachChannel;
                    this.graph.Cursors.Item(1).XPosition = min + (max - min) * (float)this.m_cursorOffset[1] / (float)m_dataCountForEachChannel;
                    break;
            }
        }
        
        // It updates information about cursors, including the current position and the delta value between two cursors.
        private void UpdateCursorPositionInformation()
        {
            string[] xTexts = new string[2];
            string[] yTexts = new string[2];
            float[] xPositions = new float[2];
            float[] yPositions = new float[2];
            // Positions are read back from the graph, because cursors may also be placed there
            // directly rather than only through m_cursorOffset.
            for (int i = 0; i < 2; i++)
            {
                xTexts[i] = this.graph.Cursors.Item(i).XPosition.ToString();
                yTexts[i] = this.graph.Cursors.Item(i).YPosition.ToString();
                float.TryParse(xTexts[i], out xPositions[i]);
                float.TryParse(yTexts[i], out yPositions[i]);
            }
            switch (this.graph.Cursors.Item(0).CrosshairsStyle)
            {
                case AdvGraphLib.AdvCrosshairsStyle.advCrosshairsMajorY:
                    this.txtCursor0.Text = this.ConvertPhysicalDataToString(yPositions[0], PhysicalDataType.Voltage);
                    this.txtCursor1.Text = this.ConvertPhysicalDataToString(yPositions[1], PhysicalDataType.Voltage);
                    this.txtCursorDelta.Text = this.ConvertPhysicalDataToString(System.Math.Abs(yPositions[1] - yPositions[0]), PhysicalDataType.Voltage);
                    return;
                case AdvGraphLib.AdvCrosshairsStyle.advCrosshairsMajorX:
                    // Positions are formatted as Time so that negative times are shown; the
                    // absolute delta uses TimeInterval.
                    this.txtCursor0.Text = this.ConvertPhysicalDataToString(xPositions[0], PhysicalDataType.Time);
                    this.txtCursor1.Text = this.ConvertPhysicalDataToString(xPositions[1], PhysicalDataType.Time);
                    this.txtCursorDelta.Text = this.ConvertPhysicalDataToString(System.Math.Abs(xPositions[1] - xPositions[0]), PhysicalDataType.TimeInterval);
                    return;
                default:
                    return;
            }
        }
        
        private void scrollCursor0_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            if (e.NewValue == e.OldValue)
            {
                return;
            }
            // Moving the bar to a lower value moves cursor 0 forward by one step; higher moves it
            // back.
            if (e.NewValue - e.OldValue < 0)
            {
                this.ChangeCursorPosition(0, true);
            }
            if (e.NewValue - e.OldValue > 0)
            {
                this.ChangeCursorPosition(0, false);
            }
            UpdateCursorPositionInformation();
        }
        
        private void scrollCursor1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            if (e.NewValue == e.OldValue)
            {
                return;
            }
            // Same mapping as cursor 0, applied to cursor 1.
            if (e.NewValue - e.OldValue < 0)
            {
                this.ChangeCursorPosition(1, true);
            }
            if (e.NewValue - e.OldValue > 0)
            {
                this.ChangeCursorPosition(1, false);
            }
            UpdateCursorPositionInformation();
        }
        
        private void btnDataCount_Click(object sender, System.EventArgs e)
        {
            try
            {
                int halfOfDataCount = 0;
                bool isInteger = false;
                // The entry is accepted only as a whole number from 1 to 10000000. Any other
                // entry, or an exception, shows a message and switches the choice back to the
                // default data count.
                isInteger = int.TryParse(txtDataCount.Text, out halfOfDataCount);
                if (!isInteger || halfOfDataCount <= 0 || halfOfDataCount > 10000000)
                {
                    MessageBox.Show("Input error!\nThe input value must be an integer between 1 and 10000000.");
                    this.radioDataCountDefault.Checked = true;
                    return;
                }
                this.m_halfOfDataCount = halfOfDataCount;
            }

            catch (Exception m)
            {
                MessageBox.Show(m.Message);
                this.radioDataCountDefault.Checked = true;
            }
        }
        
        private void UpdateXAxis()
        {
            // The time axis spans 10 divisions around the center. At 1 ms per division with a 2 ms
            // center it runs from -3 ms to 7 ms.
            this.graph.Axes.Item(0).Minimum = (object)(-(this.m_secondPerGrid * 5f) + this.m_valueOfXAxisCenter);
            this.graph.Axes.Item(0).Maximum = (object)(this.m_secondPerGrid * 5f + this.m_valueOfXAxisCenter);
            // These markers and cursors take their X from the axis limits, so they must be redrawn
            // after the limits are set.
            PlotChannelsLevelLine();
            PlotTriggerLevelLine();
            PlotGraphCenterPoint();
            KeepCursorsPosition();
            UpdateCursorPositionInformation();
        }
        
        private void UpdateYAxes()
        {
            // All four channel axes are set, whatever the scan count. Each spans 10 divisions,
            // shifted by the vertical offset and scaled by the channel's scale times its probe
            // factor. With offset 1, scale 0.5 and factor 10, the axis runs from -30 to 20.
            for (int i = 0; i < 4; i++)
            {
                this.graph.Axes.Item(2 + i).Minimum = (object)((-5f - (float)this.m_verticalOffset[i]) * this.m_verticalScale[i] * System.Math.Abs(this.m_magnification[i]));
                this.graph.Axes.Item(2 + i).Maximum = (object)((5f - (float)this.m_verticalOffset[i]) * this.m_verticalScale[i] * System.Math.Abs(this.m_magnification[i]));
            }
            KeepCursorsPosition();
            UpdateCursorPositionInformation();
        }
        
        /// <summary>
        /// Plots evenly spaced samples: xFirst is the X of the first sample and xIncrease is the
        /// spacing. The values are boxed because PlotY takes object references.
        /// </summary>
        private void PlotSignalWaveform(AdvGraphLib.IAdvPlot plot, float[] dataArray, float xFirst, float xIncrease)
        {
            object yData = null;
            object xStep = null;
            object xStart = null;
            yData = dataArray;
            xStep = xIncrease;
            xStart = xFirst; //time from the signal begins.
            plot.PlotY(ref yData, ref xStart, ref xStep);
        }
        
        private void PlotChannelsLevelLine()
        {
            float[] xData = new float[]
            {
                0f
            };
            float[] yData = new float[]
            {
                0f
            };
            // The arrays are boxed by reference, so later writes to xData[0] are seen through
            // xValues when PlotXvsY is called.
            object xValues = xData;
            object yValues = yData;
            string limit = null;
            yData[0] = 0f;
            // Each of plots 5 to 8 gets one point at the left edge of the time axis with Y = 0,
            // marking each channel's zero level.
            for (int i = 0; i < 4; i++)
            {
                limit = this.graph.Axes.Item(0).Minimum.ToString();
                float.TryParse(limit, out xData[0]);
                this.graph.Plots.Item(5 + i).PlotXvsY(ref xValues, ref yValues);
            }
        }
        
        private void PlotGraphCenterPoint()
        {
            float[] xData = new float[]
            {
                0f
            };
            float[] yData = new float[]
            {
                0f
            };
            object xValues = xData;
            object yValues = yData;
            string limit = null;
            float min = 0f;
            float max = 0f;
            yData[0] = 0f;
            limit = this.graph.Axes.Item(0).Maximum.ToString();
            float.TryParse(limit, out max);
            limit = this.graph.Axes.Item(0).Minimum.ToString();
            float.TryParse(limit, out min);
            // The center point is placed midway between the time-axis limits at Y = 0.
            xData[0] = (min + max) / 2f;
            this.graph.Plots.Item(10).PlotXvsY(ref xValues, ref yValues);
        }
        
        private void PlotHorizPositionLine()
        {
            float[] xData = new float[]
            {
                0f
            };
            float[] yData = new float[]
            {
                0f
            };
            object xValues = xData;
            object yValues = yData;
            string limit = null;
            xData[0] = 0f;
            limit = this.graph.Axes.Item(1).Maximum.ToString();
            // Unlike the other helpers, this uses float.Parse, so a limit text that doesn't parse
            // raises an exception instead of leaving 0.
            yData[0] = float.Parse(limit);
            this.graph.Plots.Item(4).PlotXvsY(ref xValues, ref yValues);
            this.PlotChannelsLevelLine();
        }
        
        private void PlotTriggerLevelLine()
        {
            float[] xData = new float[1];
            float[] yData = new float[1];
            object xValues = xData;
            object yValues = yData;
            string limit = null;
            // The line is drawn at the level times the signed probe factor, at the right edge of
            // the time axis. A level of 0.5 with a factor of -10 is drawn at -5.
            yData[0] = this.m_triggerLevel * (float)this.m_magnification[this.m_triggerSource];
            limit = this.graph.Axes.Item(0).Maximum.ToString();
            float.TryParse(limit, out xData[0]);
            this.graph.Plots.Item(9).PlotXvsY(ref xValues, ref yValues);
            this.graph.Cursors.Item(2).YPosition = this.m_triggerLevel * this.m_magnification[this.m_triggerSource];
        }
        
        /// <summary>
        /// This function is triggered when the button for device selection is clicked.
        /// It lets the user select a device and reinitializes the oscillograph when the device changes.
        /// </summary>
        /// <param name="sender">Generator of the onClick event</param>
        /// <param name="e">Event argument</param>
        private void btnSelectDevice_Click(object sender, System.EventArgs e)
        {
            string deviceName = null;
            string device = null;
            int deviceNumber = -1;
            deviceName = this.axAdvAI1.DeviceName;
            // A return value of -1 is taken to mean that no AI device was found, and in that case
            // the selection dialog is not opened.
            deviceNumber = this.axAdvAI1.GetDeviceListFirst(ref device);
            if (deviceNumber != -1)
            {
                this.axAdvAI1.SelectDevice();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("There are no any AI cards on your computer!");
            }
            // The oscillograph is re-initialized when the device name changed or no device is
            // selected. The argument tells InitOscillograph whether a device is present.
            if (!(deviceName == this.axAdvAI1.DeviceName && this.axAdvAI1.DeviceNumber != -1))
            {
                this.InitOscillograph(this.axAdvAI1.DeviceNumber != -1);
            }
        }

        private void listChannelCount_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
            // With no selection, the list is reset to its first entry if it has items. Setting
            // SelectedIndex raises this event again, and that run proceeds normally.
            if (comboBox.SelectedIndex < 0)
            {
                if (comboBox.Items.Count > 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select channel count first!");
                    comboBox.SelectedIndex = 0;
                }
                return;
            }
            // Four channels from start index s need s + 3 to be in m_logicalToPhysicalList, so a
            // start at length - 3 or later forces the 2-channel choice.
            if (listStartChannel.SelectedIndex >= this.m_logicalToPhysicalList.Length - 3)
            {
                comboBox.SelectedIndex = 0;
            }
            // Index 0 scans 2 channels and index 1 scans 4.
            this.axAdvAI1.ChannelScanCount = 2 * (comboBox.SelectedIndex + 1);
            ChangeChannels();
        }

        private void listStartChannel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
            if (comboBox.SelectedIndex < 0) 
            {
                if (comboBox.Items.Count > 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select start channel first!");
                    comboBox.SelectedIndex = 0;
                }
                return;
            }
            this.m_startLogicalChannel = comboBox.SelectedIndex;
            // Keeps the start channel and channel count consistent in the same way as the
            // channel-count handler.
            if (comboBox.SelectedIndex >= this.m_logicalToPhysicalList.Length - 3)
            {
                listChannelCount.SelectedIndex = 0;
            }
            // The list index is a logical channel, and it is mapped to the physical channel that
            // the device scan starts from.
            this.axAdvAI1.ChannelScanStart = this.m_logicalToPhysicalList[comboBox.SelectedIndex];
            ChangeChannels();
        }
    }
}
