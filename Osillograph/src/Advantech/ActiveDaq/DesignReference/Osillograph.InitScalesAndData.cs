/*
 * Runs a four-channel oscilloscope form around an analog-input control and an edge-trigger object.
 * The constructor allocates per-channel buffers and subscribes to the trigger's events. The load
 * handler picks a device, then InitOscillograph resets controls, menus, scales and scroll bars, or
 * disables most panels when no device is set. Each bulk-data handler passes raw samples to the
 * edge trigger with one-shot restart, force and half flags and clears those flags afterwards. When
 * HandleDataReturnedByTrigger has copied a record into the channel buffers and set
 * m_isUpdateWaveforms, that handler measures and plots it. Device removal and handler exceptions
 * stop the run and reset the buttons and the start timer.
 */
using System;
using System.Windows.Forms;

namespace Advantech.ActiveDaq.DesignReference
{
    /// <summary>
    ///     Oscillograph :
    ///     (1)initialize the user interface, in order to display the instructions and waveforms clearly
    ///     (2)control data acquisition and trigger data acquisition
	///	 (3) send AI scanning data to m_edgeTrigger object
	///		to trigger / record waveforms
    /// </summary>
    public partial class Osillograph : Form
    {
        /// <summary>
        ///     attributes
        /// </summary>
        private EdgeType m_triggerEdge = EdgeType.Rising;              //the edge type for current trigger setting
        /// <summary>
        /// Seconds per division of the main horizontal scale. InitGeneralSetting resets it to 0.05,
        /// and ShowHorizontalScale formats it into txtMainScale.
        /// </summary>
        private float m_secondPerGrid = 0.05f;                         //the horizontal time scale of the main scale
        /// <summary>
        /// InitAdvanceSetting resets this to 15 and mirrors it into txtAutoTriggerTimeFactor.
        /// </summary>
        private float m_autoTimeFactor = 15;                           //auto trigger model factor   handling time = ( data count / sample rate ) * autoTimeFactor * 1000 (unit:ms)
        /// <summary>
        /// InitAdvanceSetting resets this to 3 and writes it to txtSensitivityFactor.
        /// </summary>
        private int m_sensitivityFactor = 3;                             //the sensitivity factor, valid range 0-4;
        /// <summary>
        /// Set to true by ClearAllWaveformData. Set to false by either bulk-data handler once it
        /// has plotted a record, so it tells whether the graph currently holds no acquired
        /// waveform.
        /// </summary>
        private bool m_isWaveformClear = true;

        /// <summary>
        ///     method
        ///     CONSTRUCTER
        /// </summary>
        public Osillograph()
        {
            InitializeComponent();

            // The trigger reports back through two events. DataRecordReady delivers finished
            // records to HandleDataReturnedByTrigger, which fills m_bufferForChannels.
            // TriggerLevelAutoSet sends a new level to UpdateTriggerLevel, which stores and
            // redraws it.
            m_edgeTrigger = new EdgeTrigger();
            m_edgeTrigger.DataRecordReady += new Advantech.ActiveDaq.DesignReference.DataRecordReadyHandler(HandleDataReturnedByTrigger);
            m_edgeTrigger.TriggerLevelAutoSet += new Advantech.ActiveDaq.DesignReference.TriggerLevelAutoSetHandler(UpdateTriggerLevel);

            // One AutoMeasure object per measurement slot, matching the four measure source/type
            // list pairs filled in InitAllMenu.
            m_autoMeasurement = new AutoMeasure[4];
            for (int i = 0; i < 4; i++)
            {
                m_autoMeasurement[i] = new AutoMeasure();
            }

            // Filled by GetLsbOfChannels, one entry per scanned channel, indexed by scan position
            // rather than physical channel.
            m_lsbList = new float[4];

            // Per-channel scales and magnifications start at 1. With magnification 1,
            // HandleDataReturnedByTrigger can copy samples with Array.Copy instead of scaling each
            // one.
            m_verticalScale = new float[4]{ 1, 1, 1, 1 };
            m_verticalOffset = new float[4];
            m_magnification = new int[4]{ 1, 1, 1, 1 };

            m_autoMeasureSource = new int[4]; 
            m_autoMeasureType = new int[4];

            // Buffers are sized once, here, from m_dataCountForEachChannel.
            // HandleDataReturnedByTrigger copies dataCountForEachChannel samples into them, so a
            // record longer than this length makes Array.Copy throw.
            m_bufferForChannels = new float[4][];
            for (int i = 0; i < 4; i++)
            {
                m_bufferForChannels[i] = new float[m_dataCountForEachChannel];
            }

            // Fifteen result slots per measurement. ClearAutoMeasureResult gives them their reset
            // values: 0 in slots 0–3 and -1 in slots 4–14.
            m_autoMeasureResult = new float[4][];
            for (int i = 0; i < 4; i++)
            {
                m_autoMeasureResult[i] = new float[15];
            }

            // Both cursors start at 1250; InitCursorsOffset restores the same pair on every
            // re-initialisation.
            m_cursorOffset = new int[] { 1250, 1250};
        }

        /// <summary>
        ///     method
        ///     form load
        /// </summary>
        private void Osillograph_Load(object sender, EventArgs e)
        {
            // A DeviceNumber of -1 is treated as "no device", the same value
            // axAdvAI1_OnDeviceRemoved writes back. If a first device exists, asking for the next
            // one tells whether there is more than one. With two or more, SelectDevice is called.
            // With exactly one, it is assigned directly. With none, only a message is shown.
            if (axAdvAI1.DeviceNumber == -1)
            {
                int firstDeviceNumber = -1;
                int deviceNumber = -1;
                string deviceName = null;
                firstDeviceNumber = axAdvAI1.GetDeviceListFirst(ref deviceName);
                if (firstDeviceNumber != -1)
                {
                    deviceNumber = axAdvAI1.GetDeviceListNext(ref deviceName);
                    if (deviceNumber != -1)
                    {
                        axAdvAI1.SelectDevice();
                    }
                    else
                    {
                        axAdvAI1.DeviceNumber = firstDeviceNumber;
                    }
                }
                else
                {
                    MessageBox.Show("There are no any AI cards on your computer!");
                }
            }

            // The argument is re-evaluated after the selection above, so it is false only if
            // DeviceNumber is still -1.
            InitOscillograph(axAdvAI1.DeviceNumber != -1);
        }

