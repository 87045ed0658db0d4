namespace Advantech.ActiveDaq.DesignReference
{
    partial class Osillograph
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.graph = new AxAdvGraphLib.AxAdvGraph();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.txtChannel0Scale = new System.Windows.Forms.Label();
            this.txtChannel1Scale = new System.Windows.Forms.Label();
            this.txtChannel2Scale = new System.Windows.Forms.Label();
            this.txtChannel3Scale = new System.Windows.Forms.Label();
            this.txtMainScale = new System.Windows.Forms.Label();
            this.txtMainPosition = new System.Windows.Forms.Label();
            this.panelTriggerInformation = new System.Windows.Forms.Panel();
            this.label_TriggerState = new System.Windows.Forms.Label();
            this.txtTriggerSource = new System.Windows.Forms.Label();
            this.txtTriggerEdge = new System.Windows.Forms.Label();
            this.txtTriggerLevel = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtMeasure0 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtMeasure1 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtMeasure2 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtMeasure3 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtErrorMessage = new System.Windows.Forms.Label();
            this.axAdvAI1 = new AxAdvAILib.AxAdvAI();
            this.tabGeneral = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.tabDevice = new System.Windows.Forms.TabPage();
            this.tabAdvance = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnRunOrStop = new AxADVBUTTONLib.AxAdvButton();
            this.btnSingleTrigger = new AxADVBUTTONLib.AxAdvButton();
            this.btnAutoSet = new AxADVBUTTONLib.AxAdvButton();
            this.groupMenuPanel = new System.Windows.Forms.GroupBox();
            this.btnAcquire = new System.Windows.Forms.Button();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnMeasure = new System.Windows.Forms.Button();
            this.btnCursor = new System.Windows.Forms.Button();
            this.btnSaveRecall = new System.Windows.Forms.Button();
            this.btnTriggerMenu = new System.Windows.Forms.Button();
            this.btnHorizontal = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.groupAcquireMenu = new System.Windows.Forms.GroupBox();
            this.label48 = new System.Windows.Forms.Label();
            this.radioSample = new System.Windows.Forms.RadioButton();
            this.radioAverage = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.listAverages = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.groupDisplayMenu = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.listDisplayType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.listDisplayPersist = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.listDisplayFormat = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.groupMeasureMenu = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.listMeasureSource0 = new System.Windows.Forms.ComboBox();
            this.listMeasureType0 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.listMeasureSource1 = new System.Windows.Forms.ComboBox();
            this.listMeasureType1 = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.listMeasureSource2 = new System.Windows.Forms.ComboBox();
            this.listMeasureType2 = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.listMeasureSource3 = new System.Windows.Forms.ComboBox();
            this.listMeasureType3 = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.groupCursorMenu = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.listCursorType = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.listCursorSource = new System.Windows.Forms.ComboBox();
            this.txtCursorSource = new System.Windows.Forms.Label();
            this.txtCursorSourceState = new System.Windows.Forms.Label();
            this.panelCursor = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCursor0 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtCursor1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCursorDelta = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.groupSaveRecallMenu = new System.Windows.Forms.GroupBox();
            this.label104 = new System.Windows.Forms.Label();
            this.radioSaveSet = new System.Windows.Forms.RadioButton();
            this.radioSaveWaveForm = new System.Windows.Forms.RadioButton();
            this.panelSaveSet = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label95 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.panelSaveWaveForm = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.listSaveWavesSource = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.groupTriggerMenu = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.listTriggerType = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.listTriggerSource = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.listTriggerEdge = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.listTriggerModel = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.radioTriggerLevel = new System.Windows.Forms.RadioButton();
            this.radioHoldoffTime = new System.Windows.Forms.RadioButton();
            this.label39 = new System.Windows.Forms.Label();
            this.txtHoldoff = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupHorizMenu = new System.Windows.Forms.GroupBox();
            this.radioMain = new System.Windows.Forms.RadioButton();
            this.radioWindowZone = new System.Windows.Forms.RadioButton();
            this.radioWindow = new System.Windows.Forms.RadioButton();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.groupMathMenu = new System.Windows.Forms.GroupBox();
            this.label90 = new System.Windows.Forms.Label();
            this.listMathOperations = new System.Windows.Forms.ComboBox();
            this.label92 = new System.Windows.Forms.Label();
            this.panelMathSub = new System.Windows.Forms.Panel();
            this.label87 = new System.Windows.Forms.Label();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.panelMathAdd = new System.Windows.Forms.Panel();
            this.label88 = new System.Windows.Forms.Label();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.panelMathFFT = new System.Windows.Forms.Panel();
            this.Source = new System.Windows.Forms.Label();
            this.comboBox22 = new System.Windows.Forms.ComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.groupCH0Menu = new System.Windows.Forms.GroupBox();
            this.label64 = new System.Windows.Forms.Label();
            this.listVoltsDivForCH0 = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.listProbeForCH0 = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.listInvertForCH0 = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.groupCH1Menu = new System.Windows.Forms.GroupBox();
            this.label67 = new System.Windows.Forms.Label();
            this.listVoltsDivForCH1 = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.listProbeForCH1 = new System.Windows.Forms.ComboBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.listInvertForCH1 = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.groupCH2Menu = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.listVoltsDivForCH2 = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.listProbeForCH2 = new System.Windows.Forms.ComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.listInvertForCH2 = new System.Windows.Forms.ComboBox();
            this.label80 = new System.Windows.Forms.Label();
            this.groupCH3Menu = new System.Windows.Forms.GroupBox();
            this.label81 = new System.Windows.Forms.Label();
            this.listVoltsDivForCH3 = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.listProbeForCH3 = new System.Windows.Forms.ComboBox();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.listInvertForCH3 = new System.Windows.Forms.ComboBox();
            this.label86 = new System.Windows.Forms.Label();
            this.groupVerticalPanel = new System.Windows.Forms.GroupBox();
            this.btnChannel0 = new AxADVBUTTONLib.AxAdvButton();
            this.scrollChannel0Position = new Advantech.ActiveDaq.DesignReference.VerticalScrollBar();
            this.scrollChannel0Scale = new Advantech.ActiveDaq.DesignReference.VerticalScrollBar();
            this.btnChannel1 = new AxADVBUTTONLib.AxAdvButton();
            this.scrollChannel1Position = new Advantech.ActiveDaq.DesignReference.VerticalScrollBar();
            this.scrollChannel1Scale = new Advantech.ActiveDaq.DesignReference.VerticalScrollBar();
            this.btnChannel2 = new AxADVBUTTONLib.AxAdvButton();
            this.scrollChannel2Position = new Advantech.ActiveDaq.DesignReference.VerticalScrollBar();
            this.scrollChannel2Scale = new Advantech.ActiveDaq.DesignReference.VerticalScrollBar();
            this.btnChannel3 = new AxADVBUTTONLib.AxAdvButton();
            this.scrollChannel3Position = new Advantech.ActiveDaq.DesignReference.VerticalScrollBar();
            this.scrollChannel3Scale = new Advantech.ActiveDaq.DesignReference.VerticalScrollBar();
            this.scrollCursor0 = new Advantech.ActiveDaq.DesignReference.VerticalScrollBar();
            this.scrollCursor1 = new Advantech.ActiveDaq.DesignReference.VerticalScrollBar();
            this.ledCursor0 = new AxADVEDITLib.AxAdvLED();
            this.ledCursor1 = new AxADVEDITLib.AxAdvLED();
            this.btnMath = new AxADVBUTTONLib.AxAdvButton();
            this.label9 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.groupHorizontalPanel = new System.Windows.Forms.GroupBox();
            this.groupHorizPos = new System.Windows.Forms.GroupBox();
            this.scrollHorizPos = new Advantech.ActiveDaq.DesignReference.HorizontalScrollBar();
            this.btnSetTo0 = new System.Windows.Forms.Button();
            this.label100 = new System.Windows.Forms.Label();
            this.scrollSecPerDiv = new Advantech.ActiveDaq.DesignReference.VerticalScrollBar();
            this.label102 = new System.Windows.Forms.Label();
            this.groupTriggerPanel = new System.Windows.Forms.GroupBox();
            this.scrollTriggerLevel = new Advantech.ActiveDaq.DesignReference.VerticalScrollBar();
            this.scrollHoldoffTime = new Advantech.ActiveDaq.DesignReference.VerticalScrollBar();
            this.ledAdvance = new AxADVEDITLib.AxAdvLED();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.btnSetToBeHalf = new System.Windows.Forms.Button();
            this.btnForceTrigger = new System.Windows.Forms.Button();
            this.btnTriggerView = new AxADVBUTTONLib.AxAdvButton();
            this.label130 = new System.Windows.Forms.Label();
            this.groupDevicePanel = new System.Windows.Forms.GroupBox();
            this.label91 = new System.Windows.Forms.Label();
            this.txtDeviceName = new System.Windows.Forms.TextBox();
            this.btnSelectDevice = new System.Windows.Forms.Button();
            this.label93 = new System.Windows.Forms.Label();
            this.groupScanningChannelsPanel = new System.Windows.Forms.GroupBox();
            this.label96 = new System.Windows.Forms.Label();
            this.listStartChannel = new System.Windows.Forms.ComboBox();
            this.label103 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.listChannelCount = new System.Windows.Forms.ComboBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.groupSensitivityPanel = new System.Windows.Forms.GroupBox();
            this.label101 = new System.Windows.Forms.Label();
            this.txtSensitivityFactor = new System.Windows.Forms.TextBox();
            this.btnSensitivity = new System.Windows.Forms.Button();
            this.label108 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.groupDataCountPanel = new System.Windows.Forms.GroupBox();
            this.radioDataCountDefault = new System.Windows.Forms.RadioButton();
            this.radioDataCountCustom = new System.Windows.Forms.RadioButton();
            this.txtDataCount = new System.Windows.Forms.TextBox();
            this.btnDataCount = new System.Windows.Forms.Button();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.groupAutoTimePanel = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtAutoTriggerTimeFactor = new System.Windows.Forms.TextBox();
            this.btnAutoTime = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.timerForStartingFai = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panelTriggerInformation.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabDevice.SuspendLayout();
            this.tabAdvance.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupMenuPanel.SuspendLayout();
            this.groupAcquireMenu.SuspendLayout();
            this.groupDisplayMenu.SuspendLayout();
            this.groupMeasureMenu.SuspendLayout();
            this.groupCursorMenu.SuspendLayout();
            this.panelCursor.SuspendLayout();
            this.groupSaveRecallMenu.SuspendLayout();
            this.panelSaveSet.SuspendLayout();
            this.panelSaveWaveForm.SuspendLayout();
            this.groupTriggerMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupHorizMenu.SuspendLayout();
            this.groupMathMenu.SuspendLayout();
            this.panelMathSub.SuspendLayout();
            this.panelMathAdd.SuspendLayout();
            this.panelMathFFT.SuspendLayout();
            this.groupCH0Menu.SuspendLayout();
            this.groupCH1Menu.SuspendLayout();
            this.groupCH2Menu.SuspendLayout();
            this.groupCH3Menu.SuspendLayout();
            this.groupVerticalPanel.SuspendLayout();
            this.groupHorizontalPanel.SuspendLayout();
            this.groupHorizPos.SuspendLayout();
            this.groupTriggerPanel.SuspendLayout();
            this.groupDevicePanel.SuspendLayout();
            this.groupScanningChannelsPanel.SuspendLayout();
            this.groupSensitivityPanel.SuspendLayout();
            this.groupDataCountPanel.SuspendLayout();
            this.groupAutoTimePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAdvAI1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRunOrStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSingleTrigger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAutoSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChannel0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChannel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChannel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChannel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCursor0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCursor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledAdvance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTriggerView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.graph);
            this.panel1.Controls.Add(this.label115);
            this.panel1.Controls.Add(this.label116);
            this.panel1.Controls.Add(this.label117);
            this.panel1.Controls.Add(this.label118);
            this.panel1.Controls.Add(this.label119);
            this.panel1.Controls.Add(this.label120);
            this.panel1.Controls.Add(this.label121);
            this.panel1.Controls.Add(this.label122);
            this.panel1.Controls.Add(this.label123);
            this.panel1.Controls.Add(this.label124);
            this.panel1.Controls.Add(this.label125);
            this.panel1.Controls.Add(this.label126);
            this.panel1.Controls.Add(this.label127);
            this.panel1.Controls.Add(this.label128);
            this.panel1.Controls.Add(this.label129);
            this.panel1.Controls.Add(this.label113);
            this.panel1.Controls.Add(this.label114);
            this.panel1.Controls.Add(this.label131);
            this.panel1.Controls.Add(this.label132);
            this.panel1.Controls.Add(this.label58);
            this.panel1.Controls.Add(this.label59);
            this.panel1.Controls.Add(this.label60);
            this.panel1.Controls.Add(this.txtChannel0Scale);
            this.panel1.Controls.Add(this.txtChannel1Scale);
            this.panel1.Controls.Add(this.txtChannel2Scale);
            this.panel1.Controls.Add(this.txtChannel3Scale);
            this.panel1.Controls.Add(this.txtMainScale);
            this.panel1.Controls.Add(this.txtMainPosition);
            this.panel1.Controls.Add(this.panelTriggerInformation);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.txtMeasure0);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.txtMeasure1);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.txtMeasure2);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.txtMeasure3);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtErrorMessage);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 590);
            this.panel1.TabIndex = 0;
            this.panel1.BackColor = System.Drawing.Color.Black;
            // 
            // graph
            // 
            this.graph.Location = new System.Drawing.Point(24, 2);
            this.graph.Name = "graph";
            this.graph.Size = new System.Drawing.Size(598, 480);
            this.graph.TabIndex = 0;
            // 
            // label115
            // 
            this.label115.Location = new System.Drawing.Point(2, -1);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(20, 14);
            this.label115.TabIndex = 1;
            this.label115.Text = "5";
            this.label115.ForeColor = System.Drawing.Color.Gray;
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label116
            // 
            this.label116.Location = new System.Drawing.Point(2, 46);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(20, 14);
            this.label116.TabIndex = 2;
            this.label116.Text = "4";
            this.label116.ForeColor = System.Drawing.Color.Gray;
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(2, 93);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(20, 14);
            this.label117.TabIndex = 3;
            this.label117.Text = "3";
            this.label117.ForeColor = System.Drawing.Color.Gray;
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(2, 140);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(20, 14);
            this.label118.TabIndex = 4;
            this.label118.Text = "2";
            this.label118.ForeColor = System.Drawing.Color.Gray;
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(2, 187);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(20, 14);
            this.label119.TabIndex = 5;
            this.label119.Text = "1";
            this.label119.ForeColor = System.Drawing.Color.Gray;
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(2, 235);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(20, 14);
            this.label120.TabIndex = 6;
            this.label120.Text = "0";
            this.label120.ForeColor = System.Drawing.Color.Gray;
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(2, 282);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(20, 14);
            this.label121.TabIndex = 7;
            this.label121.Text = "-1";
            this.label121.ForeColor = System.Drawing.Color.Gray;
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(2, 329);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(20, 14);
            this.label122.TabIndex = 8;
            this.label122.Text = "-2";
            this.label122.ForeColor = System.Drawing.Color.Gray;
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(2, 376);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(20, 14);
            this.label123.TabIndex = 9;
            this.label123.Text = "-3";
            this.label123.ForeColor = System.Drawing.Color.Gray;
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(2, 423);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(20, 14);
            this.label124.TabIndex = 10;
            this.label124.Text = "-4";
            this.label124.ForeColor = System.Drawing.Color.Gray;
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(2, 470);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(20, 14);
            this.label125.TabIndex = 11;
            this.label125.Text = "-5";
            this.label125.ForeColor = System.Drawing.Color.Gray;
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(18, 482);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(20, 14);
            this.label126.TabIndex = 12;
            this.label126.Text = "0";
            this.label126.ForeColor = System.Drawing.Color.Gray;
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(77, 482);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(20, 14);
            this.label127.TabIndex = 13;
            this.label127.Text = "1";
            this.label127.ForeColor = System.Drawing.Color.Gray;
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label128
            // 
            this.label128.Location = new System.Drawing.Point(136, 482);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(20, 14);
            this.label128.TabIndex = 14;
            this.label128.Text = "2";
            this.label128.ForeColor = System.Drawing.Color.Gray;
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label129
            // 
            this.label129.Location = new System.Drawing.Point(195, 482);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(20, 14);
            this.label129.TabIndex = 15;
            this.label129.Text = "3";
            this.label129.ForeColor = System.Drawing.Color.Gray;
            this.label129.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(254, 482);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(20, 14);
            this.label113.TabIndex = 16;
            this.label113.Text = "4";
            this.label113.ForeColor = System.Drawing.Color.Gray;
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(312, 482);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(20, 14);
            this.label114.TabIndex = 17;
            this.label114.Text = "5";
            this.label114.ForeColor = System.Drawing.Color.Gray;
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label131
            // 
            this.label131.Location = new System.Drawing.Point(371, 482);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(20, 14);
            this.label131.TabIndex = 18;
            this.label131.Text = "6";
            this.label131.ForeColor = System.Drawing.Color.Gray;
            this.label131.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label132
            // 
            this.label132.Location = new System.Drawing.Point(430, 482);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(20, 14);
            this.label132.TabIndex = 19;
            this.label132.Text = "7";
            this.label132.ForeColor = System.Drawing.Color.Gray;
            this.label132.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(489, 482);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(20, 14);
            this.label58.TabIndex = 20;
            this.label58.Text = "8";
            this.label58.ForeColor = System.Drawing.Color.Gray;
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(548, 482);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(20, 14);
            this.label59.TabIndex = 21;
            this.label59.Text = "9";
            this.label59.ForeColor = System.Drawing.Color.Gray;
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(607, 482);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(20, 14);
            this.label60.TabIndex = 22;
            this.label60.Text = "10";
            this.label60.ForeColor = System.Drawing.Color.Gray;
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtChannel0Scale
            // 
            this.txtChannel0Scale.Location = new System.Drawing.Point(6, 500);
            this.txtChannel0Scale.Name = "txtChannel0Scale";
            this.txtChannel0Scale.Size = new System.Drawing.Size(100, 16);
            this.txtChannel0Scale.TabIndex = 23;
            this.txtChannel0Scale.Text = "CH0";
            this.txtChannel0Scale.ForeColor = System.Drawing.Color.Yellow;
            // 
            // txtChannel1Scale
            // 
            this.txtChannel1Scale.Location = new System.Drawing.Point(110, 500);
            this.txtChannel1Scale.Name = "txtChannel1Scale";
            this.txtChannel1Scale.Size = new System.Drawing.Size(100, 16);
            this.txtChannel1Scale.TabIndex = 24;
            this.txtChannel1Scale.Text = "CH1";
            this.txtChannel1Scale.ForeColor = System.Drawing.Color.Cyan;
            // 
            // txtChannel2Scale
            // 
            this.txtChannel2Scale.Location = new System.Drawing.Point(214, 500);
            this.txtChannel2Scale.Name = "txtChannel2Scale";
            this.txtChannel2Scale.Size = new System.Drawing.Size(100, 16);
            this.txtChannel2Scale.TabIndex = 25;
            this.txtChannel2Scale.Text = "CH2";
            this.txtChannel2Scale.ForeColor = System.Drawing.Color.Magenta;
            // 
            // txtChannel3Scale
            // 
            this.txtChannel3Scale.Location = new System.Drawing.Point(318, 500);
            this.txtChannel3Scale.Name = "txtChannel3Scale";
            this.txtChannel3Scale.Size = new System.Drawing.Size(100, 16);
            this.txtChannel3Scale.TabIndex = 26;
            this.txtChannel3Scale.Text = "CH3";
            this.txtChannel3Scale.ForeColor = System.Drawing.Color.Lime;
            // 
            // txtMainScale
            // 
            this.txtMainScale.Location = new System.Drawing.Point(424, 500);
            this.txtMainScale.Name = "txtMainScale";
            this.txtMainScale.Size = new System.Drawing.Size(90, 16);
            this.txtMainScale.TabIndex = 27;
            this.txtMainScale.Text = "M";
            this.txtMainScale.ForeColor = System.Drawing.Color.White;
            // 
            // txtMainPosition
            // 
            this.txtMainPosition.Location = new System.Drawing.Point(516, 500);
            this.txtMainPosition.Name = "txtMainPosition";
            this.txtMainPosition.Size = new System.Drawing.Size(104, 16);
            this.txtMainPosition.TabIndex = 28;
            this.txtMainPosition.Text = "M Pos:";
            this.txtMainPosition.ForeColor = System.Drawing.Color.White;
            // 
            // panelTriggerInformation
            // 
            this.panelTriggerInformation.Controls.Add(this.label_TriggerState);
            this.panelTriggerInformation.Controls.Add(this.txtTriggerSource);
            this.panelTriggerInformation.Controls.Add(this.txtTriggerEdge);
            this.panelTriggerInformation.Controls.Add(this.txtTriggerLevel);
            this.panelTriggerInformation.Location = new System.Drawing.Point(6, 520);
            this.panelTriggerInformation.Name = "panelTriggerInformation";
            this.panelTriggerInformation.Size = new System.Drawing.Size(300, 18);
            this.panelTriggerInformation.TabIndex = 29;
            this.panelTriggerInformation.ForeColor = System.Drawing.Color.Yellow;
            // 
            // label_TriggerState
            // 
            this.label_TriggerState.Location = new System.Drawing.Point(0, 1);
            this.label_TriggerState.Name = "label_TriggerState";
            this.label_TriggerState.Size = new System.Drawing.Size(50, 16);
            this.label_TriggerState.TabIndex = 0;
            this.label_TriggerState.Text = "Trigger";
            // 
            // txtTriggerSource
            // 
            this.txtTriggerSource.Location = new System.Drawing.Point(52, 1);
            this.txtTriggerSource.Name = "txtTriggerSource";
            this.txtTriggerSource.Size = new System.Drawing.Size(50, 16);
            this.txtTriggerSource.TabIndex = 1;
            this.txtTriggerSource.Text = "CH0";
            // 
            // txtTriggerEdge
            // 
            this.txtTriggerEdge.Location = new System.Drawing.Point(104, 1);
            this.txtTriggerEdge.Name = "txtTriggerEdge";
            this.txtTriggerEdge.Size = new System.Drawing.Size(70, 16);
            this.txtTriggerEdge.TabIndex = 2;
            this.txtTriggerEdge.Text = "Rising";
            // 
            // txtTriggerLevel
            // 
            this.txtTriggerLevel.Location = new System.Drawing.Point(176, 1);
            this.txtTriggerLevel.Name = "txtTriggerLevel";
            this.txtTriggerLevel.Size = new System.Drawing.Size(120, 16);
            this.txtTriggerLevel.TabIndex = 3;
            this.txtTriggerLevel.Text = "0";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(6, 542);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(28, 16);
            this.label37.TabIndex = 30;
            this.label37.Text = "M1:";
            this.label37.ForeColor = System.Drawing.Color.White;
            // 
            // txtMeasure0
            // 
            this.txtMeasure0.Location = new System.Drawing.Point(34, 542);
            this.txtMeasure0.Name = "txtMeasure0";
            this.txtMeasure0.Size = new System.Drawing.Size(124, 16);
            this.txtMeasure0.TabIndex = 31;
            this.txtMeasure0.Text = "";
            this.txtMeasure0.ForeColor = System.Drawing.Color.Yellow;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(160, 542);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(28, 16);
            this.label36.TabIndex = 32;
            this.label36.Text = "M2:";
            this.label36.ForeColor = System.Drawing.Color.White;
            // 
            // txtMeasure1
            // 
            this.txtMeasure1.Location = new System.Drawing.Point(188, 542);
            this.txtMeasure1.Name = "txtMeasure1";
            this.txtMeasure1.Size = new System.Drawing.Size(124, 16);
            this.txtMeasure1.TabIndex = 33;
            this.txtMeasure1.Text = "";
            this.txtMeasure1.ForeColor = System.Drawing.Color.Yellow;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(314, 542);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(28, 16);
            this.label35.TabIndex = 34;
            this.label35.Text = "M3:";
            this.label35.ForeColor = System.Drawing.Color.White;
            // 
            // txtMeasure2
            // 
            this.txtMeasure2.Location = new System.Drawing.Point(342, 542);
            this.txtMeasure2.Name = "txtMeasure2";
            this.txtMeasure2.Size = new System.Drawing.Size(124, 16);
            this.txtMeasure2.TabIndex = 35;
            this.txtMeasure2.Text = "";
            this.txtMeasure2.ForeColor = System.Drawing.Color.Yellow;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(468, 542);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(28, 16);
            this.label34.TabIndex = 36;
            this.label34.Text = "M4:";
            this.label34.ForeColor = System.Drawing.Color.White;
            // 
            // txtMeasure3
            // 
            this.txtMeasure3.Location = new System.Drawing.Point(496, 542);
            this.txtMeasure3.Name = "txtMeasure3";
            this.txtMeasure3.Size = new System.Drawing.Size(124, 16);
            this.txtMeasure3.TabIndex = 37;
            this.txtMeasure3.Text = "";
            this.txtMeasure3.ForeColor = System.Drawing.Color.Yellow;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(6, 564);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(140, 16);
            this.label29.TabIndex = 38;
            this.label29.Text = "■ top: trigger position";
            this.label29.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(150, 564);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 16);
            this.label15.TabIndex = 39;
            this.label15.Text = "■ left: zero levels";
            this.label15.ForeColor = System.Drawing.Color.White;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(284, 564);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(140, 16);
            this.label13.TabIndex = 40;
            this.label13.Text = "● right: trigger level";
            this.label13.ForeColor = System.Drawing.Color.Yellow;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(428, 564);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 16);
            this.label11.TabIndex = 41;
            this.label11.Text = "+ screen centre";
            this.label11.ForeColor = System.Drawing.Color.Silver;
            // 
            // txtErrorMessage
            // 
            this.txtErrorMessage.Location = new System.Drawing.Point(312, 520);
            this.txtErrorMessage.Name = "txtErrorMessage";
            this.txtErrorMessage.Size = new System.Drawing.Size(306, 16);
            this.txtErrorMessage.TabIndex = 42;
            this.txtErrorMessage.Text = "";
            this.txtErrorMessage.ForeColor = System.Drawing.Color.Red;
            // 
            // axAdvAI1
            // 
            this.axAdvAI1.Location = new System.Drawing.Point(8, 604);
            this.axAdvAI1.Name = "axAdvAI1";
            this.axAdvAI1.Size = new System.Drawing.Size(24, 24);
            this.axAdvAI1.TabIndex = 1;
            this.axAdvAI1.OnFirstHalfBulkDataReady += new AxAdvAILib._IAdvAIEvents_OnFirstHalfBulkDataReadyEventHandler(this.axAdvAI1_OnFirstHalfBulkDataReady);
            this.axAdvAI1.OnSecondHalfBulkDataReady += new AxAdvAILib._IAdvAIEvents_OnSecondHalfBulkDataReadyEventHandler(this.axAdvAI1_OnSecondHalfBulkDataReady);
            this.axAdvAI1.OnDeviceRemoved += new AxAdvAILib._IAdvAIEvents_OnDeviceRemovedEventHandler(this.axAdvAI1_OnDeviceRemoved);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.tabPageGeneral);
            this.tabGeneral.Controls.Add(this.tabDevice);
            this.tabGeneral.Controls.Add(this.tabAdvance);
            this.tabGeneral.Location = new System.Drawing.Point(640, 8);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(356, 680);
            this.tabGeneral.TabIndex = 2;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.groupBox3);
            this.tabPageGeneral.Controls.Add(this.groupMenuPanel);
            this.tabPageGeneral.Controls.Add(this.groupVerticalPanel);
            this.tabPageGeneral.Controls.Add(this.groupHorizontalPanel);
            this.tabPageGeneral.Controls.Add(this.groupTriggerPanel);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(348, 654);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // tabDevice
            // 
            this.tabDevice.Controls.Add(this.groupDevicePanel);
            this.tabDevice.Controls.Add(this.groupScanningChannelsPanel);
            this.tabDevice.Name = "tabDevice";
            this.tabDevice.Size = new System.Drawing.Size(348, 654);
            this.tabDevice.TabIndex = 1;
            this.tabDevice.Text = "Device";
            this.tabDevice.UseVisualStyleBackColor = true;
            // 
            // tabAdvance
            // 
            this.tabAdvance.Controls.Add(this.groupSensitivityPanel);
            this.tabAdvance.Controls.Add(this.groupDataCountPanel);
            this.tabAdvance.Controls.Add(this.groupAutoTimePanel);
            this.tabAdvance.Name = "tabAdvance";
            this.tabAdvance.Size = new System.Drawing.Size(348, 654);
            this.tabAdvance.TabIndex = 2;
            this.tabAdvance.Text = "Advance";
            this.tabAdvance.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnRunOrStop);
            this.groupBox3.Controls.Add(this.btnSingleTrigger);
            this.groupBox3.Controls.Add(this.btnAutoSet);
            this.groupBox3.Location = new System.Drawing.Point(6, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(336, 56);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.Text = "Acquisition";
            // 
            // btnRunOrStop
            // 
            this.btnRunOrStop.Location = new System.Drawing.Point(8, 16);
            this.btnRunOrStop.Name = "btnRunOrStop";
            this.btnRunOrStop.Size = new System.Drawing.Size(100, 34);
            this.btnRunOrStop.TabIndex = 0;
            this.btnRunOrStop.ValueChanged += new AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEventHandler(this.btnRunOrStop_ValueChanged);
            // 
            // btnSingleTrigger
            // 
            this.btnSingleTrigger.Location = new System.Drawing.Point(116, 16);
            this.btnSingleTrigger.Name = "btnSingleTrigger";
            this.btnSingleTrigger.Size = new System.Drawing.Size(100, 34);
            this.btnSingleTrigger.TabIndex = 1;
            this.btnSingleTrigger.ValueChanged += new AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEventHandler(this.btnSingleTrigger_ValueChanged);
            // 
            // btnAutoSet
            // 
            this.btnAutoSet.Location = new System.Drawing.Point(224, 16);
            this.btnAutoSet.Name = "btnAutoSet";
            this.btnAutoSet.Size = new System.Drawing.Size(100, 34);
            this.btnAutoSet.TabIndex = 2;
            // 
            // groupMenuPanel
            // 
            this.groupMenuPanel.Controls.Add(this.btnAcquire);
            this.groupMenuPanel.Controls.Add(this.btnDisplay);
            this.groupMenuPanel.Controls.Add(this.btnMeasure);
            this.groupMenuPanel.Controls.Add(this.btnCursor);
            this.groupMenuPanel.Controls.Add(this.btnSaveRecall);
            this.groupMenuPanel.Controls.Add(this.btnTriggerMenu);
            this.groupMenuPanel.Controls.Add(this.btnHorizontal);
            this.groupMenuPanel.Controls.Add(this.btnPrint);
            this.groupMenuPanel.Controls.Add(this.groupAcquireMenu);
            this.groupMenuPanel.Controls.Add(this.groupDisplayMenu);
            this.groupMenuPanel.Controls.Add(this.groupMeasureMenu);
            this.groupMenuPanel.Controls.Add(this.groupCursorMenu);
            this.groupMenuPanel.Controls.Add(this.groupSaveRecallMenu);
            this.groupMenuPanel.Controls.Add(this.groupTriggerMenu);
            this.groupMenuPanel.Controls.Add(this.groupHorizMenu);
            this.groupMenuPanel.Controls.Add(this.groupMathMenu);
            this.groupMenuPanel.Controls.Add(this.groupCH0Menu);
            this.groupMenuPanel.Controls.Add(this.groupCH1Menu);
            this.groupMenuPanel.Controls.Add(this.groupCH2Menu);
            this.groupMenuPanel.Controls.Add(this.groupCH3Menu);
            this.groupMenuPanel.Location = new System.Drawing.Point(6, 60);
            this.groupMenuPanel.Name = "groupMenuPanel";
            this.groupMenuPanel.Size = new System.Drawing.Size(336, 250);
            this.groupMenuPanel.TabIndex = 1;
            this.groupMenuPanel.Text = "Menu";
            // 
            // btnAcquire
            // 
            this.btnAcquire.Location = new System.Drawing.Point(6, 16);
            this.btnAcquire.Name = "btnAcquire";
            this.btnAcquire.Size = new System.Drawing.Size(78, 24);
            this.btnAcquire.TabIndex = 0;
            this.btnAcquire.Text = "Acquire";
            this.btnAcquire.Click += new System.EventHandler(this.btnAcquire_Click);
            // 
            // btnDisplay
            // 
            this.btnDisplay.Location = new System.Drawing.Point(88, 16);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(78, 24);
            this.btnDisplay.TabIndex = 1;
            this.btnDisplay.Text = "Display";
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnMeasure
            // 
            this.btnMeasure.Location = new System.Drawing.Point(170, 16);
            this.btnMeasure.Name = "btnMeasure";
            this.btnMeasure.Size = new System.Drawing.Size(78, 24);
            this.btnMeasure.TabIndex = 2;
            this.btnMeasure.Text = "Measure";
            this.btnMeasure.Click += new System.EventHandler(this.btnMeasure_Click);
            // 
            // btnCursor
            // 
            this.btnCursor.Location = new System.Drawing.Point(252, 16);
            this.btnCursor.Name = "btnCursor";
            this.btnCursor.Size = new System.Drawing.Size(78, 24);
            this.btnCursor.TabIndex = 3;
            this.btnCursor.Text = "Cursor";
            this.btnCursor.Click += new System.EventHandler(this.btnCursor_Click);
            // 
            // btnSaveRecall
            // 
            this.btnSaveRecall.Location = new System.Drawing.Point(6, 42);
            this.btnSaveRecall.Name = "btnSaveRecall";
            this.btnSaveRecall.Size = new System.Drawing.Size(78, 24);
            this.btnSaveRecall.TabIndex = 4;
            this.btnSaveRecall.Text = "Save/Recall";
            this.btnSaveRecall.Click += new System.EventHandler(this.btnSaveRecall_Click);
            // 
            // btnTriggerMenu
            // 
            this.btnTriggerMenu.Location = new System.Drawing.Point(88, 42);
            this.btnTriggerMenu.Name = "btnTriggerMenu";
            this.btnTriggerMenu.Size = new System.Drawing.Size(78, 24);
            this.btnTriggerMenu.TabIndex = 5;
            this.btnTriggerMenu.Text = "Trigger";
            this.btnTriggerMenu.Click += new System.EventHandler(this.btnTriggerMenu_Click);
            // 
            // btnHorizontal
            // 
            this.btnHorizontal.Location = new System.Drawing.Point(170, 42);
            this.btnHorizontal.Name = "btnHorizontal";
            this.btnHorizontal.Size = new System.Drawing.Size(78, 24);
            this.btnHorizontal.TabIndex = 6;
            this.btnHorizontal.Text = "Horizontal";
            this.btnHorizontal.Click += new System.EventHandler(this.btnHorizontal_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(252, 42);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(78, 24);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "Print";
            // 
            // groupAcquireMenu
            // 
            this.groupAcquireMenu.Controls.Add(this.label48);
            this.groupAcquireMenu.Controls.Add(this.radioSample);
            this.groupAcquireMenu.Controls.Add(this.radioAverage);
            this.groupAcquireMenu.Controls.Add(this.label2);
            this.groupAcquireMenu.Controls.Add(this.listAverages);
            this.groupAcquireMenu.Controls.Add(this.label49);
            this.groupAcquireMenu.Location = new System.Drawing.Point(6, 70);
            this.groupAcquireMenu.Name = "groupAcquireMenu";
            this.groupAcquireMenu.Size = new System.Drawing.Size(324, 174);
            this.groupAcquireMenu.TabIndex = 8;
            this.groupAcquireMenu.Text = "Acquire";
            this.groupAcquireMenu.Visible = false;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(10, 22);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(120, 16);
            this.label48.TabIndex = 0;
            this.label48.Text = "Mode:";
            // 
            // radioSample
            // 
            this.radioSample.Location = new System.Drawing.Point(10, 42);
            this.radioSample.Name = "radioSample";
            this.radioSample.Size = new System.Drawing.Size(120, 20);
            this.radioSample.TabIndex = 1;
            this.radioSample.Text = "Sample";
            // 
            // radioAverage
            // 
            this.radioAverage.Location = new System.Drawing.Point(10, 66);
            this.radioAverage.Name = "radioAverage";
            this.radioAverage.Size = new System.Drawing.Size(120, 20);
            this.radioAverage.TabIndex = 2;
            this.radioAverage.Text = "Average";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(140, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Averages:";
            // 
            // listAverages
            // 
            this.listAverages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listAverages.FormattingEnabled = true;
            this.listAverages.Items.AddRange(new object[] {
            "4",
            "16",
            "64"});
            this.listAverages.Location = new System.Drawing.Point(212, 65);
            this.listAverages.Name = "listAverages";
            this.listAverages.Size = new System.Drawing.Size(60, 21);
            this.listAverages.TabIndex = 4;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(276, 68);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(44, 16);
            this.label49.TabIndex = 5;
            this.label49.Text = "records";
            // 
            // groupDisplayMenu
            // 
            this.groupDisplayMenu.Controls.Add(this.label3);
            this.groupDisplayMenu.Controls.Add(this.listDisplayType);
            this.groupDisplayMenu.Controls.Add(this.label4);
            this.groupDisplayMenu.Controls.Add(this.listDisplayPersist);
            this.groupDisplayMenu.Controls.Add(this.label5);
            this.groupDisplayMenu.Controls.Add(this.listDisplayFormat);
            this.groupDisplayMenu.Controls.Add(this.label61);
            this.groupDisplayMenu.Location = new System.Drawing.Point(6, 70);
            this.groupDisplayMenu.Name = "groupDisplayMenu";
            this.groupDisplayMenu.Size = new System.Drawing.Size(324, 174);
            this.groupDisplayMenu.TabIndex = 9;
            this.groupDisplayMenu.Text = "Display";
            this.groupDisplayMenu.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Type:";
            // 
            // listDisplayType
            // 
            this.listDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listDisplayType.FormattingEnabled = true;
            this.listDisplayType.Items.AddRange(new object[] {
            "Vectors",
            "Dots"});
            this.listDisplayType.Location = new System.Drawing.Point(100, 22);
            this.listDisplayType.Name = "listDisplayType";
            this.listDisplayType.Size = new System.Drawing.Size(120, 21);
            this.listDisplayType.TabIndex = 1;
            this.listDisplayType.SelectedIndexChanged += new System.EventHandler(this.listDisplayType_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "Persist:";
            // 
            // listDisplayPersist
            // 
            this.listDisplayPersist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listDisplayPersist.FormattingEnabled = true;
            this.listDisplayPersist.Items.AddRange(new object[] {
            "OFF",
            "1 sec",
            "2 sec",
            "5 sec"});
            this.listDisplayPersist.Location = new System.Drawing.Point(100, 52);
            this.listDisplayPersist.Name = "listDisplayPersist";
            this.listDisplayPersist.Size = new System.Drawing.Size(120, 21);
            this.listDisplayPersist.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "Format:";
            // 
            // listDisplayFormat
            // 
            this.listDisplayFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listDisplayFormat.FormattingEnabled = true;
            this.listDisplayFormat.Items.AddRange(new object[] {
            "YT",
            "XY"});
            this.listDisplayFormat.Location = new System.Drawing.Point(100, 82);
            this.listDisplayFormat.Name = "listDisplayFormat";
            this.listDisplayFormat.Size = new System.Drawing.Size(120, 21);
            this.listDisplayFormat.TabIndex = 5;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(10, 116);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(300, 16);
            this.label61.TabIndex = 6;
            this.label61.Text = "Vectors: lines between samples; Dots: the samples";
            // 
            // groupMeasureMenu
            // 
            this.groupMeasureMenu.Controls.Add(this.label44);
            this.groupMeasureMenu.Controls.Add(this.label46);
            this.groupMeasureMenu.Controls.Add(this.label28);
            this.groupMeasureMenu.Controls.Add(this.label6);
            this.groupMeasureMenu.Controls.Add(this.listMeasureSource0);
            this.groupMeasureMenu.Controls.Add(this.listMeasureType0);
            this.groupMeasureMenu.Controls.Add(this.label42);
            this.groupMeasureMenu.Controls.Add(this.listMeasureSource1);
            this.groupMeasureMenu.Controls.Add(this.listMeasureType1);
            this.groupMeasureMenu.Controls.Add(this.label45);
            this.groupMeasureMenu.Controls.Add(this.listMeasureSource2);
            this.groupMeasureMenu.Controls.Add(this.listMeasureType2);
            this.groupMeasureMenu.Controls.Add(this.label47);
            this.groupMeasureMenu.Controls.Add(this.listMeasureSource3);
            this.groupMeasureMenu.Controls.Add(this.listMeasureType3);
            this.groupMeasureMenu.Controls.Add(this.label54);
            this.groupMeasureMenu.Location = new System.Drawing.Point(6, 70);
            this.groupMeasureMenu.Name = "groupMeasureMenu";
            this.groupMeasureMenu.Size = new System.Drawing.Size(324, 174);
            this.groupMeasureMenu.TabIndex = 10;
            this.groupMeasureMenu.Text = "Measure";
            this.groupMeasureMenu.Visible = false;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(50, 16);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(70, 16);
            this.label44.TabIndex = 0;
            this.label44.Text = "Source";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(124, 16);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(90, 16);
            this.label46.TabIndex = 1;
            this.label46.Text = "Type";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(220, 16);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(100, 16);
            this.label28.TabIndex = 2;
            this.label28.Text = "shown on screen";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 16);
            this.label6.TabIndex = 3;
            this.label6.Text = "M1:";
            // 
            // listMeasureSource0
            // 
            this.listMeasureSource0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listMeasureSource0.FormattingEnabled = true;
            this.listMeasureSource0.Items.AddRange(new object[] {
            "CH0",
            "CH1",
            "CH2",
            "CH3"});
            this.listMeasureSource0.Location = new System.Drawing.Point(50, 34);
            this.listMeasureSource0.Name = "listMeasureSource0";
            this.listMeasureSource0.Size = new System.Drawing.Size(70, 21);
            this.listMeasureSource0.TabIndex = 4;
            this.listMeasureSource0.SelectedIndexChanged += new System.EventHandler(this.listMeasureSource0_SelectedIndexChanged);
            // 
            // listMeasureType0
            // 
            this.listMeasureType0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listMeasureType0.FormattingEnabled = true;
            this.listMeasureType0.Items.AddRange(new object[] {
            "None",
            "Max",
            "Min",
            "Peak-Peak",
            "Mean",
            "Freq",
            "Period"});
            this.listMeasureType0.Location = new System.Drawing.Point(124, 34);
            this.listMeasureType0.Name = "listMeasureType0";
            this.listMeasureType0.Size = new System.Drawing.Size(90, 21);
            this.listMeasureType0.TabIndex = 5;
            this.listMeasureType0.SelectedIndexChanged += new System.EventHandler(this.listMeasureType0_SelectedIndexChanged);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(6, 71);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(42, 16);
            this.label42.TabIndex = 6;
            this.label42.Text = "M2:";
            // 
            // listMeasureSource1
            // 
            this.listMeasureSource1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listMeasureSource1.FormattingEnabled = true;
            this.listMeasureSource1.Items.AddRange(new object[] {
            "CH0",
            "CH1",
            "CH2",
            "CH3"});
            this.listMeasureSource1.Location = new System.Drawing.Point(50, 68);
            this.listMeasureSource1.Name = "listMeasureSource1";
            this.listMeasureSource1.Size = new System.Drawing.Size(70, 21);
            this.listMeasureSource1.TabIndex = 7;
            this.listMeasureSource1.SelectedIndexChanged += new System.EventHandler(this.listMeasureSource1_SelectedIndexChanged);
            // 
            // listMeasureType1
            // 
            this.listMeasureType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listMeasureType1.FormattingEnabled = true;
            this.listMeasureType1.Items.AddRange(new object[] {
            "None",
            "Max",
            "Min",
            "Peak-Peak",
            "Mean",
            "Freq",
            "Period"});
            this.listMeasureType1.Location = new System.Drawing.Point(124, 68);
            this.listMeasureType1.Name = "listMeasureType1";
            this.listMeasureType1.Size = new System.Drawing.Size(90, 21);
            this.listMeasureType1.TabIndex = 8;
            this.listMeasureType1.SelectedIndexChanged += new System.EventHandler(this.listMeasureType1_SelectedIndexChanged);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(6, 105);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(42, 16);
            this.label45.TabIndex = 9;
            this.label45.Text = "M3:";
            // 
            // listMeasureSource2
            // 
            this.listMeasureSource2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listMeasureSource2.FormattingEnabled = true;
            this.listMeasureSource2.Items.AddRange(new object[] {
            "CH0",
            "CH1",
            "CH2",
            "CH3"});
            this.listMeasureSource2.Location = new System.Drawing.Point(50, 102);
            this.listMeasureSource2.Name = "listMeasureSource2";
            this.listMeasureSource2.Size = new System.Drawing.Size(70, 21);
            this.listMeasureSource2.TabIndex = 10;
            this.listMeasureSource2.SelectedIndexChanged += new System.EventHandler(this.listMeasureSource2_SelectedIndexChanged);
            // 
            // listMeasureType2
            // 
            this.listMeasureType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listMeasureType2.FormattingEnabled = true;
            this.listMeasureType2.Items.AddRange(new object[] {
            "None",
            "Max",
            "Min",
            "Peak-Peak",
            "Mean",
            "Freq",
            "Period"});
            this.listMeasureType2.Location = new System.Drawing.Point(124, 102);
            this.listMeasureType2.Name = "listMeasureType2";
            this.listMeasureType2.Size = new System.Drawing.Size(90, 21);
            this.listMeasureType2.TabIndex = 11;
            this.listMeasureType2.SelectedIndexChanged += new System.EventHandler(this.listMeasureType2_SelectedIndexChanged);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 139);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(42, 16);
            this.label47.TabIndex = 12;
            this.label47.Text = "M4:";
            // 
            // listMeasureSource3
            // 
            this.listMeasureSource3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listMeasureSource3.FormattingEnabled = true;
            this.listMeasureSource3.Items.AddRange(new object[] {
            "CH0",
            "CH1",
            "CH2",
            "CH3"});
            this.listMeasureSource3.Location = new System.Drawing.Point(50, 136);
            this.listMeasureSource3.Name = "listMeasureSource3";
            this.listMeasureSource3.Size = new System.Drawing.Size(70, 21);
            this.listMeasureSource3.TabIndex = 13;
            this.listMeasureSource3.SelectedIndexChanged += new System.EventHandler(this.listMeasureSource3_SelectedIndexChanged);
            // 
            // listMeasureType3
            // 
            this.listMeasureType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listMeasureType3.FormattingEnabled = true;
            this.listMeasureType3.Items.AddRange(new object[] {
            "None",
            "Max",
            "Min",
            "Peak-Peak",
            "Mean",
            "Freq",
            "Period"});
            this.listMeasureType3.Location = new System.Drawing.Point(124, 136);
            this.listMeasureType3.Name = "listMeasureType3";
            this.listMeasureType3.Size = new System.Drawing.Size(90, 21);
            this.listMeasureType3.TabIndex = 14;
            this.listMeasureType3.SelectedIndexChanged += new System.EventHandler(this.listMeasureType3_SelectedIndexChanged);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(6, 152);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(312, 16);
            this.label54.TabIndex = 15;
            this.label54.Text = "Close: the source trace is hidden; ????: not measured yet";
            // 
            // groupCursorMenu
            // 
            this.groupCursorMenu.Controls.Add(this.label17);
            this.groupCursorMenu.Controls.Add(this.listCursorType);
            this.groupCursorMenu.Controls.Add(this.label18);
            this.groupCursorMenu.Controls.Add(this.listCursorSource);
            this.groupCursorMenu.Controls.Add(this.txtCursorSource);
            this.groupCursorMenu.Controls.Add(this.txtCursorSourceState);
            this.groupCursorMenu.Controls.Add(this.panelCursor);
            this.groupCursorMenu.Location = new System.Drawing.Point(6, 70);
            this.groupCursorMenu.Name = "groupCursorMenu";
            this.groupCursorMenu.Size = new System.Drawing.Size(324, 174);
            this.groupCursorMenu.TabIndex = 11;
            this.groupCursorMenu.Text = "Cursor";
            this.groupCursorMenu.Visible = false;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 16);
            this.label17.TabIndex = 0;
            this.label17.Text = "Type:";
            // 
            // listCursorType
            // 
            this.listCursorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listCursorType.FormattingEnabled = true;
            this.listCursorType.Items.AddRange(new object[] {
            "Voltage",
            "Time",
            "None"});
            this.listCursorType.Location = new System.Drawing.Point(60, 20);
            this.listCursorType.Name = "listCursorType";
            this.listCursorType.Size = new System.Drawing.Size(90, 21);
            this.listCursorType.TabIndex = 1;
            this.listCursorType.SelectedIndexChanged += new System.EventHandler(this.listCursorType_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(160, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 16);
            this.label18.TabIndex = 2;
            this.label18.Text = "Source:";
            // 
            // listCursorSource
            // 
            this.listCursorSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listCursorSource.FormattingEnabled = true;
            this.listCursorSource.Items.AddRange(new object[] {
            "CH0",
            "CH1",
            "CH2",
            "CH3"});
            this.listCursorSource.Location = new System.Drawing.Point(218, 20);
            this.listCursorSource.Name = "listCursorSource";
            this.listCursorSource.Size = new System.Drawing.Size(90, 21);
            this.listCursorSource.TabIndex = 3;
            this.listCursorSource.SelectedIndexChanged += new System.EventHandler(this.listCursorSource_SelectedIndexChanged);
            // 
            // txtCursorSource
            // 
            this.txtCursorSource.Location = new System.Drawing.Point(8, 50);
            this.txtCursorSource.Name = "txtCursorSource";
            this.txtCursorSource.Size = new System.Drawing.Size(50, 16);
            this.txtCursorSource.TabIndex = 4;
            this.txtCursorSource.Text = "Cursors:";
            // 
            // txtCursorSourceState
            // 
            this.txtCursorSourceState.Location = new System.Drawing.Point(60, 50);
            this.txtCursorSourceState.Name = "txtCursorSourceState";
            this.txtCursorSourceState.Size = new System.Drawing.Size(100, 16);
            this.txtCursorSourceState.TabIndex = 5;
            this.txtCursorSourceState.Text = "";
            // 
            // panelCursor
            // 
            this.panelCursor.Controls.Add(this.label19);
            this.panelCursor.Controls.Add(this.txtCursor0);
            this.panelCursor.Controls.Add(this.label20);
            this.panelCursor.Controls.Add(this.txtCursor1);
            this.panelCursor.Controls.Add(this.label21);
            this.panelCursor.Controls.Add(this.txtCursorDelta);
            this.panelCursor.Controls.Add(this.label33);
            this.panelCursor.Location = new System.Drawing.Point(6, 70);
            this.panelCursor.Name = "panelCursor";
            this.panelCursor.Size = new System.Drawing.Size(312, 96);
            this.panelCursor.TabIndex = 6;
            this.panelCursor.Visible = false;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(2, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 16);
            this.label19.TabIndex = 0;
            this.label19.Text = "Cursor 1:";
            // 
            // txtCursor0
            // 
            this.txtCursor0.Location = new System.Drawing.Point(76, 3);
            this.txtCursor0.Name = "txtCursor0";
            this.txtCursor0.Size = new System.Drawing.Size(120, 20);
            this.txtCursor0.TabIndex = 1;
            this.txtCursor0.ReadOnly = true;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(2, 34);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 16);
            this.label20.TabIndex = 2;
            this.label20.Text = "Cursor 2:";
            // 
            // txtCursor1
            // 
            this.txtCursor1.Location = new System.Drawing.Point(76, 31);
            this.txtCursor1.Name = "txtCursor1";
            this.txtCursor1.Size = new System.Drawing.Size(120, 20);
            this.txtCursor1.TabIndex = 3;
            this.txtCursor1.ReadOnly = true;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(2, 62);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 16);
            this.label21.TabIndex = 4;
            this.label21.Text = "Delta:";
            // 
            // txtCursorDelta
            // 
            this.txtCursorDelta.Location = new System.Drawing.Point(76, 59);
            this.txtCursorDelta.Name = "txtCursorDelta";
            this.txtCursorDelta.Size = new System.Drawing.Size(120, 20);
            this.txtCursorDelta.TabIndex = 5;
            this.txtCursorDelta.ReadOnly = true;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(204, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(104, 60);
            this.label33.TabIndex = 6;
            this.label33.Text = "Move the cursors with their scroll bars";
            // 
            // groupSaveRecallMenu
            // 
            this.groupSaveRecallMenu.Controls.Add(this.label104);
            this.groupSaveRecallMenu.Controls.Add(this.radioSaveSet);
            this.groupSaveRecallMenu.Controls.Add(this.radioSaveWaveForm);
            this.groupSaveRecallMenu.Controls.Add(this.panelSaveSet);
            this.groupSaveRecallMenu.Controls.Add(this.panelSaveWaveForm);
            this.groupSaveRecallMenu.Location = new System.Drawing.Point(6, 70);
            this.groupSaveRecallMenu.Name = "groupSaveRecallMenu";
            this.groupSaveRecallMenu.Size = new System.Drawing.Size(324, 174);
            this.groupSaveRecallMenu.TabIndex = 12;
            this.groupSaveRecallMenu.Text = "Save/Recall";
            this.groupSaveRecallMenu.Visible = false;
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(8, 20);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(60, 16);
            this.label104.TabIndex = 0;
            this.label104.Text = "Save:";
            // 
            // radioSaveSet
            // 
            this.radioSaveSet.Location = new System.Drawing.Point(70, 18);
            this.radioSaveSet.Name = "radioSaveSet";
            this.radioSaveSet.Size = new System.Drawing.Size(100, 20);
            this.radioSaveSet.TabIndex = 1;
            this.radioSaveSet.Text = "Setup";
            this.radioSaveSet.CheckedChanged += new System.EventHandler(this.radioSaveSet_CheckedChanged);
            // 
            // radioSaveWaveForm
            // 
            this.radioSaveWaveForm.Location = new System.Drawing.Point(176, 18);
            this.radioSaveWaveForm.Name = "radioSaveWaveForm";
            this.radioSaveWaveForm.Size = new System.Drawing.Size(120, 20);
            this.radioSaveWaveForm.TabIndex = 2;
            this.radioSaveWaveForm.Text = "Waveform";
            this.radioSaveWaveForm.CheckedChanged += new System.EventHandler(this.radioSaveWaveForm_CheckedChanged);
            // 
            // panelSaveSet
            // 
            this.panelSaveSet.Controls.Add(this.label55);
            this.panelSaveSet.Controls.Add(this.comboBox1);
            this.panelSaveSet.Controls.Add(this.label57);
            this.panelSaveSet.Controls.Add(this.button1);
            this.panelSaveSet.Controls.Add(this.label62);
            this.panelSaveSet.Controls.Add(this.button3);
            this.panelSaveSet.Controls.Add(this.label95);
            this.panelSaveSet.Controls.Add(this.label97);
            this.panelSaveSet.Location = new System.Drawing.Point(6, 42);
            this.panelSaveSet.Name = "panelSaveSet";
            this.panelSaveSet.Size = new System.Drawing.Size(312, 126);
            this.panelSaveSet.TabIndex = 3;
            this.panelSaveSet.Visible = false;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(4, 6);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(100, 16);
            this.label55.TabIndex = 0;
            this.label55.Text = "Setup";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBox1.Location = new System.Drawing.Point(110, 2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(100, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(4, 36);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(100, 16);
            this.label57.TabIndex = 2;
            this.label57.Text = "Save setup:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(110, 32);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 24);
            this.button1.TabIndex = 3;
            this.button1.Text = "Save";
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(4, 66);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(100, 16);
            this.label62.TabIndex = 4;
            this.label62.Text = "Recall setup:";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(110, 62);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 24);
            this.button3.TabIndex = 5;
            this.button3.Text = "Recall";
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(4, 94);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(100, 16);
            this.label95.TabIndex = 6;
            this.label95.Text = "Stored in:";
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(110, 94);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(190, 16);
            this.label97.TabIndex = 7;
            this.label97.Text = "the setup slot chosen above";
            // 
            // panelSaveWaveForm
            // 
            this.panelSaveWaveForm.Controls.Add(this.label12);
            this.panelSaveWaveForm.Controls.Add(this.listSaveWavesSource);
            this.panelSaveWaveForm.Controls.Add(this.label32);
            this.panelSaveWaveForm.Controls.Add(this.txtRef);
            this.panelSaveWaveForm.Controls.Add(this.label8);
            this.panelSaveWaveForm.Controls.Add(this.comboBox12);
            this.panelSaveWaveForm.Controls.Add(this.button2);
            this.panelSaveWaveForm.Controls.Add(this.label10);
            this.panelSaveWaveForm.Controls.Add(this.radioButton9);
            this.panelSaveWaveForm.Controls.Add(this.radioButton11);
            this.panelSaveWaveForm.Location = new System.Drawing.Point(6, 42);
            this.panelSaveWaveForm.Name = "panelSaveWaveForm";
            this.panelSaveWaveForm.Size = new System.Drawing.Size(312, 126);
            this.panelSaveWaveForm.TabIndex = 4;
            this.panelSaveWaveForm.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(4, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "Source:";
            // 
            // listSaveWavesSource
            // 
            this.listSaveWavesSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listSaveWavesSource.FormattingEnabled = true;
            this.listSaveWavesSource.Items.AddRange(new object[] {
            "CH0",
            "CH1",
            "CH2",
            "CH3"});
            this.listSaveWavesSource.Location = new System.Drawing.Point(70, 2);
            this.listSaveWavesSource.Name = "listSaveWavesSource";
            this.listSaveWavesSource.Size = new System.Drawing.Size(90, 21);
            this.listSaveWavesSource.TabIndex = 1;
            this.listSaveWavesSource.SelectedIndexChanged += new System.EventHandler(this.listSaveWavesSource_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(170, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 16);
            this.label32.TabIndex = 2;
            this.label32.Text = "Ref:";
            // 
            // txtRef
            // 
            this.txtRef.Location = new System.Drawing.Point(212, 6);
            this.txtRef.Name = "txtRef";
            this.txtRef.Size = new System.Drawing.Size(90, 16);
            this.txtRef.TabIndex = 3;
            this.txtRef.Text = "";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(4, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 16);
            this.label8.TabIndex = 4;
            this.label8.Text = "To:";
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Items.AddRange(new object[] {
            "RefA",
            "RefB"});
            this.comboBox12.Location = new System.Drawing.Point(70, 32);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(90, 21);
            this.comboBox12.TabIndex = 5;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(170, 31);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 24);
            this.button2.TabIndex = 6;
            this.button2.Text = "Save";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(4, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 16);
            this.label10.TabIndex = 7;
            this.label10.Text = "Show:";
            // 
            // radioButton9
            // 
            this.radioButton9.Location = new System.Drawing.Point(70, 64);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(60, 20);
            this.radioButton9.TabIndex = 8;
            this.radioButton9.Text = "On";
            // 
            // radioButton11
            // 
            this.radioButton11.Location = new System.Drawing.Point(136, 64);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(60, 20);
            this.radioButton11.TabIndex = 9;
            this.radioButton11.Text = "Off";
            // 
            // groupTriggerMenu
            // 
            this.groupTriggerMenu.Controls.Add(this.label30);
            this.groupTriggerMenu.Controls.Add(this.listTriggerType);
            this.groupTriggerMenu.Controls.Add(this.label31);
            this.groupTriggerMenu.Controls.Add(this.listTriggerSource);
            this.groupTriggerMenu.Controls.Add(this.label14);
            this.groupTriggerMenu.Controls.Add(this.listTriggerEdge);
            this.groupTriggerMenu.Controls.Add(this.label16);
            this.groupTriggerMenu.Controls.Add(this.listTriggerModel);
            this.groupTriggerMenu.Controls.Add(this.panel2);
            this.groupTriggerMenu.Controls.Add(this.panel3);
            this.groupTriggerMenu.Location = new System.Drawing.Point(6, 70);
            this.groupTriggerMenu.Name = "groupTriggerMenu";
            this.groupTriggerMenu.Size = new System.Drawing.Size(324, 174);
            this.groupTriggerMenu.TabIndex = 13;
            this.groupTriggerMenu.Text = "Trigger";
            this.groupTriggerMenu.Visible = false;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(56, 16);
            this.label30.TabIndex = 0;
            this.label30.Text = "Type:";
            // 
            // listTriggerType
            // 
            this.listTriggerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listTriggerType.FormattingEnabled = true;
            this.listTriggerType.Items.AddRange(new object[] {
            "Edge"});
            this.listTriggerType.Location = new System.Drawing.Point(66, 18);
            this.listTriggerType.Name = "listTriggerType";
            this.listTriggerType.Size = new System.Drawing.Size(90, 21);
            this.listTriggerType.TabIndex = 1;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(166, 22);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(56, 16);
            this.label31.TabIndex = 2;
            this.label31.Text = "Source:";
            // 
            // listTriggerSource
            // 
            this.listTriggerSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listTriggerSource.FormattingEnabled = true;
            this.listTriggerSource.Items.AddRange(new object[] {
            "CH0",
            "CH1",
            "CH2",
            "CH3"});
            this.listTriggerSource.Location = new System.Drawing.Point(224, 18);
            this.listTriggerSource.Name = "listTriggerSource";
            this.listTriggerSource.Size = new System.Drawing.Size(90, 21);
            this.listTriggerSource.TabIndex = 3;
            this.listTriggerSource.SelectedIndexChanged += new System.EventHandler(this.listTriggerSource_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 50);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 16);
            this.label14.TabIndex = 4;
            this.label14.Text = "Slope:";
            // 
            // listTriggerEdge
            // 
            this.listTriggerEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listTriggerEdge.FormattingEnabled = true;
            this.listTriggerEdge.Items.AddRange(new object[] {
            "Rising",
            "Falling"});
            this.listTriggerEdge.Location = new System.Drawing.Point(66, 46);
            this.listTriggerEdge.Name = "listTriggerEdge";
            this.listTriggerEdge.Size = new System.Drawing.Size(90, 21);
            this.listTriggerEdge.TabIndex = 5;
            this.listTriggerEdge.SelectedIndexChanged += new System.EventHandler(this.listTriggerEdge_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(166, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 16);
            this.label16.TabIndex = 6;
            this.label16.Text = "Mode:";
            // 
            // listTriggerModel
            // 
            this.listTriggerModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listTriggerModel.FormattingEnabled = true;
            this.listTriggerModel.Items.AddRange(new object[] {
            "Auto",
            "Normal"});
            this.listTriggerModel.Location = new System.Drawing.Point(224, 46);
            this.listTriggerModel.Name = "listTriggerModel";
            this.listTriggerModel.Size = new System.Drawing.Size(90, 21);
            this.listTriggerModel.TabIndex = 7;
            this.listTriggerModel.SelectedIndexChanged += new System.EventHandler(this.listTriggerModel_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label40);
            this.panel2.Controls.Add(this.radioTriggerLevel);
            this.panel2.Controls.Add(this.radioHoldoffTime);
            this.panel2.Controls.Add(this.label39);
            this.panel2.Controls.Add(this.txtHoldoff);
            this.panel2.Location = new System.Drawing.Point(6, 74);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(312, 50);
            this.panel2.TabIndex = 8;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(2, 4);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(130, 16);
            this.label40.TabIndex = 0;
            this.label40.Text = "The level scroll sets:";
            // 
            // radioTriggerLevel
            // 
            this.radioTriggerLevel.Location = new System.Drawing.Point(136, 2);
            this.radioTriggerLevel.Name = "radioTriggerLevel";
            this.radioTriggerLevel.Size = new System.Drawing.Size(80, 20);
            this.radioTriggerLevel.TabIndex = 1;
            this.radioTriggerLevel.Text = "Level";
            // 
            // radioHoldoffTime
            // 
            this.radioHoldoffTime.Location = new System.Drawing.Point(220, 2);
            this.radioHoldoffTime.Name = "radioHoldoffTime";
            this.radioHoldoffTime.Size = new System.Drawing.Size(90, 20);
            this.radioHoldoffTime.TabIndex = 2;
            this.radioHoldoffTime.Text = "Holdoff";
            this.radioHoldoffTime.CheckedChanged += new System.EventHandler(this.radioHoldOffTime_CheckedChanged);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(2, 28);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(130, 16);
            this.label39.TabIndex = 3;
            this.label39.Text = "Holdoff time:";
            // 
            // txtHoldoff
            // 
            this.txtHoldoff.Location = new System.Drawing.Point(136, 25);
            this.txtHoldoff.Name = "txtHoldoff";
            this.txtHoldoff.Size = new System.Drawing.Size(100, 20);
            this.txtHoldoff.TabIndex = 4;
            this.txtHoldoff.ReadOnly = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label41);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Location = new System.Drawing.Point(6, 126);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(312, 44);
            this.panel3.TabIndex = 9;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(2, 2);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(306, 30);
            this.label41.TabIndex = 0;
            this.label41.Text = "Set to 50 %: the level goes to the middle of the source signal.";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(2, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(306, 16);
            this.label7.TabIndex = 1;
            this.label7.Text = "Force trigger: one record without an edge.";
            // 
            // groupHorizMenu
            // 
            this.groupHorizMenu.Controls.Add(this.radioMain);
            this.groupHorizMenu.Controls.Add(this.radioWindowZone);
            this.groupHorizMenu.Controls.Add(this.radioWindow);
            this.groupHorizMenu.Controls.Add(this.label50);
            this.groupHorizMenu.Controls.Add(this.label51);
            this.groupHorizMenu.Controls.Add(this.label52);
            this.groupHorizMenu.Controls.Add(this.label53);
            this.groupHorizMenu.Location = new System.Drawing.Point(6, 70);
            this.groupHorizMenu.Name = "groupHorizMenu";
            this.groupHorizMenu.Size = new System.Drawing.Size(324, 174);
            this.groupHorizMenu.TabIndex = 14;
            this.groupHorizMenu.Text = "Horizontal";
            this.groupHorizMenu.Visible = false;
            // 
            // radioMain
            // 
            this.radioMain.Location = new System.Drawing.Point(10, 22);
            this.radioMain.Name = "radioMain";
            this.radioMain.Size = new System.Drawing.Size(120, 20);
            this.radioMain.TabIndex = 0;
            this.radioMain.Text = "Main";
            // 
            // radioWindowZone
            // 
            this.radioWindowZone.Location = new System.Drawing.Point(10, 46);
            this.radioWindowZone.Name = "radioWindowZone";
            this.radioWindowZone.Size = new System.Drawing.Size(120, 20);
            this.radioWindowZone.TabIndex = 1;
            this.radioWindowZone.Text = "Window zone";
            // 
            // radioWindow
            // 
            this.radioWindow.Location = new System.Drawing.Point(10, 70);
            this.radioWindow.Name = "radioWindow";
            this.radioWindow.Size = new System.Drawing.Size(120, 20);
            this.radioWindow.TabIndex = 2;
            this.radioWindow.Text = "Window";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(140, 24);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(170, 16);
            this.label50.TabIndex = 3;
            this.label50.Text = "Main: the full time base";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(10, 100);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(300, 16);
            this.label51.TabIndex = 4;
            this.label51.Text = "The Horizontal panel below sets:";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(20, 120);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(290, 16);
            this.label52.TabIndex = 5;
            this.label52.Text = "Sec/Div: the time base and the sample rate";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(20, 140);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(290, 16);
            this.label53.TabIndex = 6;
            this.label53.Text = "Position: the trigger point on screen";
            // 
            // groupMathMenu
            // 
            this.groupMathMenu.Controls.Add(this.label90);
            this.groupMathMenu.Controls.Add(this.listMathOperations);
            this.groupMathMenu.Controls.Add(this.label92);
            this.groupMathMenu.Controls.Add(this.panelMathSub);
            this.groupMathMenu.Controls.Add(this.panelMathAdd);
            this.groupMathMenu.Controls.Add(this.panelMathFFT);
            this.groupMathMenu.Location = new System.Drawing.Point(6, 70);
            this.groupMathMenu.Name = "groupMathMenu";
            this.groupMathMenu.Size = new System.Drawing.Size(324, 174);
            this.groupMathMenu.TabIndex = 15;
            this.groupMathMenu.Text = "Math";
            this.groupMathMenu.Visible = false;
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(8, 22);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(70, 16);
            this.label90.TabIndex = 0;
            this.label90.Text = "Operation:";
            // 
            // listMathOperations
            // 
            this.listMathOperations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listMathOperations.FormattingEnabled = true;
            this.listMathOperations.Items.AddRange(new object[] {
            "-",
            "+",
            "FFT"});
            this.listMathOperations.Location = new System.Drawing.Point(80, 18);
            this.listMathOperations.Name = "listMathOperations";
            this.listMathOperations.Size = new System.Drawing.Size(110, 21);
            this.listMathOperations.TabIndex = 1;
            this.listMathOperations.SelectedIndexChanged += new System.EventHandler(this.listMathOperations_SelectedIndexChanged);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(200, 22);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(110, 16);
            this.label92.TabIndex = 2;
            this.label92.Text = "";
            // 
            // panelMathSub
            // 
            this.panelMathSub.Controls.Add(this.label87);
            this.panelMathSub.Controls.Add(this.radioButton5);
            this.panelMathSub.Controls.Add(this.radioButton6);
            this.panelMathSub.Controls.Add(this.radioButton7);
            this.panelMathSub.Controls.Add(this.radioButton8);
            this.panelMathSub.Location = new System.Drawing.Point(6, 46);
            this.panelMathSub.Name = "panelMathSub";
            this.panelMathSub.Size = new System.Drawing.Size(312, 120);
            this.panelMathSub.TabIndex = 3;
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(2, 2);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(300, 16);
            this.label87.TabIndex = 0;
            this.label87.Text = "Sources:";
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(10, 22);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(140, 20);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.Text = "CH0 - CH1";
            // 
            // radioButton6
            // 
            this.radioButton6.Location = new System.Drawing.Point(160, 22);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(140, 20);
            this.radioButton6.TabIndex = 2;
            this.radioButton6.Text = "CH1 - CH0";
            // 
            // radioButton7
            // 
            this.radioButton7.Location = new System.Drawing.Point(10, 46);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(140, 20);
            this.radioButton7.TabIndex = 3;
            this.radioButton7.Text = "CH2 - CH3";
            // 
            // radioButton8
            // 
            this.radioButton8.Location = new System.Drawing.Point(160, 46);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(140, 20);
            this.radioButton8.TabIndex = 4;
            this.radioButton8.Text = "CH3 - CH2";
            // 
            // panelMathAdd
            // 
            this.panelMathAdd.Controls.Add(this.label88);
            this.panelMathAdd.Controls.Add(this.radioButton10);
            this.panelMathAdd.Controls.Add(this.radioButton12);
            this.panelMathAdd.Location = new System.Drawing.Point(6, 46);
            this.panelMathAdd.Name = "panelMathAdd";
            this.panelMathAdd.Size = new System.Drawing.Size(312, 120);
            this.panelMathAdd.TabIndex = 4;
            this.panelMathAdd.Visible = false;
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(2, 2);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(300, 16);
            this.label88.TabIndex = 0;
            this.label88.Text = "Sources:";
            // 
            // radioButton10
            // 
            this.radioButton10.Location = new System.Drawing.Point(10, 22);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(140, 20);
            this.radioButton10.TabIndex = 1;
            this.radioButton10.Text = "CH0 + CH1";
            // 
            // radioButton12
            // 
            this.radioButton12.Location = new System.Drawing.Point(160, 22);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(140, 20);
            this.radioButton12.TabIndex = 2;
            this.radioButton12.Text = "CH2 + CH3";
            // 
            // panelMathFFT
            // 
            this.panelMathFFT.Controls.Add(this.Source);
            this.panelMathFFT.Controls.Add(this.comboBox22);
            this.panelMathFFT.Controls.Add(this.label89);
            this.panelMathFFT.Location = new System.Drawing.Point(6, 46);
            this.panelMathFFT.Name = "panelMathFFT";
            this.panelMathFFT.Size = new System.Drawing.Size(312, 120);
            this.panelMathFFT.TabIndex = 5;
            this.panelMathFFT.Visible = false;
            // 
            // Source
            // 
            this.Source.Location = new System.Drawing.Point(2, 6);
            this.Source.Name = "Source";
            this.Source.Size = new System.Drawing.Size(60, 16);
            this.Source.TabIndex = 0;
            this.Source.Text = "Source:";
            // 
            // comboBox22
            // 
            this.comboBox22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox22.FormattingEnabled = true;
            this.comboBox22.Items.AddRange(new object[] {
            "CH0",
            "CH1",
            "CH2",
            "CH3"});
            this.comboBox22.Location = new System.Drawing.Point(66, 2);
            this.comboBox22.Name = "comboBox22";
            this.comboBox22.Size = new System.Drawing.Size(90, 21);
            this.comboBox22.TabIndex = 1;
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(2, 32);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(300, 16);
            this.label89.TabIndex = 2;
            this.label89.Text = "The spectrum of the source channel";
            // 
            // groupCH0Menu
            // 
            this.groupCH0Menu.Controls.Add(this.label64);
            this.groupCH0Menu.Controls.Add(this.listVoltsDivForCH0);
            this.groupCH0Menu.Controls.Add(this.label65);
            this.groupCH0Menu.Controls.Add(this.label68);
            this.groupCH0Menu.Controls.Add(this.listProbeForCH0);
            this.groupCH0Menu.Controls.Add(this.label69);
            this.groupCH0Menu.Controls.Add(this.label66);
            this.groupCH0Menu.Controls.Add(this.listInvertForCH0);
            this.groupCH0Menu.Controls.Add(this.label63);
            this.groupCH0Menu.Location = new System.Drawing.Point(6, 70);
            this.groupCH0Menu.Name = "groupCH0Menu";
            this.groupCH0Menu.Size = new System.Drawing.Size(324, 174);
            this.groupCH0Menu.TabIndex = 16;
            this.groupCH0Menu.Text = "CH0";
            this.groupCH0Menu.Visible = false;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(8, 24);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(80, 16);
            this.label64.TabIndex = 0;
            this.label64.Text = "Volts/Div:";
            // 
            // listVoltsDivForCH0
            // 
            this.listVoltsDivForCH0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listVoltsDivForCH0.FormattingEnabled = true;
            this.listVoltsDivForCH0.Items.AddRange(new object[] {
            "Coarse",
            "Fine"});
            this.listVoltsDivForCH0.Location = new System.Drawing.Point(90, 20);
            this.listVoltsDivForCH0.Name = "listVoltsDivForCH0";
            this.listVoltsDivForCH0.Size = new System.Drawing.Size(90, 21);
            this.listVoltsDivForCH0.TabIndex = 1;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(186, 24);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(130, 16);
            this.label65.TabIndex = 2;
            this.label65.Text = "1-2-5 or fine steps";
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(8, 54);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(80, 16);
            this.label68.TabIndex = 3;
            this.label68.Text = "Probe:";
            // 
            // listProbeForCH0
            // 
            this.listProbeForCH0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listProbeForCH0.FormattingEnabled = true;
            this.listProbeForCH0.Items.AddRange(new object[] {
            "1X",
            "10X",
            "100X",
            "1000X"});
            this.listProbeForCH0.Location = new System.Drawing.Point(90, 50);
            this.listProbeForCH0.Name = "listProbeForCH0";
            this.listProbeForCH0.Size = new System.Drawing.Size(90, 21);
            this.listProbeForCH0.TabIndex = 4;
            this.listProbeForCH0.SelectedIndexChanged += new System.EventHandler(this.listProbeForCH0_SelectedIndexChanged);
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(186, 54);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(130, 16);
            this.label69.TabIndex = 5;
            this.label69.Text = "scales trace and V/div";
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(8, 84);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(80, 16);
            this.label66.TabIndex = 6;
            this.label66.Text = "Invert:";
            // 
            // listInvertForCH0
            // 
            this.listInvertForCH0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listInvertForCH0.FormattingEnabled = true;
            this.listInvertForCH0.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.listInvertForCH0.Location = new System.Drawing.Point(90, 80);
            this.listInvertForCH0.Name = "listInvertForCH0";
            this.listInvertForCH0.Size = new System.Drawing.Size(90, 21);
            this.listInvertForCH0.TabIndex = 7;
            this.listInvertForCH0.SelectedIndexChanged += new System.EventHandler(this.listInvertForCH0_SelectedIndexChanged);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(186, 84);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(130, 16);
            this.label63.TabIndex = 8;
            this.label63.Text = "flips the trace";
            // 
            // groupCH1Menu
            // 
            this.groupCH1Menu.Controls.Add(this.label67);
            this.groupCH1Menu.Controls.Add(this.listVoltsDivForCH1);
            this.groupCH1Menu.Controls.Add(this.label70);
            this.groupCH1Menu.Controls.Add(this.label71);
            this.groupCH1Menu.Controls.Add(this.listProbeForCH1);
            this.groupCH1Menu.Controls.Add(this.label72);
            this.groupCH1Menu.Controls.Add(this.label73);
            this.groupCH1Menu.Controls.Add(this.listInvertForCH1);
            this.groupCH1Menu.Controls.Add(this.label74);
            this.groupCH1Menu.Location = new System.Drawing.Point(6, 70);
            this.groupCH1Menu.Name = "groupCH1Menu";
            this.groupCH1Menu.Size = new System.Drawing.Size(324, 174);
            this.groupCH1Menu.TabIndex = 17;
            this.groupCH1Menu.Text = "CH1";
            this.groupCH1Menu.Visible = false;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(8, 24);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(80, 16);
            this.label67.TabIndex = 0;
            this.label67.Text = "Volts/Div:";
            // 
            // listVoltsDivForCH1
            // 
            this.listVoltsDivForCH1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listVoltsDivForCH1.FormattingEnabled = true;
            this.listVoltsDivForCH1.Items.AddRange(new object[] {
            "Coarse",
            "Fine"});
            this.listVoltsDivForCH1.Location = new System.Drawing.Point(90, 20);
            this.listVoltsDivForCH1.Name = "listVoltsDivForCH1";
            this.listVoltsDivForCH1.Size = new System.Drawing.Size(90, 21);
            this.listVoltsDivForCH1.TabIndex = 1;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(186, 24);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(130, 16);
            this.label70.TabIndex = 2;
            this.label70.Text = "1-2-5 or fine steps";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(8, 54);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(80, 16);
            this.label71.TabIndex = 3;
            this.label71.Text = "Probe:";
            // 
            // listProbeForCH1
            // 
            this.listProbeForCH1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listProbeForCH1.FormattingEnabled = true;
            this.listProbeForCH1.Items.AddRange(new object[] {
            "1X",
            "10X",
            "100X",
            "1000X"});
            this.listProbeForCH1.Location = new System.Drawing.Point(90, 50);
            this.listProbeForCH1.Name = "listProbeForCH1";
            this.listProbeForCH1.Size = new System.Drawing.Size(90, 21);
            this.listProbeForCH1.TabIndex = 4;
            this.listProbeForCH1.SelectedIndexChanged += new System.EventHandler(this.listProbeForCH1_SelectedIndexChanged);
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(186, 54);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(130, 16);
            this.label72.TabIndex = 5;
            this.label72.Text = "scales trace and V/div";
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(8, 84);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(80, 16);
            this.label73.TabIndex = 6;
            this.label73.Text = "Invert:";
            // 
            // listInvertForCH1
            // 
            this.listInvertForCH1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listInvertForCH1.FormattingEnabled = true;
            this.listInvertForCH1.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.listInvertForCH1.Location = new System.Drawing.Point(90, 80);
            this.listInvertForCH1.Name = "listInvertForCH1";
            this.listInvertForCH1.Size = new System.Drawing.Size(90, 21);
            this.listInvertForCH1.TabIndex = 7;
            this.listInvertForCH1.SelectedIndexChanged += new System.EventHandler(this.listInvertForCH1_SelectedIndexChanged);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(186, 84);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(130, 16);
            this.label74.TabIndex = 8;
            this.label74.Text = "flips the trace";
            // 
            // groupCH2Menu
            // 
            this.groupCH2Menu.Controls.Add(this.label75);
            this.groupCH2Menu.Controls.Add(this.listVoltsDivForCH2);
            this.groupCH2Menu.Controls.Add(this.label76);
            this.groupCH2Menu.Controls.Add(this.label77);
            this.groupCH2Menu.Controls.Add(this.listProbeForCH2);
            this.groupCH2Menu.Controls.Add(this.label78);
            this.groupCH2Menu.Controls.Add(this.label79);
            this.groupCH2Menu.Controls.Add(this.listInvertForCH2);
            this.groupCH2Menu.Controls.Add(this.label80);
            this.groupCH2Menu.Location = new System.Drawing.Point(6, 70);
            this.groupCH2Menu.Name = "groupCH2Menu";
            this.groupCH2Menu.Size = new System.Drawing.Size(324, 174);
            this.groupCH2Menu.TabIndex = 18;
            this.groupCH2Menu.Text = "CH2";
            this.groupCH2Menu.Visible = false;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(8, 24);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(80, 16);
            this.label75.TabIndex = 0;
            this.label75.Text = "Volts/Div:";
            // 
            // listVoltsDivForCH2
            // 
            this.listVoltsDivForCH2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listVoltsDivForCH2.FormattingEnabled = true;
            this.listVoltsDivForCH2.Items.AddRange(new object[] {
            "Coarse",
            "Fine"});
            this.listVoltsDivForCH2.Location = new System.Drawing.Point(90, 20);
            this.listVoltsDivForCH2.Name = "listVoltsDivForCH2";
            this.listVoltsDivForCH2.Size = new System.Drawing.Size(90, 21);
            this.listVoltsDivForCH2.TabIndex = 1;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(186, 24);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(130, 16);
            this.label76.TabIndex = 2;
            this.label76.Text = "1-2-5 or fine steps";
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(8, 54);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(80, 16);
            this.label77.TabIndex = 3;
            this.label77.Text = "Probe:";
            // 
            // listProbeForCH2
            // 
            this.listProbeForCH2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listProbeForCH2.FormattingEnabled = true;
            this.listProbeForCH2.Items.AddRange(new object[] {
            "1X",
            "10X",
            "100X",
            "1000X"});
            this.listProbeForCH2.Location = new System.Drawing.Point(90, 50);
            this.listProbeForCH2.Name = "listProbeForCH2";
            this.listProbeForCH2.Size = new System.Drawing.Size(90, 21);
            this.listProbeForCH2.TabIndex = 4;
            this.listProbeForCH2.SelectedIndexChanged += new System.EventHandler(this.listProbeForCH2_SelectedIndexChanged);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(186, 54);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(130, 16);
            this.label78.TabIndex = 5;
            this.label78.Text = "scales trace and V/div";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(8, 84);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(80, 16);
            this.label79.TabIndex = 6;
            this.label79.Text = "Invert:";
            // 
            // listInvertForCH2
            // 
            this.listInvertForCH2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listInvertForCH2.FormattingEnabled = true;
            this.listInvertForCH2.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.listInvertForCH2.Location = new System.Drawing.Point(90, 80);
            this.listInvertForCH2.Name = "listInvertForCH2";
            this.listInvertForCH2.Size = new System.Drawing.Size(90, 21);
            this.listInvertForCH2.TabIndex = 7;
            this.listInvertForCH2.SelectedIndexChanged += new System.EventHandler(this.listInvertForCH2_SelectedIndexChanged);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(186, 84);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(130, 16);
            this.label80.TabIndex = 8;
            this.label80.Text = "flips the trace";
            // 
            // groupCH3Menu
            // 
            this.groupCH3Menu.Controls.Add(this.label81);
            this.groupCH3Menu.Controls.Add(this.listVoltsDivForCH3);
            this.groupCH3Menu.Controls.Add(this.label82);
            this.groupCH3Menu.Controls.Add(this.label83);
            this.groupCH3Menu.Controls.Add(this.listProbeForCH3);
            this.groupCH3Menu.Controls.Add(this.label84);
            this.groupCH3Menu.Controls.Add(this.label85);
            this.groupCH3Menu.Controls.Add(this.listInvertForCH3);
            this.groupCH3Menu.Controls.Add(this.label86);
            this.groupCH3Menu.Location = new System.Drawing.Point(6, 70);
            this.groupCH3Menu.Name = "groupCH3Menu";
            this.groupCH3Menu.Size = new System.Drawing.Size(324, 174);
            this.groupCH3Menu.TabIndex = 19;
            this.groupCH3Menu.Text = "CH3";
            this.groupCH3Menu.Visible = false;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(8, 24);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(80, 16);
            this.label81.TabIndex = 0;
            this.label81.Text = "Volts/Div:";
            // 
            // listVoltsDivForCH3
            // 
            this.listVoltsDivForCH3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listVoltsDivForCH3.FormattingEnabled = true;
            this.listVoltsDivForCH3.Items.AddRange(new object[] {
            "Coarse",
            "Fine"});
            this.listVoltsDivForCH3.Location = new System.Drawing.Point(90, 20);
            this.listVoltsDivForCH3.Name = "listVoltsDivForCH3";
            this.listVoltsDivForCH3.Size = new System.Drawing.Size(90, 21);
            this.listVoltsDivForCH3.TabIndex = 1;
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(186, 24);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(130, 16);
            this.label82.TabIndex = 2;
            this.label82.Text = "1-2-5 or fine steps";
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(8, 54);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(80, 16);
            this.label83.TabIndex = 3;
            this.label83.Text = "Probe:";
            // 
            // listProbeForCH3
            // 
            this.listProbeForCH3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listProbeForCH3.FormattingEnabled = true;
            this.listProbeForCH3.Items.AddRange(new object[] {
            "1X",
            "10X",
            "100X",
            "1000X"});
            this.listProbeForCH3.Location = new System.Drawing.Point(90, 50);
            this.listProbeForCH3.Name = "listProbeForCH3";
            this.listProbeForCH3.Size = new System.Drawing.Size(90, 21);
            this.listProbeForCH3.TabIndex = 4;
            this.listProbeForCH3.SelectedIndexChanged += new System.EventHandler(this.listProbeForCH3_SelectedIndexChanged);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(186, 54);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(130, 16);
            this.label84.TabIndex = 5;
            this.label84.Text = "scales trace and V/div";
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(8, 84);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(80, 16);
            this.label85.TabIndex = 6;
            this.label85.Text = "Invert:";
            // 
            // listInvertForCH3
            // 
            this.listInvertForCH3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listInvertForCH3.FormattingEnabled = true;
            this.listInvertForCH3.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.listInvertForCH3.Location = new System.Drawing.Point(90, 80);
            this.listInvertForCH3.Name = "listInvertForCH3";
            this.listInvertForCH3.Size = new System.Drawing.Size(90, 21);
            this.listInvertForCH3.TabIndex = 7;
            this.listInvertForCH3.SelectedIndexChanged += new System.EventHandler(this.listInvertForCH3_SelectedIndexChanged);
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(186, 84);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(130, 16);
            this.label86.TabIndex = 8;
            this.label86.Text = "flips the trace";
            // 
            // groupVerticalPanel
            // 
            this.groupVerticalPanel.Controls.Add(this.btnChannel0);
            this.groupVerticalPanel.Controls.Add(this.scrollChannel0Position);
            this.groupVerticalPanel.Controls.Add(this.scrollChannel0Scale);
            this.groupVerticalPanel.Controls.Add(this.btnChannel1);
            this.groupVerticalPanel.Controls.Add(this.scrollChannel1Position);
            this.groupVerticalPanel.Controls.Add(this.scrollChannel1Scale);
            this.groupVerticalPanel.Controls.Add(this.btnChannel2);
            this.groupVerticalPanel.Controls.Add(this.scrollChannel2Position);
            this.groupVerticalPanel.Controls.Add(this.scrollChannel2Scale);
            this.groupVerticalPanel.Controls.Add(this.btnChannel3);
            this.groupVerticalPanel.Controls.Add(this.scrollChannel3Position);
            this.groupVerticalPanel.Controls.Add(this.scrollChannel3Scale);
            this.groupVerticalPanel.Controls.Add(this.scrollCursor0);
            this.groupVerticalPanel.Controls.Add(this.scrollCursor1);
            this.groupVerticalPanel.Controls.Add(this.ledCursor0);
            this.groupVerticalPanel.Controls.Add(this.ledCursor1);
            this.groupVerticalPanel.Controls.Add(this.btnMath);
            this.groupVerticalPanel.Controls.Add(this.label9);
            this.groupVerticalPanel.Controls.Add(this.label22);
            this.groupVerticalPanel.Controls.Add(this.label23);
            this.groupVerticalPanel.Controls.Add(this.label25);
            this.groupVerticalPanel.Controls.Add(this.label26);
            this.groupVerticalPanel.Controls.Add(this.label27);
            this.groupVerticalPanel.Controls.Add(this.label38);
            this.groupVerticalPanel.Controls.Add(this.label43);
            this.groupVerticalPanel.Controls.Add(this.label56);
            this.groupVerticalPanel.Controls.Add(this.label98);
            this.groupVerticalPanel.Location = new System.Drawing.Point(6, 312);
            this.groupVerticalPanel.Name = "groupVerticalPanel";
            this.groupVerticalPanel.Size = new System.Drawing.Size(336, 150);
            this.groupVerticalPanel.TabIndex = 2;
            this.groupVerticalPanel.Text = "Vertical";
            // 
            // btnChannel0
            // 
            this.btnChannel0.Location = new System.Drawing.Point(6, 16);
            this.btnChannel0.Name = "btnChannel0";
            this.btnChannel0.Size = new System.Drawing.Size(62, 30);
            this.btnChannel0.TabIndex = 0;
            this.btnChannel0.ValueChanged += new AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEventHandler(this.btnChannel0_ValueChanged);
            // 
            // scrollChannel0Position
            // 
            this.scrollChannel0Position.LargeChange = 1;
            this.scrollChannel0Position.Maximum = 600000000;
            this.scrollChannel0Position.Location = new System.Drawing.Point(10, 66);
            this.scrollChannel0Position.Name = "scrollChannel0Position";
            this.scrollChannel0Position.Size = new System.Drawing.Size(18, 64);
            this.scrollChannel0Position.TabIndex = 1;
            this.scrollChannel0Position.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollChannel0Position_Scroll);
            // 
            // scrollChannel0Scale
            // 
            this.scrollChannel0Scale.LargeChange = 1;
            this.scrollChannel0Scale.Maximum = 600000000;
            this.scrollChannel0Scale.Location = new System.Drawing.Point(42, 66);
            this.scrollChannel0Scale.Name = "scrollChannel0Scale";
            this.scrollChannel0Scale.Size = new System.Drawing.Size(18, 64);
            this.scrollChannel0Scale.TabIndex = 2;
            this.scrollChannel0Scale.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollChannel0Scale_Scroll);
            // 
            // btnChannel1
            // 
            this.btnChannel1.Location = new System.Drawing.Point(72, 16);
            this.btnChannel1.Name = "btnChannel1";
            this.btnChannel1.Size = new System.Drawing.Size(62, 30);
            this.btnChannel1.TabIndex = 3;
            this.btnChannel1.ValueChanged += new AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEventHandler(this.btnChannel1_ValueChanged);
            // 
            // scrollChannel1Position
            // 
            this.scrollChannel1Position.LargeChange = 1;
            this.scrollChannel1Position.Maximum = 600000000;
            this.scrollChannel1Position.Location = new System.Drawing.Point(76, 66);
            this.scrollChannel1Position.Name = "scrollChannel1Position";
            this.scrollChannel1Position.Size = new System.Drawing.Size(18, 64);
            this.scrollChannel1Position.TabIndex = 4;
            this.scrollChannel1Position.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollChannel1Position_Scroll);
            // 
            // scrollChannel1Scale
            // 
            this.scrollChannel1Scale.LargeChange = 1;
            this.scrollChannel1Scale.Maximum = 600000000;
            this.scrollChannel1Scale.Location = new System.Drawing.Point(108, 66);
            this.scrollChannel1Scale.Name = "scrollChannel1Scale";
            this.scrollChannel1Scale.Size = new System.Drawing.Size(18, 64);
            this.scrollChannel1Scale.TabIndex = 5;
            this.scrollChannel1Scale.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollChannel1Scale_Scroll);
            // 
            // btnChannel2
            // 
            this.btnChannel2.Location = new System.Drawing.Point(138, 16);
            this.btnChannel2.Name = "btnChannel2";
            this.btnChannel2.Size = new System.Drawing.Size(62, 30);
            this.btnChannel2.TabIndex = 6;
            this.btnChannel2.ValueChanged += new AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEventHandler(this.btnChannel2_ValueChanged);
            // 
            // scrollChannel2Position
            // 
            this.scrollChannel2Position.LargeChange = 1;
            this.scrollChannel2Position.Maximum = 600000000;
            this.scrollChannel2Position.Location = new System.Drawing.Point(142, 66);
            this.scrollChannel2Position.Name = "scrollChannel2Position";
            this.scrollChannel2Position.Size = new System.Drawing.Size(18, 64);
            this.scrollChannel2Position.TabIndex = 7;
            this.scrollChannel2Position.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollChannel2Position_Scroll);
            // 
            // scrollChannel2Scale
            // 
            this.scrollChannel2Scale.LargeChange = 1;
            this.scrollChannel2Scale.Maximum = 600000000;
            this.scrollChannel2Scale.Location = new System.Drawing.Point(174, 66);
            this.scrollChannel2Scale.Name = "scrollChannel2Scale";
            this.scrollChannel2Scale.Size = new System.Drawing.Size(18, 64);
            this.scrollChannel2Scale.TabIndex = 8;
            this.scrollChannel2Scale.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollChannel2Scale_Scroll);
            // 
            // btnChannel3
            // 
            this.btnChannel3.Location = new System.Drawing.Point(204, 16);
            this.btnChannel3.Name = "btnChannel3";
            this.btnChannel3.Size = new System.Drawing.Size(62, 30);
            this.btnChannel3.TabIndex = 9;
            this.btnChannel3.ValueChanged += new AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEventHandler(this.btnChannel3_ValueChanged);
            // 
            // scrollChannel3Position
            // 
            this.scrollChannel3Position.LargeChange = 1;
            this.scrollChannel3Position.Maximum = 600000000;
            this.scrollChannel3Position.Location = new System.Drawing.Point(208, 66);
            this.scrollChannel3Position.Name = "scrollChannel3Position";
            this.scrollChannel3Position.Size = new System.Drawing.Size(18, 64);
            this.scrollChannel3Position.TabIndex = 10;
            this.scrollChannel3Position.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollChannel3Position_Scroll);
            // 
            // scrollChannel3Scale
            // 
            this.scrollChannel3Scale.LargeChange = 1;
            this.scrollChannel3Scale.Maximum = 600000000;
            this.scrollChannel3Scale.Location = new System.Drawing.Point(240, 66);
            this.scrollChannel3Scale.Name = "scrollChannel3Scale";
            this.scrollChannel3Scale.Size = new System.Drawing.Size(18, 64);
            this.scrollChannel3Scale.TabIndex = 11;
            this.scrollChannel3Scale.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollChannel3Scale_Scroll);
            // 
            // scrollCursor0
            // 
            this.scrollCursor0.LargeChange = 1;
            this.scrollCursor0.Maximum = 600000000;
            this.scrollCursor0.Location = new System.Drawing.Point(10, 66);
            this.scrollCursor0.Name = "scrollCursor0";
            this.scrollCursor0.Size = new System.Drawing.Size(18, 64);
            this.scrollCursor0.TabIndex = 12;
            this.scrollCursor0.Visible = false;
            this.scrollCursor0.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollCursor0_Scroll);
            // 
            // scrollCursor1
            // 
            this.scrollCursor1.LargeChange = 1;
            this.scrollCursor1.Maximum = 600000000;
            this.scrollCursor1.Location = new System.Drawing.Point(76, 66);
            this.scrollCursor1.Name = "scrollCursor1";
            this.scrollCursor1.Size = new System.Drawing.Size(18, 64);
            this.scrollCursor1.TabIndex = 13;
            this.scrollCursor1.Visible = false;
            this.scrollCursor1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollCursor1_Scroll);
            // 
            // ledCursor0
            // 
            this.ledCursor0.Location = new System.Drawing.Point(28, 48);
            this.ledCursor0.Name = "ledCursor0";
            this.ledCursor0.Size = new System.Drawing.Size(14, 14);
            this.ledCursor0.TabIndex = 14;
            // 
            // ledCursor1
            // 
            this.ledCursor1.Location = new System.Drawing.Point(94, 48);
            this.ledCursor1.Name = "ledCursor1";
            this.ledCursor1.Size = new System.Drawing.Size(14, 14);
            this.ledCursor1.TabIndex = 15;
            // 
            // btnMath
            // 
            this.btnMath.Location = new System.Drawing.Point(270, 16);
            this.btnMath.Name = "btnMath";
            this.btnMath.Size = new System.Drawing.Size(60, 30);
            this.btnMath.TabIndex = 16;
            this.btnMath.ValueChanged += new AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEventHandler(this.btnMath_ValueChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 16);
            this.label9.TabIndex = 17;
            this.label9.Text = "Pos";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(36, 132);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(34, 16);
            this.label22.TabIndex = 18;
            this.label22.Text = "Scale";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(72, 132);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 16);
            this.label23.TabIndex = 19;
            this.label23.Text = "Pos";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(102, 132);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(34, 16);
            this.label25.TabIndex = 20;
            this.label25.Text = "Scale";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(138, 132);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(30, 16);
            this.label26.TabIndex = 21;
            this.label26.Text = "Pos";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(168, 132);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(34, 16);
            this.label27.TabIndex = 22;
            this.label27.Text = "Scale";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(204, 132);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(30, 16);
            this.label38.TabIndex = 23;
            this.label38.Text = "Pos";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(234, 132);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(34, 16);
            this.label43.TabIndex = 24;
            this.label43.Text = "Scale";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(270, 66);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(62, 30);
            this.label56.TabIndex = 25;
            this.label56.Text = "Pos: 0.05 div a step";
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(270, 100);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(62, 30);
            this.label98.TabIndex = 26;
            this.label98.Text = "LED: cursor scroll";
            // 
            // groupHorizontalPanel
            // 
            this.groupHorizontalPanel.Controls.Add(this.groupHorizPos);
            this.groupHorizontalPanel.Controls.Add(this.scrollSecPerDiv);
            this.groupHorizontalPanel.Controls.Add(this.label102);
            this.groupHorizontalPanel.Location = new System.Drawing.Point(6, 464);
            this.groupHorizontalPanel.Name = "groupHorizontalPanel";
            this.groupHorizontalPanel.Size = new System.Drawing.Size(336, 86);
            this.groupHorizontalPanel.TabIndex = 3;
            this.groupHorizontalPanel.Text = "Horizontal";
            // 
            // groupHorizPos
            // 
            this.groupHorizPos.Controls.Add(this.scrollHorizPos);
            this.groupHorizPos.Controls.Add(this.btnSetTo0);
            this.groupHorizPos.Controls.Add(this.label100);
            this.groupHorizPos.Location = new System.Drawing.Point(6, 14);
            this.groupHorizPos.Name = "groupHorizPos";
            this.groupHorizPos.Size = new System.Drawing.Size(240, 66);
            this.groupHorizPos.TabIndex = 0;
            this.groupHorizPos.Text = "Position";
            // 
            // scrollHorizPos
            // 
            this.scrollHorizPos.LargeChange = 1;
            this.scrollHorizPos.Maximum = 600000000;
            this.scrollHorizPos.Location = new System.Drawing.Point(6, 18);
            this.scrollHorizPos.Name = "scrollHorizPos";
            this.scrollHorizPos.Size = new System.Drawing.Size(228, 17);
            this.scrollHorizPos.TabIndex = 0;
            this.scrollHorizPos.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollBarHorizPos_Scroll);
            // 
            // btnSetTo0
            // 
            this.btnSetTo0.Location = new System.Drawing.Point(6, 38);
            this.btnSetTo0.Name = "btnSetTo0";
            this.btnSetTo0.Size = new System.Drawing.Size(90, 24);
            this.btnSetTo0.TabIndex = 1;
            this.btnSetTo0.Text = "Set to 0";
            this.btnSetTo0.Click += new System.EventHandler(this.btnSetTo0_Click);
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(100, 42);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(134, 16);
            this.label100.TabIndex = 2;
            this.label100.Text = "1/25 div a step";
            // 
            // scrollSecPerDiv
            // 
            this.scrollSecPerDiv.LargeChange = 1;
            this.scrollSecPerDiv.Maximum = 600000000;
            this.scrollSecPerDiv.Location = new System.Drawing.Point(254, 16);
            this.scrollSecPerDiv.Name = "scrollSecPerDiv";
            this.scrollSecPerDiv.Size = new System.Drawing.Size(18, 62);
            this.scrollSecPerDiv.TabIndex = 1;
            this.scrollSecPerDiv.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollBarSecPerDiv_Scroll);
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(276, 30);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(56, 16);
            this.label102.TabIndex = 2;
            this.label102.Text = "Sec/Div";
            // 
            // groupTriggerPanel
            // 
            this.groupTriggerPanel.Controls.Add(this.scrollTriggerLevel);
            this.groupTriggerPanel.Controls.Add(this.scrollHoldoffTime);
            this.groupTriggerPanel.Controls.Add(this.ledAdvance);
            this.groupTriggerPanel.Controls.Add(this.label106);
            this.groupTriggerPanel.Controls.Add(this.label107);
            this.groupTriggerPanel.Controls.Add(this.btnSetToBeHalf);
            this.groupTriggerPanel.Controls.Add(this.btnForceTrigger);
            this.groupTriggerPanel.Controls.Add(this.btnTriggerView);
            this.groupTriggerPanel.Controls.Add(this.label130);
            this.groupTriggerPanel.Location = new System.Drawing.Point(6, 552);
            this.groupTriggerPanel.Name = "groupTriggerPanel";
            this.groupTriggerPanel.Size = new System.Drawing.Size(336, 96);
            this.groupTriggerPanel.TabIndex = 4;
            this.groupTriggerPanel.Text = "Trigger";
            // 
            // scrollTriggerLevel
            // 
            this.scrollTriggerLevel.LargeChange = 1;
            this.scrollTriggerLevel.Maximum = 600000000;
            this.scrollTriggerLevel.Location = new System.Drawing.Point(8, 16);
            this.scrollTriggerLevel.Name = "scrollTriggerLevel";
            this.scrollTriggerLevel.Size = new System.Drawing.Size(18, 72);
            this.scrollTriggerLevel.TabIndex = 0;
            this.scrollTriggerLevel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollTriggerLevel_Scroll);
            // 
            // scrollHoldoffTime
            // 
            this.scrollHoldoffTime.LargeChange = 1;
            this.scrollHoldoffTime.Maximum = 600000000;
            this.scrollHoldoffTime.Location = new System.Drawing.Point(8, 16);
            this.scrollHoldoffTime.Name = "scrollHoldoffTime";
            this.scrollHoldoffTime.Size = new System.Drawing.Size(18, 72);
            this.scrollHoldoffTime.TabIndex = 1;
            this.scrollHoldoffTime.Visible = false;
            this.scrollHoldoffTime.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollHoldoffTime_Scroll);
            // 
            // ledAdvance
            // 
            this.ledAdvance.Location = new System.Drawing.Point(30, 18);
            this.ledAdvance.Name = "ledAdvance";
            this.ledAdvance.Size = new System.Drawing.Size(14, 14);
            this.ledAdvance.TabIndex = 2;
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(30, 36);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(80, 16);
            this.label106.TabIndex = 3;
            this.label106.Text = "Level";
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(30, 54);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(80, 16);
            this.label107.TabIndex = 4;
            this.label107.Text = "LED: holdoff";
            // 
            // btnSetToBeHalf
            // 
            this.btnSetToBeHalf.Location = new System.Drawing.Point(114, 16);
            this.btnSetToBeHalf.Name = "btnSetToBeHalf";
            this.btnSetToBeHalf.Size = new System.Drawing.Size(100, 26);
            this.btnSetToBeHalf.TabIndex = 5;
            this.btnSetToBeHalf.Text = "Set to 50%";
            this.btnSetToBeHalf.Click += new System.EventHandler(this.btnSetToBeHalf_Click);
            // 
            // btnForceTrigger
            // 
            this.btnForceTrigger.Location = new System.Drawing.Point(114, 48);
            this.btnForceTrigger.Name = "btnForceTrigger";
            this.btnForceTrigger.Size = new System.Drawing.Size(100, 26);
            this.btnForceTrigger.TabIndex = 6;
            this.btnForceTrigger.Text = "Force trigger";
            this.btnForceTrigger.Click += new System.EventHandler(this.btnForceTrigger_Click);
            // 
            // btnTriggerView
            // 
            this.btnTriggerView.Location = new System.Drawing.Point(222, 16);
            this.btnTriggerView.Name = "btnTriggerView";
            this.btnTriggerView.Size = new System.Drawing.Size(106, 34);
            this.btnTriggerView.TabIndex = 7;
            this.btnTriggerView.ValueChanged += new AxADVBUTTONLib._IAdvButtonEvents_ValueChangedEventHandler(this.btnTriggerView_ValueChanged);
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(222, 56);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(106, 30);
            this.label130.TabIndex = 8;
            this.label130.Text = "source and level only";
            // 
            // groupDevicePanel
            // 
            this.groupDevicePanel.Controls.Add(this.label91);
            this.groupDevicePanel.Controls.Add(this.txtDeviceName);
            this.groupDevicePanel.Controls.Add(this.btnSelectDevice);
            this.groupDevicePanel.Controls.Add(this.label93);
            this.groupDevicePanel.Location = new System.Drawing.Point(6, 6);
            this.groupDevicePanel.Name = "groupDevicePanel";
            this.groupDevicePanel.Size = new System.Drawing.Size(336, 104);
            this.groupDevicePanel.TabIndex = 0;
            this.groupDevicePanel.Text = "Device";
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(8, 22);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(320, 16);
            this.label91.TabIndex = 0;
            this.label91.Text = "Current device:";
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.Location = new System.Drawing.Point(8, 40);
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Size = new System.Drawing.Size(320, 20);
            this.txtDeviceName.TabIndex = 1;
            this.txtDeviceName.ReadOnly = true;
            // 
            // btnSelectDevice
            // 
            this.btnSelectDevice.Location = new System.Drawing.Point(8, 68);
            this.btnSelectDevice.Name = "btnSelectDevice";
            this.btnSelectDevice.Size = new System.Drawing.Size(120, 26);
            this.btnSelectDevice.TabIndex = 2;
            this.btnSelectDevice.Text = "Select device";
            this.btnSelectDevice.Click += new System.EventHandler(this.btnSelectDevice_Click);
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(136, 72);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(192, 16);
            this.label93.TabIndex = 3;
            this.label93.Text = "another card";
            // 
            // groupScanningChannelsPanel
            // 
            this.groupScanningChannelsPanel.Controls.Add(this.label96);
            this.groupScanningChannelsPanel.Controls.Add(this.listStartChannel);
            this.groupScanningChannelsPanel.Controls.Add(this.label103);
            this.groupScanningChannelsPanel.Controls.Add(this.label99);
            this.groupScanningChannelsPanel.Controls.Add(this.listChannelCount);
            this.groupScanningChannelsPanel.Controls.Add(this.label105);
            this.groupScanningChannelsPanel.Controls.Add(this.label94);
            this.groupScanningChannelsPanel.Location = new System.Drawing.Point(6, 116);
            this.groupScanningChannelsPanel.Name = "groupScanningChannelsPanel";
            this.groupScanningChannelsPanel.Size = new System.Drawing.Size(336, 120);
            this.groupScanningChannelsPanel.TabIndex = 1;
            this.groupScanningChannelsPanel.Text = "Scanning channels";
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(8, 26);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(100, 16);
            this.label96.TabIndex = 0;
            this.label96.Text = "Start channel:";
            // 
            // listStartChannel
            // 
            this.listStartChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listStartChannel.FormattingEnabled = true;
            this.listStartChannel.Location = new System.Drawing.Point(112, 22);
            this.listStartChannel.Name = "listStartChannel";
            this.listStartChannel.Size = new System.Drawing.Size(90, 21);
            this.listStartChannel.TabIndex = 1;
            this.listStartChannel.SelectedIndexChanged += new System.EventHandler(this.listStartChannel_SelectedIndexChanged);
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(208, 26);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(120, 16);
            this.label103.TabIndex = 2;
            this.label103.Text = "first scanned";
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(8, 58);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(100, 16);
            this.label99.TabIndex = 3;
            this.label99.Text = "Channel count:";
            // 
            // listChannelCount
            // 
            this.listChannelCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listChannelCount.FormattingEnabled = true;
            this.listChannelCount.Location = new System.Drawing.Point(112, 54);
            this.listChannelCount.Name = "listChannelCount";
            this.listChannelCount.Size = new System.Drawing.Size(90, 21);
            this.listChannelCount.TabIndex = 4;
            this.listChannelCount.SelectedIndexChanged += new System.EventHandler(this.listChannelCount_SelectedIndexChanged);
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(208, 58);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(120, 16);
            this.label105.TabIndex = 5;
            this.label105.Text = "2 or 4 channels";
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(8, 88);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(320, 16);
            this.label94.TabIndex = 6;
            this.label94.Text = "Channels are scanned one after another from the start.";
            // 
            // groupSensitivityPanel
            // 
            this.groupSensitivityPanel.Controls.Add(this.label101);
            this.groupSensitivityPanel.Controls.Add(this.txtSensitivityFactor);
            this.groupSensitivityPanel.Controls.Add(this.btnSensitivity);
            this.groupSensitivityPanel.Controls.Add(this.label108);
            this.groupSensitivityPanel.Controls.Add(this.label110);
            this.groupSensitivityPanel.Location = new System.Drawing.Point(6, 6);
            this.groupSensitivityPanel.Name = "groupSensitivityPanel";
            this.groupSensitivityPanel.Size = new System.Drawing.Size(336, 100);
            this.groupSensitivityPanel.TabIndex = 0;
            this.groupSensitivityPanel.Text = "Trigger and measure sensitivity";
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(8, 22);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(140, 16);
            this.label101.TabIndex = 0;
            this.label101.Text = "Sensitivity factor:";
            // 
            // txtSensitivityFactor
            // 
            this.txtSensitivityFactor.Location = new System.Drawing.Point(150, 19);
            this.txtSensitivityFactor.Name = "txtSensitivityFactor";
            this.txtSensitivityFactor.Size = new System.Drawing.Size(80, 20);
            this.txtSensitivityFactor.TabIndex = 1;
            // 
            // btnSensitivity
            // 
            this.btnSensitivity.Location = new System.Drawing.Point(240, 17);
            this.btnSensitivity.Name = "btnSensitivity";
            this.btnSensitivity.Size = new System.Drawing.Size(80, 24);
            this.btnSensitivity.TabIndex = 2;
            this.btnSensitivity.Text = "Apply";
            this.btnSensitivity.Click += new System.EventHandler(this.btnSensitivity_Click);
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(8, 48);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(320, 16);
            this.label108.TabIndex = 3;
            this.label108.Text = "in LSB of each channel, an integer from 0 to";
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(8, 66);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(320, 16);
            this.label110.TabIndex = 4;
            this.label110.Text = "2^(resolution - 1); default 3";
            // 
            // groupDataCountPanel
            // 
            this.groupDataCountPanel.Controls.Add(this.radioDataCountDefault);
            this.groupDataCountPanel.Controls.Add(this.radioDataCountCustom);
            this.groupDataCountPanel.Controls.Add(this.txtDataCount);
            this.groupDataCountPanel.Controls.Add(this.btnDataCount);
            this.groupDataCountPanel.Controls.Add(this.label111);
            this.groupDataCountPanel.Controls.Add(this.label112);
            this.groupDataCountPanel.Location = new System.Drawing.Point(6, 112);
            this.groupDataCountPanel.Name = "groupDataCountPanel";
            this.groupDataCountPanel.Size = new System.Drawing.Size(336, 120);
            this.groupDataCountPanel.TabIndex = 1;
            this.groupDataCountPanel.Text = "Data count";
            // 
            // radioDataCountDefault
            // 
            this.radioDataCountDefault.Location = new System.Drawing.Point(8, 20);
            this.radioDataCountDefault.Name = "radioDataCountDefault";
            this.radioDataCountDefault.Size = new System.Drawing.Size(320, 20);
            this.radioDataCountDefault.TabIndex = 0;
            this.radioDataCountDefault.Text = "Default: 0.1 s of samples";
            // 
            // radioDataCountCustom
            // 
            this.radioDataCountCustom.Location = new System.Drawing.Point(8, 44);
            this.radioDataCountCustom.Name = "radioDataCountCustom";
            this.radioDataCountCustom.Size = new System.Drawing.Size(140, 20);
            this.radioDataCountCustom.TabIndex = 1;
            this.radioDataCountCustom.Text = "Custom half count:";
            this.radioDataCountCustom.CheckedChanged += new System.EventHandler(this.radioDataCountCustom_CheckedChanged);
            // 
            // txtDataCount
            // 
            this.txtDataCount.Location = new System.Drawing.Point(150, 43);
            this.txtDataCount.Name = "txtDataCount";
            this.txtDataCount.Size = new System.Drawing.Size(80, 20);
            this.txtDataCount.TabIndex = 2;
            // 
            // btnDataCount
            // 
            this.btnDataCount.Location = new System.Drawing.Point(240, 41);
            this.btnDataCount.Name = "btnDataCount";
            this.btnDataCount.Size = new System.Drawing.Size(80, 24);
            this.btnDataCount.TabIndex = 3;
            this.btnDataCount.Text = "Apply";
            this.btnDataCount.Click += new System.EventHandler(this.btnDataCount_Click);
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(8, 72);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(320, 16);
            this.label111.TabIndex = 4;
            this.label111.Text = "an integer from 1 to 10000000; the card takes";
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(8, 90);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(320, 16);
            this.label112.TabIndex = 5;
            this.label112.Text = "twice this many samples at each start";
            // 
            // groupAutoTimePanel
            // 
            this.groupAutoTimePanel.Controls.Add(this.label24);
            this.groupAutoTimePanel.Controls.Add(this.txtAutoTriggerTimeFactor);
            this.groupAutoTimePanel.Controls.Add(this.btnAutoTime);
            this.groupAutoTimePanel.Controls.Add(this.label1);
            this.groupAutoTimePanel.Controls.Add(this.label109);
            this.groupAutoTimePanel.Location = new System.Drawing.Point(6, 238);
            this.groupAutoTimePanel.Name = "groupAutoTimePanel";
            this.groupAutoTimePanel.Size = new System.Drawing.Size(336, 100);
            this.groupAutoTimePanel.TabIndex = 2;
            this.groupAutoTimePanel.Text = "Auto trigger time";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(140, 16);
            this.label24.TabIndex = 0;
            this.label24.Text = "Time factor:";
            // 
            // txtAutoTriggerTimeFactor
            // 
            this.txtAutoTriggerTimeFactor.Location = new System.Drawing.Point(150, 19);
            this.txtAutoTriggerTimeFactor.Name = "txtAutoTriggerTimeFactor";
            this.txtAutoTriggerTimeFactor.Size = new System.Drawing.Size(80, 20);
            this.txtAutoTriggerTimeFactor.TabIndex = 1;
            // 
            // btnAutoTime
            // 
            this.btnAutoTime.Location = new System.Drawing.Point(240, 17);
            this.btnAutoTime.Name = "btnAutoTime";
            this.btnAutoTime.Size = new System.Drawing.Size(80, 24);
            this.btnAutoTime.TabIndex = 2;
            this.btnAutoTime.Text = "Apply";
            this.btnAutoTime.Click += new System.EventHandler(this.btnAutoTime_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(320, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "Auto mode triggers after factor x sec/div";
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(8, 66);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(320, 16);
            this.label109.TabIndex = 4;
            this.label109.Text = "without an edge; more than 0, at most 1000";
            // 
            // timerForStartingFai
            // 
            this.timerForStartingFai.Interval = 500;
            this.timerForStartingFai.Tick += new System.EventHandler(this.timerForStartingFai_Tick);
            // 
            // Osillograph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 696);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.axAdvAI1);
            this.Controls.Add(this.tabGeneral);
            this.Name = "Osillograph";
            this.Text = "Oscillograph";
            this.Load += new System.EventHandler(this.Osillograph_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Osillograph_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.graph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAdvAI1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRunOrStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSingleTrigger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAutoSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChannel0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChannel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChannel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChannel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCursor0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCursor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledAdvance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTriggerView)).EndInit();
            // 
            // graph: the axes, plots and cursors the control's saved state holds
            // 
            this.graph.PlotAreaColor = System.Drawing.Color.Black;
            this.graph.FrameColor = System.Drawing.Color.Black;
            this.graph.Axes.Item(0).Minimum = -0.25F;
            this.graph.Axes.Item(0).Maximum = 0.25F;
            this.graph.Axes.Item(1).Minimum = -5F;
            this.graph.Axes.Item(1).Maximum = 5F;
            this.graph.Axes.Item(1).Inverted = true;
            this.graph.Axes.Add();
            this.graph.Axes.Item(2).Minimum = -5F;
            this.graph.Axes.Item(2).Maximum = 5F;
            this.graph.Axes.Item(2).Inverted = true;
            this.graph.Axes.Add();
            this.graph.Axes.Item(3).Minimum = -5F;
            this.graph.Axes.Item(3).Maximum = 5F;
            this.graph.Axes.Item(3).Inverted = true;
            this.graph.Axes.Add();
            this.graph.Axes.Item(4).Minimum = -5F;
            this.graph.Axes.Item(4).Maximum = 5F;
            this.graph.Axes.Item(4).Inverted = true;
            this.graph.Axes.Add();
            this.graph.Axes.Item(5).Minimum = -5F;
            this.graph.Axes.Item(5).Maximum = 5F;
            this.graph.Axes.Item(5).Inverted = true;
            this.graph.Plots.Add(); // 0: CH0 trace
            this.graph.Plots.Item(0).YAxis = this.graph.Axes.Item(2);
            this.graph.Plots.Item(0).LineColor = 0x0000FFFF;
            this.graph.Plots.Item(0).PointColor = 0x0000FFFF;
            this.graph.Plots.Item(0).DrawLines = true;
            this.graph.Plots.Item(0).PointStyle = AdvGraphLib.AdvPointStyle.advPSNone;
            this.graph.Plots.Add(); // 1: CH1 trace
            this.graph.Plots.Item(1).YAxis = this.graph.Axes.Item(3);
            this.graph.Plots.Item(1).LineColor = 0x00FFFF00;
            this.graph.Plots.Item(1).PointColor = 0x00FFFF00;
            this.graph.Plots.Item(1).DrawLines = true;
            this.graph.Plots.Item(1).PointStyle = AdvGraphLib.AdvPointStyle.advPSNone;
            this.graph.Plots.Add(); // 2: CH2 trace
            this.graph.Plots.Item(2).YAxis = this.graph.Axes.Item(4);
            this.graph.Plots.Item(2).LineColor = 0x00FF00FF;
            this.graph.Plots.Item(2).PointColor = 0x00FF00FF;
            this.graph.Plots.Item(2).DrawLines = true;
            this.graph.Plots.Item(2).PointStyle = AdvGraphLib.AdvPointStyle.advPSNone;
            this.graph.Plots.Add(); // 3: CH3 trace
            this.graph.Plots.Item(3).YAxis = this.graph.Axes.Item(5);
            this.graph.Plots.Item(3).LineColor = 0x0000FF00;
            this.graph.Plots.Item(3).PointColor = 0x0000FF00;
            this.graph.Plots.Item(3).DrawLines = true;
            this.graph.Plots.Item(3).PointStyle = AdvGraphLib.AdvPointStyle.advPSNone;
            this.graph.Plots.Add(); // 4: trigger position mark
            this.graph.Plots.Item(4).YAxis = this.graph.Axes.Item(1);
            this.graph.Plots.Item(4).LineColor = 0x000080FF;
            this.graph.Plots.Item(4).PointColor = 0x000080FF;
            this.graph.Plots.Item(4).DrawLines = false;
            this.graph.Plots.Item(4).PointStyle = AdvGraphLib.AdvPointStyle.advPSSolidSquare;
            this.graph.Plots.Add(); // 5: CH0 zero-level mark
            this.graph.Plots.Item(5).YAxis = this.graph.Axes.Item(2);
            this.graph.Plots.Item(5).LineColor = 0x0000FFFF;
            this.graph.Plots.Item(5).PointColor = 0x0000FFFF;
            this.graph.Plots.Item(5).DrawLines = false;
            this.graph.Plots.Item(5).PointStyle = AdvGraphLib.AdvPointStyle.advPSSolidSquare;
            this.graph.Plots.Add(); // 6: CH1 zero-level mark
            this.graph.Plots.Item(6).YAxis = this.graph.Axes.Item(3);
            this.graph.Plots.Item(6).LineColor = 0x00FFFF00;
            this.graph.Plots.Item(6).PointColor = 0x00FFFF00;
            this.graph.Plots.Item(6).DrawLines = false;
            this.graph.Plots.Item(6).PointStyle = AdvGraphLib.AdvPointStyle.advPSSolidSquare;
            this.graph.Plots.Add(); // 7: CH2 zero-level mark
            this.graph.Plots.Item(7).YAxis = this.graph.Axes.Item(4);
            this.graph.Plots.Item(7).LineColor = 0x00FF00FF;
            this.graph.Plots.Item(7).PointColor = 0x00FF00FF;
            this.graph.Plots.Item(7).DrawLines = false;
            this.graph.Plots.Item(7).PointStyle = AdvGraphLib.AdvPointStyle.advPSSolidSquare;
            this.graph.Plots.Add(); // 8: CH3 zero-level mark
            this.graph.Plots.Item(8).YAxis = this.graph.Axes.Item(5);
            this.graph.Plots.Item(8).LineColor = 0x0000FF00;
            this.graph.Plots.Item(8).PointColor = 0x0000FF00;
            this.graph.Plots.Item(8).DrawLines = false;
            this.graph.Plots.Item(8).PointStyle = AdvGraphLib.AdvPointStyle.advPSSolidSquare;
            this.graph.Plots.Add(); // 9: trigger level mark
            this.graph.Plots.Item(9).YAxis = this.graph.Axes.Item(2);
            this.graph.Plots.Item(9).LineColor = 0x0000FFFF;
            this.graph.Plots.Item(9).PointColor = 0x0000FFFF;
            this.graph.Plots.Item(9).DrawLines = false;
            this.graph.Plots.Item(9).PointStyle = AdvGraphLib.AdvPointStyle.advPSSolidCircle;
            this.graph.Plots.Add(); // 10: screen centre mark
            this.graph.Plots.Item(10).YAxis = this.graph.Axes.Item(1);
            this.graph.Plots.Item(10).LineColor = 0x00C0C0C0;
            this.graph.Plots.Item(10).PointColor = 0x00C0C0C0;
            this.graph.Plots.Item(10).DrawLines = false;
            this.graph.Plots.Item(10).PointStyle = AdvGraphLib.AdvPointStyle.advPSCross;
            this.graph.Cursors.Add(); // 0: measuring cursor 1
            this.graph.Cursors.Item(0).Plot = this.graph.Plots.Item(0);
            this.graph.Cursors.Item(0).CrosshairsStyle = AdvGraphLib.AdvCrosshairsStyle.advCrosshairsMajorY;
            this.graph.Cursors.Item(0).Color = 0x00FFFFFF;
            this.graph.Cursors.Item(0).Visible = false;
            this.graph.Cursors.Add(); // 1: measuring cursor 2
            this.graph.Cursors.Item(1).Plot = this.graph.Plots.Item(0);
            this.graph.Cursors.Item(1).CrosshairsStyle = AdvGraphLib.AdvCrosshairsStyle.advCrosshairsMajorY;
            this.graph.Cursors.Item(1).Color = 0x00FFFFFF;
            this.graph.Cursors.Item(1).Visible = false;
            this.graph.Cursors.Add(); // 2: trigger level cursor
            this.graph.Cursors.Item(2).Plot = this.graph.Plots.Item(0);
            this.graph.Cursors.Item(2).CrosshairsStyle = AdvGraphLib.AdvCrosshairsStyle.advCrosshairsMajorY;
            this.graph.Cursors.Item(2).Color = 0x0000FFFF;
            this.graph.Cursors.Item(2).Visible = false;
            this.btnRunOrStop.Caption = "Run/Stop";
            this.btnSingleTrigger.Caption = "Single";
            this.btnAutoSet.Caption = "AutoSet";
            this.btnChannel0.Caption = "CH0";
            this.btnChannel1.Caption = "CH1";
            this.btnChannel2.Caption = "CH2";
            this.btnChannel3.Caption = "CH3";
            this.btnMath.Caption = "Math";
            this.btnTriggerView.Caption = "Trig View";
            this.ledCursor0.LEDBackColor = System.Drawing.Color.FromArgb(0xae, 0xcd, 0xd2);
            this.ledCursor1.LEDBackColor = System.Drawing.Color.FromArgb(0xae, 0xcd, 0xd2);
            this.ledAdvance.LEDBackColor = System.Drawing.Color.FromArgb(0xae, 0xcd, 0xd2);
            this.panel1.ResumeLayout(false);
            this.panelTriggerInformation.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabDevice.ResumeLayout(false);
            this.tabAdvance.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupMenuPanel.ResumeLayout(false);
            this.groupAcquireMenu.ResumeLayout(false);
            this.groupDisplayMenu.ResumeLayout(false);
            this.groupMeasureMenu.ResumeLayout(false);
            this.groupCursorMenu.ResumeLayout(false);
            this.panelCursor.ResumeLayout(false);
            this.groupSaveRecallMenu.ResumeLayout(false);
            this.panelSaveSet.ResumeLayout(false);
            this.panelSaveWaveForm.ResumeLayout(false);
            this.groupTriggerMenu.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupHorizMenu.ResumeLayout(false);
            this.groupMathMenu.ResumeLayout(false);
            this.panelMathSub.ResumeLayout(false);
            this.panelMathAdd.ResumeLayout(false);
            this.panelMathFFT.ResumeLayout(false);
            this.groupCH0Menu.ResumeLayout(false);
            this.groupCH1Menu.ResumeLayout(false);
            this.groupCH2Menu.ResumeLayout(false);
            this.groupCH3Menu.ResumeLayout(false);
            this.groupVerticalPanel.ResumeLayout(false);
            this.groupHorizontalPanel.ResumeLayout(false);
            this.groupHorizPos.ResumeLayout(false);
            this.groupTriggerPanel.ResumeLayout(false);
            this.groupDevicePanel.ResumeLayout(false);
            this.groupScanningChannelsPanel.ResumeLayout(false);
            this.groupSensitivityPanel.ResumeLayout(false);
            this.groupDataCountPanel.ResumeLayout(false);
            this.groupAutoTimePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
