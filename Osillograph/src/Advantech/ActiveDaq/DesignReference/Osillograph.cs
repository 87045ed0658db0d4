/*
 * Declares the controls and working state of a Windows Forms window with controls for four input
 * channels (CH0 to CH3) drawn on an ActiveX graph, and releases its component container on
 * disposal. Most fields reference designer-style controls: combo boxes, scroll bars, labels and
 * buttons grouped into one panel per channel and per menu, plus interop wrappers from the
 * AxAdvGraphLib, AxADVBUTTONLib, AxADVEDITLib and AxAdvAILib libraries. The m_-prefixed fields
 * hold trigger settings, per-channel scale, offset and buffer arrays, measurement slots and cursor
 * values. Array fields start as null because C# gives fields default values, so each must be
 * allocated before it is indexed.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Advantech.ActiveDaq;
using System.Threading;

using Advantech.ActiveDaq.DesignReference;

namespace Advantech.ActiveDaq.DesignReference
{
    public partial class Osillograph : System.Windows.Forms.Form
    {
        /// <summary>
        /// Compile-time constant of 2500. Its value is copied into every place that uses it when
        /// the code is compiled, so it cannot change at run time, unlike the m_dataCount field.
        /// </summary>
        const int m_dataCountForEachChannel = 2500;
        /// <summary>
        /// Interval in milliseconds of timerForStartingFai, which starts the acquisition again
        /// after a setting has stopped it.
        /// </summary>
        const int m_timerInterval = 500;

        /// <summary>
        /// Container for non-control components. It may be null, so Dispose checks it before
        /// disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only control field declared public, so code outside the form can reach this group
        /// box. Every other control here is private.
        /// </summary>
        public System.Windows.Forms.GroupBox groupHorizontalPanel;
        private System.Windows.Forms.GroupBox groupTriggerPanel;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// ActiveX graph control reached through its Windows Forms interop wrapper; the Ax prefix
        /// marks such generated wrapper types.
        /// </summary>
        private AxAdvGraphLib.AxAdvGraph graph;
        private System.Windows.Forms.ComboBox listTriggerModel;
        private System.Windows.Forms.ComboBox listTriggerEdge;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox listTriggerSource;
        private System.Windows.Forms.Label label_TriggerState;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnForceTrigger;
        /// <summary>
        /// Four channel buttons numbered 0 to 3. They match the CH0 to CH3 menu groups, scale
        /// scroll bars and volts-per-division lists declared below.
        /// </summary>
        private AxADVBUTTONLib.AxAdvButton btnChannel0;
        private AxADVBUTTONLib.AxAdvButton btnChannel1;
        private AxADVBUTTONLib.AxAdvButton btnChannel2;
        private AxADVBUTTONLib.AxAdvButton btnChannel3;
        private System.Windows.Forms.GroupBox groupVerticalPanel;
        private AxADVBUTTONLib.AxAdvButton btnRunOrStop;
        private Label txtErrorMessage;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can touch controls
        /// without marshalling to another thread.
        /// </summary>
        private System.Windows.Forms.Timer timerForStartingFai;
        private AxADVBUTTONLib.AxAdvButton btnSingleTrigger;
        private TabControl tabGeneral;
        private TabPage tabPageGeneral;
        private TabPage tabDevice;
        private GroupBox groupAcquireMenu;
        private RadioButton radioAverage;
        private RadioButton radioSample;
        private ComboBox listAverages;
        private Label label2;
        private Button btnAcquire;
        private Button btnDisplay;
        private GroupBox groupDisplayMenu;
        private Label label3;
        private ComboBox listDisplayPersist;
        private ComboBox listDisplayType;
        private Label label4;
        private ComboBox listDisplayFormat;
        private Label label5;
        private Button btnMeasure;
        private GroupBox groupMeasureMenu;
        private Label label6;
        /// <summary>
        /// Slot 0 of four measurement rows. Each slot n has listMeasureTypeN, listMeasureSourceN
        /// and txtMeasureN, and these names parallel the per-slot arrays m_autoMeasureType,
        /// m_autoMeasureSource and m_autoMeasureResult.
        /// </summary>
        private ComboBox listMeasureType0;
        private ComboBox listMeasureSource0;
        private GroupBox groupCursorMenu;
        private Button btnCursor;
        private TextBox txtCursorDelta;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private ComboBox listCursorSource;
        private ComboBox listCursorType;
        private Label label17;
        private TextBox txtCursor1;
        private TextBox txtCursor0;
        private Button btnSaveRecall;
        private GroupBox groupTriggerMenu;
        private Label label30;
        private Label label31;
        private GroupBox groupMenuPanel;
        private AxADVBUTTONLib.AxAdvButton btnAutoSet;
        private Button btnPrint;
        private Button btnTriggerMenu;
        private GroupBox groupBox3;
        private Button btnSetToBeHalf;
        private GroupBox groupSaveRecallMenu;
        private Label label12;
        private Button button2;
        private Label label32;
        private ComboBox listSaveWavesSource;
        private ComboBox comboBox12;
        private Label label8;
        private Label label10;
        private GroupBox groupHorizPos;
        private Button btnSetTo0;
        private Button btnHorizontal;
        private GroupBox groupHorizMenu;
        private RadioButton radioWindow;
        private RadioButton radioWindowZone;
        private RadioButton radioMain;
        private AxADVBUTTONLib.AxAdvButton btnMath;
        private AxADVBUTTONLib.AxAdvButton btnTriggerView;
        private Label label37;
        private Label label36;
        private Label label35;
        private Label label34;
        private Label label29;
        private Label label15;
        private Label label13;
        private Label label11;
        private Label label39;
        private RadioButton radioTriggerLevel;
        private TextBox txtHoldoff;
        private RadioButton radioHoldoffTime;
        private Panel panel2;
        private Label label40;
        private Panel panel3;
        private Label label41;
        private Label label7;
        private Label label50;
        private Label label49;
        private Label label48;
        private Label label52;
        private Label label51;
        private Panel panelCursor;
        private Label label53;
        private Label label33;
        private Label label61;
        private Label label60;
        private Label label59;
        private Label label58;
        private GroupBox groupCH0Menu;
        private Label label64;
        private Label label65;
        private Label label68;
        /// <summary>
        /// Each channel group CHn carries the same trio of lists: listVoltsDivForCHn,
        /// listProbeForCHn and listInvertForCHn.
        /// </summary>
        private ComboBox listVoltsDivForCH0;
        private Label label69;
        private ComboBox listProbeForCH0;
        private Label label66;
        private Label label63;
        private ComboBox listInvertForCH0;
        private GroupBox groupCH3Menu;
        private Label label81;
        private Label label82;
        private ComboBox listInvertForCH3;
        private Label label83;
        private Label label84;
        private Label label85;
        private ComboBox listVoltsDivForCH3;
        private Label label86;
        private ComboBox listProbeForCH3;
        private GroupBox groupCH2Menu;
        private Label label75;
        private Label label76;
        private ComboBox listInvertForCH2;
        private Label label77;
        private Label label78;
        private Label label79;
        private ComboBox listVoltsDivForCH2;
        private Label label80;
        private ComboBox listProbeForCH2;
        private GroupBox groupCH1Menu;
        private Label label67;
        private Label label70;
        private ComboBox listInvertForCH1;
        private Label label71;
        private Label label72;
        private Label label73;
        private ComboBox listVoltsDivForCH1;
        private Label label74;
        private ComboBox listProbeForCH1;
        private GroupBox groupMathMenu;
        private Label label90;
        private ComboBox listMathOperations;
        private Label label92;
        private Panel panelMathSub;
        private RadioButton radioButton8;
        private RadioButton radioButton7;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private Label label87;
        private Panel panelMathAdd;
        private RadioButton radioButton10;
        private RadioButton radioButton12;
        private Label label88;
        private Panel panelMathFFT;
        private Label Source;
        private ComboBox comboBox22;
        private Label label89;
        private GroupBox groupDevicePanel;
        private Button btnSelectDevice;
        private TextBox txtDeviceName;
        private GroupBox groupScanningChannelsPanel;
        private Label label96;
        private ComboBox listStartChannel;
        private Label label103;
        private Label label105;
        private Label label99;
        private ComboBox listChannelCount;
        private Label label91;
        private Label label93;
        private Label label94;
        private Label label9;
        private Label label22;
        private Label label23;
        private TabPage tabAdvance;
        private GroupBox groupSensitivityPanel;
        private Label txtMeasure0;
        private Label txtMeasure3;
        private ComboBox listMeasureType3;
        private ComboBox listMeasureSource3;
        private Label label47;
        private Label txtMeasure2;
        private ComboBox listMeasureType2;
        private ComboBox listMeasureSource2;
        private Label label45;
        private Label txtMeasure1;
        private ComboBox listMeasureType1;
        private ComboBox listMeasureSource1;
        private Label label42;
        private ComboBox listTriggerType;
        private Panel panelSaveWaveForm;
        private Label txtRef;
        private RadioButton radioButton11;
        private RadioButton radioButton9;
        private Label label54;
        private Label label46;
        private Label label44;
        private Label label28;
        private Panel panelSaveSet;
        private Label label55;
        private Label label57;
        private Label label62;
        private Label label95;
        private Label label97;
        private ComboBox comboBox1;
        private Button button1;
        private RadioButton radioSaveSet;
        private Label label104;
        private RadioButton radioSaveWaveForm;
        private Button button3;
        private GroupBox groupDataCountPanel;
        private RadioButton radioDataCountDefault;
        private RadioButton radioDataCountCustom;
        private TextBox txtDataCount;
        private Button btnDataCount;
        private Button btnSensitivity;
        private TextBox txtSensitivityFactor;
        private Label txtCursorSource;
        /// <summary>
        /// One vertical scroll bar per channel for scale, and further down one per channel for
        /// position. A user drag keeps Value between Minimum and Maximum minus LargeChange plus
        /// one.
        /// </summary>
        private VScrollBar scrollChannel0Scale;
        private VScrollBar scrollChannel3Scale;
        private VScrollBar scrollChannel2Scale;
        private VScrollBar scrollChannel1Scale;
        /// <summary>
        /// ScrollBar.Value is an int. Float settings such as m_triggerLevel or m_holdoffTime
        /// therefore need a conversion before they can be shown on these bars.
        /// </summary>
        private HScrollBar scrollHorizPos;
        private VScrollBar scrollSecPerDiv;
        private VScrollBar scrollTriggerLevel;
        private VScrollBar scrollChannel0Position;
        private VScrollBar scrollChannel1Position;
        private VScrollBar scrollChannel2Position;
        private VScrollBar scrollChannel3Position;
        /// <summary>
        /// LED-style interop controls from AxADVEDITLib, two paired with the cursor scroll bars and
        /// one standalone.
        /// </summary>
        private AxADVEDITLib.AxAdvLED ledCursor0;
        private AxADVEDITLib.AxAdvLED ledCursor1;
        private AxADVEDITLib.AxAdvLED ledAdvance;
        private Label txtChannel0Scale;
        private Label txtMainPosition;
        private Label txtMainScale;
        private Label txtChannel1Scale;
        private Label txtChannel2Scale;
        private Label txtChannel3Scale;
        private Panel panelTriggerInformation;
        private Label txtTriggerLevel;
        private Label txtTriggerEdge;
        private Label txtTriggerSource;
        private VScrollBar scrollHoldoffTime;
        private VScrollBar scrollCursor1;
        private VScrollBar scrollCursor0;
        private Label txtCursorSourceState;
        private Label label26;
        private Label label43;
        private Label label27;
        private Label label38;
        private Label label101;
        private Label label115;
        private Label label116;
        private Label label117;
        private Label label118;
        private Label label119;
        private Label label120;
        private Label label123;
        private Label label122;
        private Label label121;
        private Label label126;
        private Label label124;
        private Label label125;
        private Label label127;
        private Label label128;
        private Label label129;
        private Label label25;
        private Label label56;
        private Label label98;
        private Label label100;
        private Label label102;
        private Label label106;
        private Label label107;
        private Label label130;
        private Label label108;
        private Label label110;
        private Label label111;
        private Label label112;
        private Label label114;
        private Label label113;
        private GroupBox groupAutoTimePanel;
        private Label label24;
        private Label label1;
        private Button btnAutoTime;
        private TextBox txtAutoTriggerTimeFactor;
        private Label label109;
        private Label label131;
        private Label label132;
        /// <summary>
        /// Interop wrapper for the AxAdvAILib ActiveX control, the only control from that library
        /// declared on this form.
        /// </summary>
        private AxAdvAILib.AxAdvAI axAdvAI1;
        
        /// <summary>
        /// Held as a float, so the value keeps only about seven significant decimal digits.
        /// </summary>
        private float m_valueOfXAxisCenter;

        /// <summary>
        /// Trigger level and holdoff time are stored as floats, apart from their integer scroll
        /// bars scrollTriggerLevel and scrollHoldoffTime.
        /// </summary>
        private float m_triggerLevel;
        private float m_holdoffTime;

        /// <summary>
        /// Integer index defaulting to 0 until assigned.
        /// </summary>
        private int m_triggerSource;
        /// <summary>
        /// All four request flags start as false by the language's default, so no forced, single,
        /// halving or restart request is set when the form is constructed.
        /// </summary>
        private bool m_isForceTrigger;
        private bool m_isSingleTrigger;
        private bool m_isSetToBeHalf;
        private bool m_isRestartTrigger;

        /// <summary>
        /// Null until assigned, so indexing it before then throws NullReferenceException.
        /// </summary>
        private float[] m_lsbList;
        
        /// <summary>
        /// m_dataCount and m_halfOfDataCount are independent ints, and assigning one does not
        /// change the other. Under integer division a count of 2500 halves to 1250, and 2501 also
        /// gives 1250.
        /// </summary>
        private int m_dataCount;
        private int m_halfOfDataCount;

        /// <summary>
        /// Three per-channel arrays. Each is null until allocated, and an index is valid only below
        /// the length it is given.
        /// </summary>
        private float[] m_verticalScale;
        private float[] m_verticalOffset;
        private int[] m_logicalToPhysicalList;
        /// <summary>
        /// Explicitly set to 0, which is the same as the default value for an int field.
        /// </summary>
        private int m_startLogicalChannel = 0;
        private EdgeTrigger m_edgeTrigger;

        /// <summary>
        /// Jagged array: each inner float array is a separate object and can have its own length.
        /// The outer array and every inner array are null until allocated.
        /// </summary>
        private float[][] m_bufferForChannels;
        /// <summary>
        /// Integer array, null until allocated.
        /// </summary>
        private int[] m_magnification;
        
        /// <summary>
        /// Three parallel arrays for the measurement slots. The same index in each refers to the
        /// same slot, so they must have matching lengths for a loop over one to index the others.
        /// </summary>
        private AutoMeasure[] m_autoMeasurement;
        private int[] m_autoMeasureSource;
        private int[] m_autoMeasureType;
        /// <summary>
        /// Result buffers per measurement slot. They should be read only while
        /// m_isMeasurementValid is true.
        /// </summary>
        private float[][] m_autoMeasureResult;
        private bool m_isMeasurementValid;

        /// <summary>
        /// Cursor state: m_cursorSource is an int defaulting to 0, m_cursorOffset is an int array
        /// that is null until allocated, and m_isUpdateWaveforms starts false.
        /// </summary>
        private int m_cursorSource;
        private bool m_isUpdateWaveforms;
        private int[] m_cursorOffset;
        /// <summary>
        /// Two floats that stay 0 until assigned.
        /// </summary>
        private float m_xFirst;
        private float m_xIncrease;
        
        /// <summary>
        /// Standard dispose pattern. disposing is true on an explicit Dispose call and false from
        /// the finalizer, so managed components are released only in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed: the finalizer path must not touch managed objects, and
            // components may never have been created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths. Form's base disposal also disposes the controls that belong to
            // the form.
            base.Dispose(disposing);
        }
    }
}