        /// <summary>
        ///     method
        ///     form close
        /// </summary>
        private void Osillograph_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops acquisition before the form goes away, so no bulk-data event arrives for a
            // closing form.
            StopAi(50);
        }

        /// <summary>
        ///     method
        ///     initial the oscillograph
        /// </summary>
        /// <param name="isOpenDevice">is open AI device or not</param>
        private void InitOscillograph(bool isOpenDevice)
        {
            // Runs before the device check, so the title and txtDeviceName show the device name in
            // both branches.
            this.Text = "Oscillograph --- " + axAdvAI1.DeviceName;

            EjectAllButton();    //NOTE:the seq can't be changed
            ChangeMenu();
            // Hides and clears all four plots, zeroes the channel buffers, and marks the waveform
            // as cleared and measurements as invalid.
            ClearAllWaveformData();
            ClearAutoMeasureResult();
            txtDeviceName.Text = axAdvAI1.DeviceName;

            // SetDeviceAndAdvanceTab(false) also disables groupDevicePanel, so it is re-enabled
            // right after. That way the user can still choose a device when none is open.
            if (!isOpenDevice)
            {
                SetCommonTabState(false);
                SetDeviceAndAdvanceTab(false);
                groupDevicePanel.Enabled = true;
                return;
            }

            SetCommonTabState(true);
            SetDeviceAndAdvanceTab(true);

            // InitGeneralSetting must run before ShowInstructionOnScreen. It resets
            // m_triggerSource to 0, and ShowTriggerSetting uses that value as an index into a
            // four-element label array.
            InitScanningChannelsList();
            InitGeneralSetting();
            InitAllMenu();
            // The axes are updated after InitGeneralSetting has reset the time scale, vertical
            // scales and offsets.
            UpdateXAxis();
            UpdateYAxes();
            // Cursor offsets are restored to 1250 before anything is drawn on screen.
            InitCursorsOffset();
            ShowInstructionOnScreen();

            // Advanced settings and scroll bars are reset last, after all menus and on-screen
            // markers are in place.
            InitAdvanceSetting();
            InitAllScrollBarValue();

            // set the datatype here,            
            axAdvAI1.DataReturnType = 2;
        }

        /// <summary>
        ///     method
        ///     initial the offset of cursors
        /// </summary>
        private void InitCursorsOffset()
        {
            // Same starting values the constructor writes. Calling this on every InitOscillograph
            // puts cursors back even if the user moved them.
            m_cursorOffset[0] = 1250;
            m_cursorOffset[1] = 1250;
        }

        /// <summary>
        ///     method
        ///     plot the instruction on graph
        /// </summary>
        private void ShowInstructionOnScreen()
        {
            // Draws the centre point and the horizontal-position, channel-level and trigger-level
            // lines, then refreshes the text readouts. ShowTriggerSetting relies on
            // m_triggerSource being in 0–3.
            PlotGraphCenterPoint();
            PlotHorizPositionLine();
            PlotChannelsLevelLine();
            PlotTriggerLevelLine();
            ShowHorizPositionValue();
            ShowHorizontalScale();
            ShowChannelsScale();
            ShowTriggerSetting();
        }

        /// <summary>
        ///     method
        ///     initial the advance setting
        /// </summary>
        private void InitAdvanceSetting()
        {
            // Put back to the same default the field initializer uses, and shown in the text box.
            m_sensitivityFactor = 3;
            txtSensitivityFactor.Text = ((int)m_sensitivityFactor).ToString();

            // Clearing both radio buttons before checking the default makes the default's Checked
            // value actually change. WinForms raises CheckedChanged only on a change.
            radioDataCountDefault.Checked = false;
            radioDataCountCustom.Checked = false;
            radioDataCountDefault.Checked = true;

            // Put back to the field initializer's default and echoed to its text box.
            m_autoTimeFactor = 15;
            txtAutoTriggerTimeFactor.Text = m_autoTimeFactor.ToString();
        }

        /// <summary>
        ///     method
        ///     initial all scrolls value
        /// </summary>
        private void InitAllScrollBarValue()
        {
            // All fourteen position, scale, cursor, horizontal and trigger scroll bars receive one
            // shared starting value.
            scrollChannel0Position.Value = 300000000;

            scrollChannel0Scale.Value = 300000000;
            scrollChannel1Position.Value = 300000000;
            scrollChannel1Scale.Value = 300000000;
            scrollChannel2Position.Value = 300000000;
            scrollChannel2Scale.Value = 300000000;
            scrollChannel3Position.Value = 300000000;
            scrollChannel3Scale.Value = 300000000;

            scrollCursor0.Value = 300000000;
            scrollCursor1.Value = 300000000;

            scrollHorizPos.Value = 300000000;
            scrollSecPerDiv.Value = 300000000;

            scrollTriggerLevel.Value = 300000000;
            scrollHoldoffTime.Value = 300000000;
        }

        /// <summary>
        ///     method
        ///     initial the general setting
        /// </summary>
        private void InitGeneralSetting()
        {
            // Restores the 0.05 s/div time scale and a zero horizontal centre. The loops below use
            // each array's Length, so every channel entry is reset.
            m_secondPerGrid = 0.05f;
            m_valueOfXAxisCenter = 0;

            for (int i = 0; i < m_verticalScale.Length; i++)
            {
                m_verticalScale[i] = 1;
            }

            for (int i = 0; i < m_verticalOffset.Length; i++)
            {
                m_verticalOffset[i] = 0;
            }

            for (int i = 0; i < m_magnification.Length; i++)
            {
                m_magnification[i] = 1;
            }
 
            // A zero trigger level and zero holdoff match the "0" that InitAllMenu writes into
            // txtHoldoff.
            m_triggerLevel = 0;
            m_holdoffTime = 0;

            // Source 0 is CH0, which is the first entry InitAllMenu adds to listTriggerSource.
            m_triggerSource = 0;
            m_triggerEdge = EdgeType.Rising;

            // The force, single and half flags are cleared. The restart flag is set, so the next
            // CaptureWavesFromAiData call from a bulk-data handler receives restart = true. That
            // handler then clears the flag after its first call.
            m_isForceTrigger = false;
            m_isSingleTrigger = false;
            m_isSetToBeHalf = false;
            m_isRestartTrigger = true;
        }

        /// <summary>
        ///     method
        ///     initial all menu
        /// </summary>
        private void InitAllMenu()
        {
            // the vertical for CH0 menu
            listVoltsDivForCH0.Items.Clear();
            // Index 0 selects "Coarse", which matches the coarse ladder branch of
            // SetVerticalScale.
            listVoltsDivForCH0.Items.Add("Coarse");
            listVoltsDivForCH0.Items.Add("Fine");
            listVoltsDivForCH0.SelectedIndex = 0;

            listProbeForCH0.Items.Clear();
            // Four probe factors; index 0, "1X", is the default.
            listProbeForCH0.Items.Add("1X");
            listProbeForCH0.Items.Add("10X");
            listProbeForCH0.Items.Add("100X");
            listProbeForCH0.Items.Add("1000X");
            listProbeForCH0.SelectedIndex = 0;

            listInvertForCH0.Items.Clear();
            // Index 0, "Off", is the default for each channel's invert menu.
            listInvertForCH0.Items.Add("Off");
            listInvertForCH0.Items.Add("On");
            listInvertForCH0.SelectedIndex = 0;

            // the vertical for CH1 menu
            listVoltsDivForCH1.Items.Clear();
            listVoltsDivForCH1.Items.Add("Coarse");
            listVoltsDivForCH1.Items.Add("Fine");
            listVoltsDivForCH1.SelectedIndex = 0;

            listProbeForCH1.Items.Clear();
            listProbeForCH1.Items.Add("1X");
            listProbeForCH1.Items.Add("10X");
            listProbeForCH1.Items.Add("100X");
            listProbeForCH1.Items.Add("1000X");
            listProbeForCH1.SelectedIndex = 0;

            listInvertForCH1.Items.Clear();
            listInvertForCH1.Items.Add("Off");
            listInvertForCH1.Items.Add("On");
            listInvertForCH1.SelectedIndex = 0;


            // the vertical for CH2 menu
            listVoltsDivForCH2.Items.Clear();
            listVoltsDivForCH2.Items.Add("Coarse");
            listVoltsDivForCH2.Items.Add("Fine");
            listVoltsDivForCH2.SelectedIndex = 0;

            listProbeForCH2.Items.Clear();
            listProbeForCH2.Items.Add("1X");
            listProbeForCH2.Items.Add("10X");
            listProbeForCH2.Items.Add("100X");
            listProbeForCH2.Items.Add("1000X");
            listProbeForCH2.SelectedIndex = 0;

            listInvertForCH2.Items.Clear();
            listInvertForCH2.Items.Add("Off");
            listInvertForCH2.Items.Add("On");
            listInvertForCH2.SelectedIndex = 0;

            // the vertical for CH3 menu
            listVoltsDivForCH3.Items.Clear();
            listVoltsDivForCH3.Items.Add("Coarse");
            listVoltsDivForCH3.Items.Add("Fine");
            listVoltsDivForCH3.SelectedIndex = 0;

            listProbeForCH3.Items.Clear();
            listProbeForCH3.Items.Add("1X");
            listProbeForCH3.Items.Add("10X");
            listProbeForCH3.Items.Add("100X");
            listProbeForCH3.Items.Add("1000X");
            listProbeForCH3.SelectedIndex = 0;

            listInvertForCH3.Items.Clear();
            listInvertForCH3.Items.Add("Off");
            listInvertForCH3.Items.Add("On");
            listInvertForCH3.SelectedIndex = 0;

            // the trigger menu
            listTriggerType.Items.Clear();
            // "Edge" is the only trigger type offered.
            listTriggerType.Items.Add("Edge");
            listTriggerType.SelectedIndex = 0;

            listTriggerSource.Items.Clear();
            // One "CHn" entry per scanned channel. Selecting index 0 afterwards needs
            // ChannelScanCount to be at least 1, or the list would be empty.
            for (int i = 0; i < axAdvAI1.ChannelScanCount; i++)
            {
                listTriggerSource.Items.Add("CH" + i);
            }
            listTriggerSource.SelectedIndex = 0;

            listTriggerEdge.Items.Clear();
            // Index 0, "Rising", matches the EdgeType.Rising that InitGeneralSetting stores in
            // m_triggerEdge.
            listTriggerEdge.Items.Add("Rising");
            listTriggerEdge.Items.Add("Falling");
            listTriggerEdge.SelectedIndex = 0;

            listTriggerModel.Items.Clear();
            // Index 0, "Auto", is the default trigger mode.
            listTriggerModel.Items.Add("Auto");
            listTriggerModel.Items.Add("Normal");
            listTriggerModel.SelectedIndex = 0;

            // Same unclear-then-check sequence as in InitAdvanceSetting, so the default radio
            // button's Checked value really changes.
            radioMain.Checked = false;
            radioWindowZone.Checked = false;
            radioWindow.Checked = false;
            radioMain.Checked = true;

            radioTriggerLevel.Checked = false;
            radioHoldoffTime.Checked = false;
            radioTriggerLevel.Checked = true;

            txtHoldoff.Text = "0";

            //measure
            listMeasureSource0.Items.Clear();
            // Each of the four measurement slots gets the scanned channels as sources and the same
            // seven measurement types, and starts at CH0 and "None".
            for (int i = 0; i < axAdvAI1.ChannelScanCount; i++)
            {
                listMeasureSource0.Items.Add("CH" + i);
            }
            listMeasureType0.Items.Clear();
            listMeasureType0.Items.Add("None");
            listMeasureType0.Items.Add("Max");
            listMeasureType0.Items.Add("Min");
            listMeasureType0.Items.Add("Peak-Peak");
            listMeasureType0.Items.Add("Mean");
            listMeasureType0.Items.Add("Freq");
            listMeasureType0.Items.Add("Period");
            listMeasureSource0.SelectedIndex = 0;
            listMeasureType0.SelectedIndex = 0;

            listMeasureSource1.Items.Clear();
            for (int i = 0; i < axAdvAI1.ChannelScanCount; i++)
            {
                listMeasureSource1.Items.Add("CH" + i);
            }
            listMeasureType1.Items.Clear();
            listMeasureType1.Items.Add("None");
            listMeasureType1.Items.Add("Max");
            listMeasureType1.Items.Add("Min");
            listMeasureType1.Items.Add("Peak-Peak");
            listMeasureType1.Items.Add("Mean");
            listMeasureType1.Items.Add("Freq");
            listMeasureType1.Items.Add("Period");
            listMeasureSource1.SelectedIndex = 0;
            listMeasureType1.SelectedIndex = 0;

            listMeasureSource2.Items.Clear();
            for (int i = 0; i < axAdvAI1.ChannelScanCount; i++)
            {
                listMeasureSource2.Items.Add("CH" + i);
            }
            listMeasureType2.Items.Clear();
            listMeasureType2.Items.Add("None");
            listMeasureType2.Items.Add("Max");
            listMeasureType2.Items.Add("Min");
            listMeasureType2.Items.Add("Peak-Peak");
            listMeasureType2.Items.Add("Mean");
            listMeasureType2.Items.Add("Freq");
            listMeasureType2.Items.Add("Period");
            listMeasureSource2.SelectedIndex = 0;
            listMeasureType2.SelectedIndex = 0;

            listMeasureSource3.Items.Clear();
            for (int i = 0; i < axAdvAI1.ChannelScanCount; i++)
            {
                listMeasureSource3.Items.Add("CH" + i);
            }
            listMeasureType3.Items.Clear();
            listMeasureType3.Items.Add("None");
            listMeasureType3.Items.Add("Max");
            listMeasureType3.Items.Add("Min");
            listMeasureType3.Items.Add("Peak-Peak");
            listMeasureType3.Items.Add("Mean");
            listMeasureType3.Items.Add("Freq");
            listMeasureType3.Items.Add("Period");
            listMeasureSource3.SelectedIndex = 0;
            listMeasureType3.SelectedIndex = 0;

            //cursor
            listCursorType.Items.Clear();
            // Index 2, chosen below, is "None" from these three items, so cursors start with no
            // type selected.
            listCursorType.Items.Add("Voltage");
            listCursorType.Items.Add("Time");
            listCursorType.Items.Add("None");
            listCursorSource.Items.Clear();
            for (int i = 0; i < axAdvAI1.ChannelScanCount; i++)
            {
                listCursorSource.Items.Add("CH" + i);
            }
            listCursorType.SelectedIndex = 2;
            listCursorSource.SelectedIndex = 0;

            //display
            listDisplayType.Items.Clear();
            // Defaults are index 0 of each list: "Vectors", "OFF" and "YT".
            listDisplayType.Items.Add("Vectors");
            listDisplayType.Items.Add("Dots");
            listDisplayPersist.Items.Clear();
            listDisplayPersist.Items.Add("OFF");
            listDisplayPersist.Items.Add("1 sec");
            listDisplayPersist.Items.Add("2 sec");
            listDisplayPersist.Items.Add("5 sec");
            listDisplayFormat.Items.Clear();
            listDisplayFormat.Items.Add("YT");
            listDisplayFormat.Items.Add("XY");
            listDisplayType.SelectedIndex = 0;
            listDisplayPersist.SelectedIndex = 0;
            listDisplayFormat.SelectedIndex = 0;

            //acquire
            radioSample.Checked = false;
            radioAverage.Checked = false;
            listAverages.Items.Clear();
            listAverages.Items.Add("4");
            listAverages.Items.Add("16");
            listAverages.Items.Add("64");
            radioSample.Checked = true;
            listAverages.SelectedIndex = 0;
        }

        /// <summary>
        ///     method
        ///     clear all waveform data
        /// </summary>
        private void ClearAllWaveformData()
        {
            // Works on exactly four plots and four buffers, so the graph must hold at least four
            // plots. Array.Clear zeroes each buffer in place, keeping its length.
            for (int i = 0; i < 4; i++)
            {
                graph.Plots.Item(i).Visible = false;
                graph.Plots.Item(i).Clear();
                Array.Clear(m_bufferForChannels[i], 0, m_bufferForChannels[i].Length);
            }
            m_isMeasurementValid = false;
            m_isWaveformClear = true;
        }

        /// <summary>
        ///     method
        ///     set common tab state
        /// </summary>
        private void SetCommonTabState(bool isEnable)
        {
            // Enables or disables the panels and buttons used while running. Run/Stop and Single
            // are included, so acquisition cannot be started without a device.
            groupMenuPanel.Enabled = isEnable;
            btnSingleTrigger.Enabled = isEnable;
            btnRunOrStop.Enabled = isEnable;

            groupHorizontalPanel.Enabled = isEnable;
            groupVerticalPanel.Enabled = isEnable;
            groupTriggerPanel.Enabled = isEnable;
        }

        /// <summary>
        ///     method
        ///     set device tab and advance tab
        /// </summary>
        private void SetDeviceAndAdvanceTab(bool isEnable)
        {
            // Includes groupDevicePanel, so callers that disable this group must re-enable the
            // device panel separately when the user needs it.
            groupDevicePanel.Enabled = isEnable;
            groupScanningChannelsPanel.Enabled = isEnable;
            groupSensitivityPanel.Enabled = isEnable;
            groupDataCountPanel.Enabled = isEnable;
            groupAutoTimePanel.Enabled = isEnable;
        }

        /// <summary>
        ///     method
        ///     clear all the info of measurement
        /// </summary>
        private void ClearAutoMeasureResult()
        {
            // For each of the four result rows, slots 0–3 become 0 and slots 4–14 become -1. With
            // 15 slots per row, that is 4 zeros and 11 values of -1.
            for (int i = 0; i < m_autoMeasureResult.Length; i++)
            {
                for (int j = 0; j < m_autoMeasureResult[i].Length; j++)
                {
                    if (j <= 3)
                    {
                        m_autoMeasureResult[i][j] = 0;
                    }
                    else
                    {
                        m_autoMeasureResult[i][j] = -1;
                    }
                }
            }
            m_isMeasurementValid = false;
        }

        /// <summary>
        ///     method
        ///     Eject all button
        /// </summary>
        private void EjectAllButton()
        {
            // Releases the four channel buttons and the trigger-view button before ChangeMenu
            // runs, both here and in the device-removed handler.
            btnChannel0.Value = false;
            btnChannel1.Value = false;
            btnChannel2.Value = false;
            btnChannel3.Value = false;
            btnTriggerView.Value = false;
        }

        /// <summary>
        /// Builds the logical-to-physical channel map by reading ChannelSignalConnection for even
        /// channels only. If it is 0, both i and i+1 are listed; otherwise only i is listed.
        /// Example with 8 channels where only channel 2 reports non-zero: the map is
        /// [0,1,2,4,5,6,7]. The start list then offers every entry except the last, and the count
        /// list defaults to 4 when at least four logical channels exist.
        /// </summary>
        private void InitScanningChannelsList()
        {
            int[] temp = new int[axAdvAI1.ChannelMaxNumber];
            int logicalCount = 0;
            for (int i = 0; i < axAdvAI1.ChannelMaxNumber; i += 2 )  // index jumps by 2
            {
                // ChannelNow has to point at channel i before ChannelSignalConnection is read,
                // because that property describes the current channel.
                axAdvAI1.ChannelNow = (short)i;
                if (axAdvAI1.ChannelSignalConnection == 0)   // dif channel
                {
                    temp[logicalCount] = i;
                    temp[logicalCount + 1] = i + 1;
                    logicalCount += 2;
                }
                else
                {
                    temp[logicalCount] = i;
                    logicalCount++;
                }
            }

            // temp is sized for the worst case of ChannelMaxNumber entries. Only the first
            // logicalCount entries are kept.
            m_logicalToPhysicalList = new int[logicalCount];
            Array.Copy(temp, 0, m_logicalToPhysicalList, 0, m_logicalToPhysicalList.Length);

            listStartChannel.Items.Clear();
            listChannelCount.Items.Clear();
            // The loop stops one short of the end, so the last logical channel is never offered as
            // a start channel. With the map [0,1,2,4,5,6,7], the starts offered are 0,1,2,4,5,6.
            for (int i = 0; i < (m_logicalToPhysicalList.Length - 1); i++)
            {
                listStartChannel.Items.Add("" + m_logicalToPhysicalList[i]);
            }

            listChannelCount.Items.Add((2).ToString());
            listChannelCount.Items.Add((4).ToString());

            listStartChannel.SelectedIndex = 0;
            // With four or more logical channels, the default count is "4" (index 1). Otherwise it
            // falls back to "2".
            if (m_logicalToPhysicalList.Length >= 4)
            {
                listChannelCount.SelectedIndex = 1;
            }
            else
            {
                listChannelCount.SelectedIndex = 0;
            }
        }

        /// <summary>
        ///     method
        ///     display horizontal scale
        /// </summary>
        private void ShowHorizontalScale()
        {
            // The "M " prefix marks the main horizontal scale. The number is formatted as a time
            // interval.
            txtMainScale.Text = "M " + ConvertPhysicalDataToString(m_secondPerGrid, PhysicalDataType.TimeInterval);
        }

        /// <summary>
        ///     method
        ///     display trigger setting
        /// </summary>
        private void ShowTriggerSetting()
        {
            // The four channel-scale labels, in channel order, let the trigger panel take the
            // colour of the trigger-source channel's label. This needs m_triggerSource in 0–3.
            Label[] labels = new Label[4] ;
            labels[0] = txtChannel0Scale;
            labels[1] = txtChannel1Scale;
            labels[2] = txtChannel2Scale;
            labels[3] = txtChannel3Scale;

            panelTriggerInformation.ForeColor = labels[m_triggerSource].ForeColor;

            txtTriggerSource.Text = "CH" + m_triggerSource;
            txtTriggerEdge.Text = m_triggerEdge.ToString();
            
            float value = 0;
            // The displayed level is the stored level times the absolute magnification of the
            // trigger channel. For example, 0.5 with magnification -10 shows as 5.
            value = m_triggerLevel * Math.Abs(m_magnification[m_triggerSource]);
            txtTriggerLevel.Text = ConvertPhysicalDataToString(value, PhysicalDataType.Voltage);
        }

        /// <summary>
        ///     method
        ///     set horizontal scale
        /// </summary>
        /// <param name="currentScale">the current scale</param>
        /// <param name="isIncrease">is increase</param>
        private void SetHorizontalScale(ref float currentScale, bool isIncrease)
        {
            // Steps run from largest to smallest, and the search relies on that descending order.
            float[] scaleStep = {5F, 2.5F, 1F, 0.5F, 0.25F, 0.1F, 
                                    0.050F, 0.025F, 0.010F, 0.005F, 0.0025F, 0.001F, 0.0005F, 0.00025F, 0.0001F, 0.00005F, 0.000025F, 0.00001F};
            // The ladder has 18 steps, from 5 down to 0.00001.
            int maxIndex = scaleStep.Length;

            if (isIncrease)
            {
                // Increase walks from the smallest step upward and takes the first step larger
                // than the current scale. At 0.05 it becomes 0.1; at the top (5)
                // nothing is larger, so the scale stays put.
                for (int i = (maxIndex - 1); i >= 0; i--)
                {
                    if (currentScale < scaleStep[i])
                    {
                        currentScale = scaleStep[i];
                        break;
                    }
                }
            }
            else
            {
                // Decrease walks from the largest step downward and takes the first step smaller
                // than the current scale. At 0.05 it becomes 0.025. A value off the ladder snaps
                // to the next step below, so 0.3 becomes 0.25 (and 0.5 on increase). At the bottom
                // (0.00001) nothing is smaller, so the scale stays.
                for (int i = 0; i < maxIndex; i++)
                {
                    if (currentScale > scaleStep[i])
                    {
                        currentScale = scaleStep[i];
                        break;
                    }
                }
            }
        }

        /// <summary>
        ///     method
        ///     set vertical scale
        /// </summary>
        /// <param name="currentScale">the current scale</param>
        /// <param name="isCoarse">is coarse</param>
        /// <param name="isIncrease">is increase</param>
        private void SetVerticalScale(ref float currentScale, bool isCoarse, bool isIncrease)
        {
            // Vertical ladder in volts per division, again descending.
            float[] scaleStep = { 5F, 2F, 1F, 0.5F, 0.2F, 0.1F, 
                                     0.050F, 0.020F, 0.010F, 0.005F, 0.0020F, 0.001F, 0.0005F};
            
            // Coarse steps follow the same ladder search as SetHorizontalScale. For example, 1
            // becomes 2 on increase and 0.5 on decrease.
            if (isCoarse)
            {
                if (isIncrease)
                {
                    for (int i = (scaleStep.Length - 1); i >= 0; i--)
                    {
                        if (currentScale < scaleStep[i])
                        {
                            currentScale = scaleStep[i];
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < scaleStep.Length; i++)
                    {
                        if (currentScale > scaleStep[i])
                        {
                            currentScale = scaleStep[i];
                            break;
                        }
                    }
                }
            }
            else   // fine changes
            {
                if (isIncrease)
                {
                    // increase
                    if (currentScale > 2 || Math.Abs(currentScale - 2) < float.Epsilon)
                    {
                        // Fine increase picks the band whose lower edge the scale has reached and
                        // adds 2% of that edge. At or above 2 it adds 0.04, from 1 it adds 0.02,
                        // from 0.5 it adds 0.01, and so on. For example, 1 becomes 1.02. Below
                        // 0.0005 no branch matches, and the clamp below raises the value to
                        // 0.0005.
                        currentScale += 0.04F;
                    }
                    else if (currentScale > 1 || Math.Abs(currentScale - 1) < float.Epsilon)
                    {
                        currentScale += 0.02F;
                    }
                    else if (currentScale > 0.5F || Math.Abs(currentScale - 0.5F) < float.Epsilon)
                    {
                        currentScale += 0.01F;
                    }
                    else if (currentScale > 0.2F || Math.Abs(currentScale - 0.2F) < float.Epsilon)
                    {
                        currentScale += 0.004F;
                    }
                    else if (currentScale > 0.1F || Math.Abs(currentScale - 0.1F) < float.Epsilon)
                    {
                        currentScale += 0.002F;
                    }
                    else if (currentScale > 0.05F || Math.Abs(currentScale - 0.05F) < float.Epsilon)
                    {
                        currentScale += 0.001F;
                    }
                    else if (currentScale > 0.02F || Math.Abs(currentScale - 0.02F) < float.Epsilon)
                    {
                        currentScale += 0.0004F;
                    }
                    else if (currentScale > 0.01F || Math.Abs(currentScale - 0.01F) < float.Epsilon)
                    {
                        currentScale += 0.0002F;
                    }
                    else if (currentScale > 0.005F || Math.Abs(currentScale - 0.005F) < float.Epsilon)
                    {
                        currentScale += 0.0001F;
                    }
                    else if (currentScale > 0.002F || Math.Abs(currentScale - 0.002F) < float.Epsilon)
                    {
                        currentScale += 0.00004F;
                    }
                    else if (currentScale > 0.001F || Math.Abs(currentScale - 0.001F) < float.Epsilon)
                    {
                        currentScale += 0.00002F;
                    }
                    else if (currentScale > 0.0005F || Math.Abs(currentScale - 0.0005F) < float.Epsilon)
                    {
                        currentScale += 0.00001F;
                    }
                }
                else
                {
                    // decrease
                    if (currentScale < 0.001F || Math.Abs(currentScale - 0.001F) < float.Epsilon)
                    {
                        // Fine decrease picks the band by its upper edge and subtracts the same
                        // step that an increase inside the band below would add. So 2 minus 0.02
                        // gives 1.98, and increasing 1.98 adds 0.02 back to 2. Above 5 no branch
                        // matches, and the clamp below brings it back to 5.
                        currentScale -= 0.00001F;
                    }
                    else if (currentScale < 0.002F || Math.Abs(currentScale - 0.002F) < float.Epsilon)
                    {
                        currentScale -= 0.00002F;
                    }
                    else if (currentScale < 0.005F || Math.Abs(currentScale - 0.005F) < float.Epsilon)
                    {
                        currentScale -= 0.00004F;
                    }
                    else if (currentScale < 0.01F || Math.Abs(currentScale - 0.01F) < float.Epsilon)
                    {
                        currentScale -= 0.0001F;
                    }
                    else if (currentScale < 0.02F || Math.Abs(currentScale - 0.02F) < float.Epsilon)
                    {
                        currentScale -= 0.0002F;
                    }
                    else if (currentScale < 0.05F || Math.Abs(currentScale - 0.05F) < float.Epsilon)
                    {
                        currentScale -= 0.0004F;
                    }
                    else if (currentScale < 0.1F || Math.Abs(currentScale - 0.1F) < float.Epsilon)
                    {
                        currentScale -= 0.001F;
                    }
                    else if (currentScale < 0.2F || Math.Abs(currentScale - 0.2F) < float.Epsilon)
                    {
                        currentScale -= 0.002F;
                    }
                    else if (currentScale < 0.5F || Math.Abs(currentScale - 0.5F) < float.Epsilon)
                    {
                        currentScale -= 0.004F;
                    }
                    else if (currentScale < 1 || Math.Abs(currentScale - 1) < float.Epsilon)
                    {
                        currentScale -= 0.01F;
                    }
                    else if (currentScale < 2 || Math.Abs(currentScale - 2) < float.Epsilon)
                    {
                        currentScale -= 0.02F;
                    }
                    else if (currentScale < 5 || Math.Abs(currentScale - 5) < float.Epsilon)
                    {
                        currentScale -= 0.04F;
                    }
                }
            }

            // Clamps every result to 0.0005–5 V/div, whatever branch produced it.
            if (currentScale >= 5)
            {
                currentScale = 5;
            }
            if (currentScale <= 0.0005F)
            {
                currentScale = 0.0005F;
            }

            //NOTE : avoid there are some offset error
            if (Math.Abs(currentScale - 5) < 0.0005F)
            {
                // Repeated float additions drift off the ladder values, for example to about
                // 1.99999 after many +0.02 steps. Each check snaps a value to the nearest ladder
                // value when it is very close. The tolerance shrinks tenfold per decade: 0.0005
                // near 1–5, 0.00005 near 0.1–0.5, down to 0.00000005 near 0.0005.
                currentScale = 5;
            }
            else if (Math.Abs(currentScale - 2) < 0.0005F)
            {
                currentScale = 2;
            }
            else if (Math.Abs(currentScale - 1) < 0.0005F)
            {
                currentScale = 1;
            }
            else if (Math.Abs(currentScale - 0.5F) < 0.00005F)
            {
                currentScale = 0.5F;
            }
            else if (Math.Abs(currentScale - 0.2F) < 0.00005F)
            {
                currentScale = 0.2F;
            }
            else if (Math.Abs(currentScale - 0.1F) < 0.00005F)
            {
                currentScale = 0.1F;
            }
            else if (Math.Abs(currentScale - 0.05F) < 0.000005F)
            {
                currentScale = 0.05F;
            }
            else if (Math.Abs(currentScale - 0.02F) < 0.000005F)
            {
                currentScale = 0.02F;
            }
            else if (Math.Abs(currentScale - 0.01F) < 0.000005F)
            {
                currentScale = 0.01F;
            }
            else if (Math.Abs(currentScale - 0.005F) < 0.0000005F)
            {
                currentScale = 0.005F;
            }
            else if (Math.Abs(currentScale - 0.002F) < 0.0000005F)
            {
                currentScale = 0.002F;
            }
            else if (Math.Abs(currentScale - 0.001F) < 0.0000005F)
            {
                currentScale = 0.001F;
            }
            else if (Math.Abs(currentScale - 0.0005F) < 0.00000005F)
            {
                currentScale = 0.0005F;
            }
        }

        /// <summary>
        ///     method
        ///     update the trigger level
        /// </summary>
        /// <param name="newValue">the new value of trigger level</param>
        private void UpdateTriggerLevel(float newValue)
        {
            // Called through the TriggerLevelAutoSet event. The new level is stored before the
            // line is redrawn and the readout is refreshed, since both read m_triggerLevel.
            m_triggerLevel = newValue;
            PlotTriggerLevelLine();
            ShowTriggerSetting();
        }

        /// <summary>
        ///     method
        ///     handle the data which was processed by trigger
        /// </summary>
        /// <param name="dataArray">the processed data buffer</param>
        /// <param name="channelCount">the channel count</param>
        /// <param name="dataCountForEachChannel">the data count for each channel</param>
        private void HandleDataReturnedByTrigger(float[][] dataArray, int channelCount, int dataCountForEachChannel)
        {
            // Records that arrive while neither Run/Stop nor Single is pressed are dropped, and
            // the buffers keep their last contents.
            if (btnRunOrStop.Value == false && btnSingleTrigger.Value == false)
            {
                return;
            }

            for (int i = 0; i < channelCount; i++)
            {
                // A magnification of 1 allows a straight copy. Any other value scales each sample,
                // so with magnification 10 a sample of 0.12 is stored as 1.2. channelCount must
                // not exceed four, the size of m_magnification and m_bufferForChannels.
                if (m_magnification[i] == 1)
                {
                    Array.Copy(dataArray[i], 0, m_bufferForChannels[i], 0, dataCountForEachChannel);
                }
                else
                {
                    for (int j = 0; j < dataCountForEachChannel; j++)
                    {
                        m_bufferForChannels[i][j] = m_magnification[i] * dataArray[i][j];
                    }
                }
            }
            // The bulk-data handlers clear this flag before calling CaptureWavesFromAiData and
            // test it afterwards to decide whether to measure and plot.
            m_isUpdateWaveforms = true;

            // A single-trigger run takes exactly one record. It then stops acquisition and
            // re-enables the device and advanced panels unless trigger view is pressed. It also
            // releases the Single button, stops the start timer and restores its interval.
            if (m_isSingleTrigger)
            {
                m_isSingleTrigger = false;
                StopAi(50);
                if (!btnTriggerView.Value)
                {
                    SetDeviceAndAdvanceTab(true);
                }
                btnSingleTrigger.Value = false;

                timerForStartingFai.Enabled = false;
                timerForStartingFai.Interval = m_timerInterval;
            }
        }

        /// <summary>
        /// Reads the first half of the acquisition buffer. The payload must be a float array; any
        /// other type makes the cast throw, and the catch block below handles it.
        /// </summary>
        public void axAdvAI1_OnFirstHalfBulkDataReady(object sender, AxAdvAILib._IAdvAIEvents_OnFirstHalfBulkDataReadyEvent e)
        {
            try
            {
                float[] dataBuffer = (float[])e.analogArray;

                // capture waveforms, when it is completed, the updateWaveforms always is true, 
                // in order to ensure the system stability, don't repair here, avoid the uncertainty cause when repair it very fast.
                m_isUpdateWaveforms = false;
                // The one-shot flags are passed to this capture call and cleared right after, so
                // only one capture sees a restart, a force or a half request.
                m_edgeTrigger.CaptureWavesFromAiData(dataBuffer, e.dataCount, m_isRestartTrigger, m_isForceTrigger, m_isSetToBeHalf);
                m_isSetToBeHalf = false;
                m_isRestartTrigger = false;
                m_isForceTrigger = false;

                if (m_isUpdateWaveforms)
                {
                    MeasureSignal();
                    ShowAutoMeasureResult();

                    string temp = null;
                    // The x start is read from axis 0's Minimum as text. If TryParse fails,
                    // m_xFirst becomes 0. The spacing is ChannelScanCount / DataSampleRate, so 4
                    // channels at 100000 Hz give 0.00004 s per point.
                    temp = graph.Axes.Item(0).Minimum.ToString();
                    float.TryParse(temp, out m_xFirst);
                    m_xIncrease = (float)(1.0 * axAdvAI1.ChannelScanCount / axAdvAI1.DataSampleRate);

                    // Only the scanned channels are redrawn. Plots for unscanned channels keep
                    // whatever they held.
                    for (int i = 0; i < axAdvAI1.ChannelScanCount; i++)
                    {
                        PlotSignalWaveform(graph.Plots.Item(i), m_bufferForChannels[i], m_xFirst, m_xIncrease);
                    }
                    m_isWaveformClear = false;
                }
            }
            catch (Exception exception)
            {
                // Any failure while capturing, measuring or plotting stops acquisition, shows the
                // message, and returns the buttons, panels and start timer to their stopped state.
                StopAi(50);
                MessageBox.Show(exception.Message);

                if (!btnTriggerView.Value)
                {
                    SetDeviceAndAdvanceTab(true);
                }
                btnSingleTrigger.Value = false;
                btnRunOrStop.Value = false;

                timerForStartingFai.Enabled = false;
                timerForStartingFai.Interval = m_timerInterval;
            }
        }

        /// <summary>
        /// Mirrors the first-half handler line for line, so any change there must also be made
        /// here.
        /// </summary>
        public void axAdvAI1_OnSecondHalfBulkDataReady(object sender, AxAdvAILib._IAdvAIEvents_OnSecondHalfBulkDataReadyEvent e)
        {
            try
            {
                float[] dataBuffer = (float[])e.analogArray;

                // capture waveforms, when it is completed, the updateWaveforms always is true, 
                // in order to ensure the system stability, don't repair here, avoid the uncertainty cause when repair it very fast.
                m_isUpdateWaveforms = false;
                m_edgeTrigger.CaptureWavesFromAiData(dataBuffer, e.dataCount, m_isRestartTrigger, m_isForceTrigger, m_isSetToBeHalf);
                m_isSetToBeHalf = false;
                m_isRestartTrigger = false;
                m_isForceTrigger = false;

                if (m_isUpdateWaveforms)
                {
                    MeasureSignal();
                    ShowAutoMeasureResult();

                    string temp = null;
                    temp = graph.Axes.Item(0).Minimum.ToString();
                    float.TryParse(temp, out m_xFirst);
                    m_xIncrease = (float)(1.0 * axAdvAI1.ChannelScanCount / axAdvAI1.DataSampleRate);

                    for (int i = 0; i < axAdvAI1.ChannelScanCount; i++)
                    {
                        PlotSignalWaveform(graph.Plots.Item(i), m_bufferForChannels[i], m_xFirst, m_xIncrease);
                    }
                    m_isWaveformClear = false;
                }
            }
            catch (Exception exception)
            {
                StopAi(50);
                MessageBox.Show(exception.Message);

                if (!btnTriggerView.Value)
                {
                    SetDeviceAndAdvanceTab(true);
                }
                btnSingleTrigger.Value = false;
                btnRunOrStop.Value = false;

                timerForStartingFai.Enabled = false;
                timerForStartingFai.Interval = m_timerInterval;
            }
        }

        /// <summary>
        /// Releases the run buttons, stops the start timer and marks the device as absent with -1.
        /// It then repeats the no-device branch of InitOscillograph: eject the buttons, call
        /// ChangeMenu, disable the panels and re-enable only the device panel.
        /// </summary>
        private void axAdvAI1_OnDeviceRemoved(object sender, AxAdvAILib._IAdvAIEvents_OnDeviceRemovedEvent e)
        {
            btnSingleTrigger.Value = false;
            btnRunOrStop.Value = false;

            timerForStartingFai.Enabled = false;
            timerForStartingFai.Interval = m_timerInterval;

            axAdvAI1.DeviceNumber = -1;

            this.Text = "Oscillograph --- " + axAdvAI1.DeviceName;
            EjectAllButton();    //NOTE:the seq can't be changed
            ChangeMenu();

            SetCommonTabState(false);
            SetDeviceAndAdvanceTab(false);
            groupDevicePanel.Enabled = true;

            txtDeviceName.Text = axAdvAI1.DeviceName;

            MessageBox.Show("The device has be removed!");
        }

        /// <summary>
        ///     method
        ///     get LSB of all channels
        /// </summary>
        private void GetLsbOfChannels()
        {
            // Fills m_lsbList with one volts-per-code value per scanned channel. Each entry is the
            // channel's range span divided by 2^Resolution. For example, a -10 to 10 V range at 12
            // bits gives 20 / 4096 ≈ 0.00488.
            double valueRangeMax = 0;
            double valueRangeMin = 0;
            int unit = 0;

            if (axAdvAI1.DeviceNumber == -1)
            {
                return;
            }

            for (int i = 0; i < axAdvAI1.ChannelScanCount; i++)
            {
                // Scan position i maps through m_startLogicalChannel + i into the
                // logical-to-physical list built by InitScanningChannelsList, so the range is read
                // for the physical channel actually scanned.
                axAdvAI1.GetValueRange((int)m_logicalToPhysicalList[m_startLogicalChannel + i], out valueRangeMin, out valueRangeMax, out unit);
                m_lsbList[i] = (float)(valueRangeMax - valueRangeMin) / (1 << axAdvAI1.Resolution);
            }
        }
    }
}
