using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sen1Launcher
{
    partial class Launcher
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Launcher));
            this.comboBoxRes = new ComboBox();
            this.labelRes = new Label();
            this.buttonSaveLaunch = new Button();
            this.buttonSaveQuit = new Button();
            this.buttonCancel = new Button();
            this.labelMSAA = new Label();
            this.comboBoxMSAA = new ComboBox();
            this.checkBoxTSSAA = new CheckBox();
            this.checkBoxAF = new CheckBox();
            this.labelMode = new Label();
            this.comboBoxMode = new ComboBox();
            this.checkBoxVSync = new CheckBox();
            this.groupBoxDisplay = new GroupBox();
            this.labelFOVNum = new Label();
            this.trackBarFOV = new TrackBar();
            this.labelFOV = new Label();
            this.labelFramerate = new Label();
            this.comboBoxFramerate = new ComboBox();
            this.groupBoxIQ = new GroupBox();
            this.groupBoxLighting = new GroupBox();
            this.comboBoxShadowDistance = new ComboBox();
            this.labelShadowDist = new Label();
            this.checkBoxSoftShadows = new CheckBox();
            this.comboBoxShadowCasters = new ComboBox();
            this.labelShadowCasters = new Label();
            this.checkBoxHBAO = new CheckBox();
            this.comboBoxShadows = new ComboBox();
            this.labelShadowRes = new Label();
            this.groupBoxInput = new GroupBox();
            this.buttonMKB = new Button();
            this.labelControl = new Label();
            this.comboBoxControl = new ComboBox();
            this.groupBoxGeneral = new GroupBox();
            this.labelAutosave = new Label();
            this.comboBoxAutosave = new ComboBox();
            this.checkBoxSkipAll = new CheckBox();
            this.checkBoxSkipLogos = new CheckBox();
            this.checkBoxThis = new CheckBox();
            this.checkBoxSkipIntro = new CheckBox();
            this.labelLanguage = new Label();
            this.comboBoxLanguage = new ComboBox();
            this.checkBoxTurbo = new CheckBox();
            this.labelVersion = new Label();
            this.htmlPanel = new TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel();
            this.groupBoxGraphics = new GroupBox();
            this.checkBoxDisableLOD = new CheckBox();
            this.checkBoxHighQualityDOF = new CheckBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxBtns = new PictureBox();
            this.labelBtn0 = new Label();
            this.labelBtn1 = new Label();
            this.labelBtn2 = new Label();
            this.labelBtn3 = new Label();
            this.labelBtn4 = new Label();
            this.groupBoxPresets = new GroupBox();
            this.buttonMaximum = new Button();
            this.buttonHigh = new Button();
            this.buttonConsole = new Button();
            this.buttonPortable = new Button();
            this.groupBoxTurbo = new GroupBox();
            this.labelTurboBattle = new Label();
            this.labelTurboField = new Label();
            this.numericUpDownTurboField = new NumericUpDown();
            this.numericUpDownTurboBattle = new NumericUpDown();
            this.selectionHighlight = new SelectionHighlight();
            this.groupBoxDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFOV)).BeginInit();
            this.groupBoxIQ.SuspendLayout();
            this.groupBoxLighting.SuspendLayout();
            this.groupBoxInput.SuspendLayout();
            this.groupBoxGeneral.SuspendLayout();
            this.groupBoxGraphics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBtns)).BeginInit();
            this.groupBoxPresets.SuspendLayout();
            this.groupBoxTurbo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboBattle)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxRes
            // 
            this.comboBoxRes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxRes.FormattingEnabled = true;
            this.comboBoxRes.Location = new Point(88, 19);
            this.comboBoxRes.Name = "comboBoxRes";
            this.comboBoxRes.Size = new Size(121, 21);
            this.comboBoxRes.TabIndex = 4;
            this.comboBoxRes.Enter += new EventHandler(this.comboBoxRes_Enter);
            this.comboBoxRes.MouseMove += new MouseEventHandler(this.comboBoxRes_MouseMove);
            //
            // labelRes
            //
            this.labelRes.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelRes.Location = new Point(3, 19);
            this.labelRes.Name = "labelRes";
            this.labelRes.Size = new Size(85, 21);
            this.labelRes.TabIndex = 1;
            this.labelRes.Text = "Resolution";
            this.labelRes.TextAlign = ContentAlignment.MiddleRight;
            // 
            // buttonSaveLaunch
            // 
            this.buttonSaveLaunch.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonSaveLaunch.Location = new Point(685, 519);
            this.buttonSaveLaunch.Name = "buttonSaveLaunch";
            this.buttonSaveLaunch.Size = new Size(90, 23);
            this.buttonSaveLaunch.TabIndex = 0;
            this.buttonSaveLaunch.Text = "Save && Launch";
            this.buttonSaveLaunch.UseVisualStyleBackColor = true;
            this.buttonSaveLaunch.Click += new EventHandler(this.buttonSaveLaunch_Click);
            // 
            // buttonSaveQuit
            // 
            this.buttonSaveQuit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonSaveQuit.Location = new Point(589, 519);
            this.buttonSaveQuit.Name = "buttonSaveQuit";
            this.buttonSaveQuit.Size = new Size(90, 23);
            this.buttonSaveQuit.TabIndex = 20;
            this.buttonSaveQuit.Text = "Save && Quit";
            this.buttonSaveQuit.UseVisualStyleBackColor = true;
            this.buttonSaveQuit.Click += new EventHandler(this.buttonSaveQuit_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(493, 519);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(90, 23);
            this.buttonCancel.TabIndex = 19;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // labelMSAA
            // 
            this.labelMSAA.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelMSAA.Location = new Point(3, 46);
            this.labelMSAA.Name = "labelMSAA";
            this.labelMSAA.Size = new Size(82, 21);
            this.labelMSAA.TabIndex = 6;
            this.labelMSAA.Text = "MSAA";
            this.labelMSAA.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxMSAA
            // 
            this.comboBoxMSAA.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxMSAA.FormattingEnabled = true;
            this.comboBoxMSAA.Location = new Point(88, 46);
            this.comboBoxMSAA.Name = "comboBoxMSAA";
            this.comboBoxMSAA.Size = new Size(121, 21);
            this.comboBoxMSAA.TabIndex = 5;
            this.comboBoxMSAA.Enter += new EventHandler(this.comboBoxMSAA_Enter);
            this.comboBoxMSAA.MouseMove += new MouseEventHandler(this.comboBoxMSAA_MouseMove);
            // 
            // checkBoxTSSAA
           // 
            this.checkBoxTSSAA.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxTSSAA.Location = new Point(5, 73);
            this.checkBoxTSSAA.Name = "checkBoxTSSAA";
            this.checkBoxTSSAA.Size = new Size(204, 17);
            this.checkBoxTSSAA.TabIndex = 6;
            this.checkBoxTSSAA.Text = "Transparency Supersampling";
            this.checkBoxTSSAA.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxTSSAA.UseVisualStyleBackColor = true;
            this.checkBoxTSSAA.Enter += new EventHandler(this.checkBoxTSSAA_Enter);
            this.checkBoxTSSAA.MouseMove += new MouseEventHandler(this.checkBoxTSSAA_MouseMove);
            // 
            // checkBoxAF
            // 
            this.checkBoxAF.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxAF.Checked = true;
            this.checkBoxAF.CheckState = CheckState.Checked;
            this.checkBoxAF.Location = new Point(5, 96);
            this.checkBoxAF.Name = "checkBoxAF";
            this.checkBoxAF.Size = new Size(204, 19);
            this.checkBoxAF.TabIndex = 7;
            this.checkBoxAF.Text = "Anisotropic Filtering";
            this.checkBoxAF.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxAF.UseVisualStyleBackColor = true;
            this.checkBoxAF.Enter += new EventHandler(this.checkBoxAF_Enter);
            this.checkBoxAF.MouseMove += new MouseEventHandler(this.checkBoxAF_MouseMove);
            // 
            // labelMode
            // 
            this.labelMode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelMode.Location = new Point(3, 19);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new Size(82, 21);
            this.labelMode.TabIndex = 11;
            this.labelMode.Text = "Screen Mode";
            this.labelMode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Location = new Point(88, 19);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new Size(121, 21);
            this.comboBoxMode.TabIndex = 1;
            this.comboBoxMode.Enter += new EventHandler(this.comboBoxMode_Enter);
            this.comboBoxMode.MouseMove += new MouseEventHandler(this.comboBoxMode_MouseMove);
            // 
            // checkBoxVSync
            // 
            this.checkBoxVSync.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxVSync.Checked = true;
            this.checkBoxVSync.CheckState = CheckState.Checked;
            this.checkBoxVSync.Location = new Point(6, 46);
            this.checkBoxVSync.Name = "checkBoxVSync";
            this.checkBoxVSync.Size = new Size(203, 17);
            this.checkBoxVSync.TabIndex = 2;
            this.checkBoxVSync.Text = "Vertical Synchronization";
            this.checkBoxVSync.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxVSync.UseVisualStyleBackColor = true;
            this.checkBoxVSync.Enter += new EventHandler(this.checkBoxVSync_Enter);
            this.checkBoxVSync.MouseMove += new MouseEventHandler(this.checkBoxVSync_MouseMove);
            // 
            // groupBoxDisplay
            // 
            this.groupBoxDisplay.Controls.Add(this.labelFOVNum);
            this.groupBoxDisplay.Controls.Add(this.trackBarFOV);
            this.groupBoxDisplay.Controls.Add(this.labelFOV);
            this.groupBoxDisplay.Controls.Add(this.labelFramerate);
            this.groupBoxDisplay.Controls.Add(this.comboBoxFramerate);
            this.groupBoxDisplay.Controls.Add(this.checkBoxVSync);
            this.groupBoxDisplay.Controls.Add(this.comboBoxMode);
            this.groupBoxDisplay.Controls.Add(this.labelMode);
            this.groupBoxDisplay.FlatStyle = FlatStyle.System;
            this.groupBoxDisplay.Location = new Point(7, 62);
            this.groupBoxDisplay.Name = "groupBoxDisplay";
            this.groupBoxDisplay.Size = new Size(215, 130);
            this.groupBoxDisplay.TabIndex = 13;
            this.groupBoxDisplay.TabStop = false;
            this.groupBoxDisplay.Text = "Display";
            // 
            // labelFOVNum
            // 
            this.labelFOVNum.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelFOVNum.AutoSize = true;
            this.labelFOVNum.Location = new Point(190, 100);
            this.labelFOVNum.Name = "labelFOVNum";
            this.labelFOVNum.Size = new Size(19, 13);
            this.labelFOVNum.TabIndex = 18;
            this.labelFOVNum.Text = "45";
            this.labelFOVNum.TextAlign = ContentAlignment.MiddleRight;
            // 
            // trackBarFOV
            // 
            this.trackBarFOV.AutoSize = false;
            this.trackBarFOV.Location = new Point(82, 96);
            this.trackBarFOV.Maximum = 70;
            this.trackBarFOV.Minimum = 40;
            this.trackBarFOV.Name = "trackBarFOV";
            this.trackBarFOV.Size = new Size(102, 31);
            this.trackBarFOV.TabIndex = 17;
            this.trackBarFOV.TickFrequency = 5;
            this.trackBarFOV.Value = 45;
            this.trackBarFOV.ValueChanged += new EventHandler(this.trackBarFOV_ValueChanged);
            this.trackBarFOV.Enter += new EventHandler(this.trackBarFOV_Enter);
            this.trackBarFOV.MouseMove += new MouseEventHandler(this.trackBarFOV_MouseMove);
		    // 
            // labelFOV
            // 
            this.labelFOV.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelFOV.Location = new Point(5, 100);
            this.labelFOV.Name = "labelFOV";
            this.labelFOV.Size = new Size(80, 19);
            this.labelFOV.TabIndex = 16;
            this.labelFOV.Text = "Field of View";
            this.labelFOV.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelFramerate
            // 
            this.labelFramerate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelFramerate.Location = new Point(3, 69);
            this.labelFramerate.Name = "labelFramerate";
            this.labelFramerate.Size = new Size(82, 21);
            this.labelFramerate.TabIndex = 14;
            this.labelFramerate.Text = "Framerate";
            this.labelFramerate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxFramerate
            // 
            this.comboBoxFramerate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFramerate.FormattingEnabled = true;
            this.comboBoxFramerate.Location = new Point(88, 69);
            this.comboBoxFramerate.Name = "comboBoxFramerate";
            this.comboBoxFramerate.Size = new Size(121, 21);
            this.comboBoxFramerate.TabIndex = 3;
            this.comboBoxFramerate.Enter += new EventHandler(this.comboBoxFramerate_Enter);
            this.comboBoxFramerate.MouseMove += new MouseEventHandler(this.comboBoxFramerate_MouseMove);
            // 
            // groupBoxIQ
            // 
            this.groupBoxIQ.Controls.Add(this.comboBoxRes);
            this.groupBoxIQ.Controls.Add(this.checkBoxAF);
            this.groupBoxIQ.Controls.Add(this.labelRes);
            this.groupBoxIQ.Controls.Add(this.checkBoxTSSAA);
            this.groupBoxIQ.Controls.Add(this.labelMSAA);
            this.groupBoxIQ.Controls.Add(this.comboBoxMSAA);
            this.groupBoxIQ.FlatStyle = FlatStyle.System;
            this.groupBoxIQ.Location = new Point(7, 198);
            this.groupBoxIQ.Name = "groupBoxIQ";
            this.groupBoxIQ.Size = new Size(215, 121);
            this.groupBoxIQ.TabIndex = 14;
            this.groupBoxIQ.TabStop = false;
            this.groupBoxIQ.Text = "Image Quality";
            // 
            // groupBoxLighting
            // 
            this.groupBoxLighting.Controls.Add(this.comboBoxShadowDistance);
            this.groupBoxLighting.Controls.Add(this.labelShadowDist);
            this.groupBoxLighting.Controls.Add(this.checkBoxSoftShadows);
            this.groupBoxLighting.Controls.Add(this.comboBoxShadowCasters);
            this.groupBoxLighting.Controls.Add(this.labelShadowCasters);
            this.groupBoxLighting.Controls.Add(this.checkBoxHBAO);
            this.groupBoxLighting.Controls.Add(this.comboBoxShadows);
            this.groupBoxLighting.Controls.Add(this.labelShadowRes);
            this.groupBoxLighting.FlatStyle = FlatStyle.System;
            this.groupBoxLighting.Location = new Point(7, 325);
            this.groupBoxLighting.Name = "groupBoxLighting";
            this.groupBoxLighting.Size = new Size(215, 148);
            this.groupBoxLighting.TabIndex = 15;
            this.groupBoxLighting.TabStop = false;
            this.groupBoxLighting.Text = "Shading";
            // 
            // comboBoxShadowDistance
            // 
            this.comboBoxShadowDistance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxShadowDistance.FormattingEnabled = true;
            this.comboBoxShadowDistance.Location = new Point(111, 46);
            this.comboBoxShadowDistance.Name = "comboBoxShadowDistance";
            this.comboBoxShadowDistance.Size = new Size(98, 21);
            this.comboBoxShadowDistance.TabIndex = 15;
            this.comboBoxShadowDistance.Enter += new EventHandler(this.comboBoxShadowDistance_Enter);
            this.comboBoxShadowDistance.MouseMove += new MouseEventHandler(this.comboBoxShadowDistance_MouseMove);
            // 
            // labelShadowDist
            // 
            this.labelShadowDist.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelShadowDist.Location = new Point(6, 46);
            this.labelShadowDist.Name = "labelShadowDist";
            this.labelShadowDist.Size = new Size(100, 21);
            this.labelShadowDist.TabIndex = 14;
            this.labelShadowDist.Text = "Shadow Distance";
            this.labelShadowDist.TextAlign = ContentAlignment.MiddleRight;
            // 
            // checkBoxSoftShadows
            // 
            this.checkBoxSoftShadows.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxSoftShadows.Location = new Point(5, 100);
            this.checkBoxSoftShadows.Name = "checkBoxSoftShadows";
            this.checkBoxSoftShadows.Size = new Size(204, 17);
            this.checkBoxSoftShadows.TabIndex = 10;
            this.checkBoxSoftShadows.Text = "Soft Shadow Filtering";
            this.checkBoxSoftShadows.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxSoftShadows.UseVisualStyleBackColor = true;
            this.checkBoxSoftShadows.Enter += new EventHandler(this.checkBoxSoftShadows_Enter);
            this.checkBoxSoftShadows.MouseMove += new MouseEventHandler(this.checkBoxSoftShadows_MouseMove);
            // 
            // comboBoxShadowCasters
            // 
            this.comboBoxShadowCasters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxShadowCasters.FormattingEnabled = true;
            this.comboBoxShadowCasters.Location = new Point(111, 73);
            this.comboBoxShadowCasters.Name = "comboBoxShadowCasters";
            this.comboBoxShadowCasters.Size = new Size(98, 21);
            this.comboBoxShadowCasters.TabIndex = 9;
            this.comboBoxShadowCasters.Enter += new EventHandler(this.comboBoxShadowCasters_Enter);
            this.comboBoxShadowCasters.MouseMove += new MouseEventHandler(this.comboBoxShadowCasters_MouseMove);
            // 
            // labelShadowCasters
            // 
            this.labelShadowCasters.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelShadowCasters.Location = new Point(6, 73);
            this.labelShadowCasters.Name = "labelShadowCasters";
            this.labelShadowCasters.Size = new Size(100, 21);
            this.labelShadowCasters.TabIndex = 12;
            this.labelShadowCasters.Text = "Shadow Casters";
            this.labelShadowCasters.TextAlign = ContentAlignment.MiddleRight;
            // 
            // checkBoxHBAO
            // 
            this.checkBoxHBAO.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxHBAO.Location = new Point(5, 123);
            this.checkBoxHBAO.Name = "checkBoxHBAO";
            this.checkBoxHBAO.Size = new Size(204, 19);
            this.checkBoxHBAO.TabIndex = 13;
            this.checkBoxHBAO.Text = "Ambient Occlusion (HBAO+)";
            this.checkBoxHBAO.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxHBAO.UseVisualStyleBackColor = true;
            this.checkBoxHBAO.Enter += new EventHandler(this.checkBoxHBAO_Enter);
            this.checkBoxHBAO.MouseMove += new MouseEventHandler(this.checkBoxHBAO_MouseMove);
            // 
            // comboBoxShadows
            // 
            this.comboBoxShadows.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxShadows.FormattingEnabled = true;
            this.comboBoxShadows.Location = new Point(111, 19);
            this.comboBoxShadows.Name = "comboBoxShadows";
            this.comboBoxShadows.Size = new Size(98, 21);
            this.comboBoxShadows.TabIndex = 8;
            this.comboBoxShadows.Enter += new EventHandler(this.comboBoxShadows_Enter);
            this.comboBoxShadows.MouseMove += new MouseEventHandler(this.comboBoxShadows_MouseMove);
            // 
            // labelShadowRes
            // 
            this.labelShadowRes.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelShadowRes.Location = new Point(6, 19);
            this.labelShadowRes.Name = "labelShadowRes";
            this.labelShadowRes.Size = new Size(100, 21);
            this.labelShadowRes.TabIndex = 1;
            this.labelShadowRes.Text = "Shadow Resolution";
            this.labelShadowRes.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBoxInput
            // 
            this.groupBoxInput.Controls.Add(this.buttonMKB);
            this.groupBoxInput.Controls.Add(this.labelControl);
            this.groupBoxInput.Controls.Add(this.comboBoxControl);
            this.groupBoxInput.FlatStyle = FlatStyle.System;
            this.groupBoxInput.Location = new Point(228, 62);
            this.groupBoxInput.Name = "groupBoxInput";
            this.groupBoxInput.Size = new Size(223, 76);
            this.groupBoxInput.TabIndex = 15;
            this.groupBoxInput.TabStop = false;
            this.groupBoxInput.Text = "Input";
            // 
            // buttonMKB
            // 
            this.buttonMKB.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonMKB.DialogResult = DialogResult.Cancel;
            this.buttonMKB.Location = new Point(6, 46);
            this.buttonMKB.Name = "buttonMKB";
            this.buttonMKB.Size = new Size(211, 23);
            this.buttonMKB.TabIndex = 20;
            this.buttonMKB.Text = "Configure Mouse/Keyboard Controls";
            this.buttonMKB.UseVisualStyleBackColor = true;
            this.buttonMKB.Click += new EventHandler(this.buttonMKB_Click);
            this.buttonMKB.Enter += new EventHandler(this.ShowMKBInfo);
            this.buttonMKB.MouseMove += new MouseEventHandler(this.ShowMKBInfo);
            // 
            // labelControl
            // 
            this.labelControl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelControl.Location = new Point(4, 19);
            this.labelControl.Name = "labelControl";
            this.labelControl.Size = new Size(89, 21);
            this.labelControl.TabIndex = 11;
            this.labelControl.Text = "Button Prompts";
            this.labelControl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxControl
            // 
            this.comboBoxControl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxControl.FormattingEnabled = true;
            this.comboBoxControl.Location = new Point(95, 19);
            this.comboBoxControl.Name = "comboBoxControl";
            this.comboBoxControl.Size = new Size(121, 21);
            this.comboBoxControl.TabIndex = 14;
            this.comboBoxControl.SelectedIndexChanged += new EventHandler(this.comboBoxControl_SelectedIndexChanged);
            this.comboBoxControl.Enter += new EventHandler(this.comboBoxControl_Enter);
            this.comboBoxControl.MouseMove += new MouseEventHandler(this.comboBoxControl_MouseMove);
            // 
            // groupBoxGeneral
            // 
            this.groupBoxGeneral.Controls.Add(this.labelAutosave);
            this.groupBoxGeneral.Controls.Add(this.comboBoxAutosave);
            this.groupBoxGeneral.Controls.Add(this.checkBoxSkipAll);
            this.groupBoxGeneral.Controls.Add(this.checkBoxSkipLogos);
            this.groupBoxGeneral.Controls.Add(this.checkBoxThis);
            this.groupBoxGeneral.Controls.Add(this.checkBoxSkipIntro);
            this.groupBoxGeneral.Controls.Add(this.labelLanguage);
            this.groupBoxGeneral.Controls.Add(this.comboBoxLanguage);
            this.groupBoxGeneral.FlatStyle = FlatStyle.System;
            this.groupBoxGeneral.Location = new Point(228, 144);
            this.groupBoxGeneral.Name = "groupBoxGeneral";
            this.groupBoxGeneral.Size = new Size(223, 162);
            this.groupBoxGeneral.TabIndex = 16;
            this.groupBoxGeneral.TabStop = false;
            this.groupBoxGeneral.Text = "General";
            // 
            // labelAutosave
            // 
            this.labelAutosave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelAutosave.Location = new Point(6, 132);
            this.labelAutosave.Name = "labelAutosave";
            this.labelAutosave.Size = new Size(87, 21);
            this.labelAutosave.TabIndex = 22;
            this.labelAutosave.Text = "Autosave";
            this.labelAutosave.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxAutosave
            // 
            this.comboBoxAutosave.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAutosave.FormattingEnabled = true;
            this.comboBoxAutosave.Location = new Point(95, 132);
            this.comboBoxAutosave.Name = "comboBoxAutosave";
            this.comboBoxAutosave.Size = new Size(121, 21);
            this.comboBoxAutosave.TabIndex = 21;
            this.comboBoxAutosave.Enter += new EventHandler(this.ShowAutosaveInfo);
            this.comboBoxAutosave.MouseMove += new MouseEventHandler(this.ShowAutosaveInfo);
            // 
            // checkBoxSkipAll
            // 
            this.checkBoxSkipAll.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxSkipAll.Location = new Point(10, 85);
            this.checkBoxSkipAll.Name = "checkBoxSkipAll";
            this.checkBoxSkipAll.Size = new Size(207, 21);
            this.checkBoxSkipAll.TabIndex = 20;
            this.checkBoxSkipAll.Text = "Skip All Videos";
            this.checkBoxSkipAll.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxSkipAll.UseVisualStyleBackColor = true;
            this.checkBoxSkipAll.Enter += new EventHandler(this.ShowSkipInfo);
            this.checkBoxSkipAll.MouseHover += new EventHandler(this.ShowSkipInfo);
            // 
            // checkBoxSkipLogos
            // 
            this.checkBoxSkipLogos.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxSkipLogos.Location = new Point(10, 43);
            this.checkBoxSkipLogos.Name = "checkBoxSkipLogos";
            this.checkBoxSkipLogos.Size = new Size(207, 21);
            this.checkBoxSkipLogos.TabIndex = 19;
            this.checkBoxSkipLogos.Text = "Skip Startup Logos";
            this.checkBoxSkipLogos.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxSkipLogos.UseVisualStyleBackColor = true;
            this.checkBoxSkipLogos.Enter += new EventHandler(this.ShowSkipInfo);
            this.checkBoxSkipLogos.MouseMove += new MouseEventHandler(this.ShowSkipInfo);
            // 
            // checkBoxThis
            // 
            this.checkBoxThis.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxThis.Location = new Point(10, 106);
            this.checkBoxThis.Name = "checkBoxThis";
            this.checkBoxThis.Size = new Size(207, 21);
            this.checkBoxThis.TabIndex = 18;
            this.checkBoxThis.Text = "Show this Window on Launch";
            this.checkBoxThis.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxThis.UseVisualStyleBackColor = true;
            this.checkBoxThis.Enter += new EventHandler(this.checkBoxThis_Enter);
            this.checkBoxThis.MouseMove += new MouseEventHandler(this.checkBoxThis_MouseMove);
            // 
            // checkBoxSkipIntro
            // 
            this.checkBoxSkipIntro.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxSkipIntro.Location = new Point(10, 64);
            this.checkBoxSkipIntro.Name = "checkBoxSkipIntro";
            this.checkBoxSkipIntro.Size = new Size(207, 21);
            this.checkBoxSkipIntro.TabIndex = 17;
            this.checkBoxSkipIntro.Text = "Skip Intro";
            this.checkBoxSkipIntro.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxSkipIntro.UseVisualStyleBackColor = true;
            this.checkBoxSkipIntro.Enter += new EventHandler(this.ShowSkipInfo);
            this.checkBoxSkipIntro.MouseHover += new EventHandler(this.ShowSkipInfo);
            // 
            // labelLanguage
            // 
            this.labelLanguage.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelLanguage.Location = new Point(7, 16);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new Size(86, 21);
            this.labelLanguage.TabIndex = 11;
            this.labelLanguage.Text = "Language";
            this.labelLanguage.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Location = new Point(96, 16);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new Size(121, 21);
            this.comboBoxLanguage.TabIndex = 16;
            this.comboBoxLanguage.SelectedIndexChanged += new EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            this.comboBoxLanguage.Enter += new EventHandler(this.comboBoxLanguage_Enter);
            this.comboBoxLanguage.MouseMove += new MouseEventHandler(this.comboBoxLanguage_MouseMove);
            // 
            // checkBoxTurbo
            // 
            this.checkBoxTurbo.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxTurbo.Checked = true;
            this.checkBoxTurbo.CheckState = CheckState.Checked;
            this.checkBoxTurbo.Location = new Point(10, 19);
            this.checkBoxTurbo.Name = "checkBoxTurbo";
            this.checkBoxTurbo.Size = new Size(207, 20);
            this.checkBoxTurbo.TabIndex = 18;
            this.checkBoxTurbo.Text = "Enable Turbo Mode Feature";
            this.checkBoxTurbo.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxTurbo.UseVisualStyleBackColor = true;
            this.checkBoxTurbo.Enter += new EventHandler(this.ShowTurboInfo);
            this.checkBoxTurbo.MouseMove += new MouseEventHandler(this.ShowTurboInfo);
            // 
            // labelVersion
            // 
            this.labelVersion.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.labelVersion.ForeColor = SystemColors.GrayText;
            this.labelVersion.Location = new Point(299, 519);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(182, 23);
            this.labelVersion.TabIndex = 17;
            this.labelVersion.Text = "labelVersion";
            this.labelVersion.TextAlign = ContentAlignment.MiddleRight;
            // 
            // htmlPanel
            // 
            this.htmlPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Right)));
            this.htmlPanel.AutoScroll = true;
            this.htmlPanel.AvoidImagesLateLoading = true;
            this.htmlPanel.BackColor = SystemColors.Control;
            this.htmlPanel.BaseStylesheet = "body {\r\n" +
"    font-family: Segoe UI;\r\n" +
"    font-size: 10pt;  \r\n" +
"    margin: 5px;\r\n" +
"    margin-top: 20px;\r\n" +
"}\r\n" +
"ul {\r\n" +
"    margin-left: 1.0em;\r\n" +
"}\r\n" +
"li {\r\n" +
"    padding: 2px;\r\n" +
"}";
            this.htmlPanel.IsContextMenuEnabled = false;
            this.htmlPanel.IsSelectionEnabled = false;
            this.htmlPanel.Location = new Point(458, -1);
            this.htmlPanel.Margin = new Padding(0);
            this.htmlPanel.Name = "htmlPanel";
            this.htmlPanel.Size = new Size(326, 558);
            this.htmlPanel.TabIndex = 21;
            this.htmlPanel.TabStop = false;
            this.htmlPanel.Text = null;
            // 
            // groupBoxGraphics
            // 
            this.groupBoxGraphics.Controls.Add(this.checkBoxDisableLOD);
            this.groupBoxGraphics.Controls.Add(this.checkBoxHighQualityDOF);
            this.groupBoxGraphics.FlatStyle = FlatStyle.System;
            this.groupBoxGraphics.Location = new Point(7, 479);
            this.groupBoxGraphics.Name = "groupBoxGraphics";
            this.groupBoxGraphics.Size = new Size(215, 63);
            this.groupBoxGraphics.TabIndex = 16;
            this.groupBoxGraphics.TabStop = false;
            this.groupBoxGraphics.Text = "Graphics";
            // 
            // checkBoxDisableLOD
            // 
            this.checkBoxDisableLOD.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBoxDisableLOD.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxDisableLOD.Location = new Point(5, 16);
            this.checkBoxDisableLOD.Name = "checkBoxDisableLOD";
            this.checkBoxDisableLOD.Size = new Size(204, 17);
            this.checkBoxDisableLOD.TabIndex = 15;
            this.checkBoxDisableLOD.Text = "Unlimited Draw Distance"; 
            this.checkBoxDisableLOD.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxDisableLOD.UseVisualStyleBackColor = true;
            this.checkBoxDisableLOD.Enter += new EventHandler(this.checkBoxDisableLOD_Enter);
            this.checkBoxDisableLOD.MouseMove += new MouseEventHandler(this.checkBoxDisableLOD_MouseMove);
            // 
            // checkBoxHighQualityDOF
            // 
            this.checkBoxHighQualityDOF.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBoxHighQualityDOF.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxHighQualityDOF.Location = new Point(5, 39);
            this.checkBoxHighQualityDOF.Name = "checkBoxHighQualityDOF";
            this.checkBoxHighQualityDOF.Size = new Size(204, 18);
            this.checkBoxHighQualityDOF.TabIndex = 15;
            this.checkBoxHighQualityDOF.Text = "High Quality Depth of Field";
            this.checkBoxHighQualityDOF.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxHighQualityDOF.UseVisualStyleBackColor = true;
            this.checkBoxHighQualityDOF.Enter += new EventHandler(this.checkBoxHighQualityDOF_Enter);
            this.checkBoxHighQualityDOF.MouseMove += new MouseEventHandler(this.checkBoxHighQualityDOF_MouseMove);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 3000;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // pictureBoxBtns
            // 
            this.pictureBoxBtns.BackgroundImageLayout = ImageLayout.None;
            this.pictureBoxBtns.Image = Properties.Resources.buttons;
            this.pictureBoxBtns.InitialImage = ((Image)(resources.GetObject("pictureBoxBtns.InitialImage")));
            this.pictureBoxBtns.Location = new Point(237, 414);
            this.pictureBoxBtns.Name = "pictureBoxBtns";
            this.pictureBoxBtns.Size = new Size(37, 131);
            this.pictureBoxBtns.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxBtns.TabIndex = 22;
            this.pictureBoxBtns.TabStop = false;
            // 
            // labelBtn0
            // 
            this.labelBtn0.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelBtn0.AutoSize = true;
            this.labelBtn0.Location = new Point(274, 422);
            this.labelBtn0.Name = "labelBtn0";
            this.labelBtn0.Size = new Size(97, 13);
            this.labelBtn0.TabIndex = 20;
            this.labelBtn0.Text = "Navigate Selection";
            this.labelBtn0.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelBtn1
            // 
            this.labelBtn1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelBtn1.AutoSize = true;
            this.labelBtn1.Location = new Point(274, 451);
            this.labelBtn1.Name = "labelBtn1";
            this.labelBtn1.Size = new Size(74, 13);
            this.labelBtn1.TabIndex = 23;
            this.labelBtn1.Text = "Toggle / Click";
            this.labelBtn1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelBtn2
            // 
            this.labelBtn2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelBtn2.AutoSize = true;
            this.labelBtn2.Location = new Point(274, 478);
            this.labelBtn2.Name = "labelBtn2";
            this.labelBtn2.Size = new Size(48, 13);
            this.labelBtn2.TabIndex = 24;
            this.labelBtn2.Text = "Increase";
            this.labelBtn2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelBtn3
            // 
            this.labelBtn3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelBtn3.AutoSize = true;
            this.labelBtn3.Location = new Point(274, 503);
            this.labelBtn3.Name = "labelBtn3";
            this.labelBtn3.Size = new Size(53, 13);
            this.labelBtn3.TabIndex = 25;
            this.labelBtn3.Text = "Decrease";
            this.labelBtn3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelBtn4
            // 
            this.labelBtn4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelBtn4.AutoSize = true;
            this.labelBtn4.Location = new Point(274, 528);
            this.labelBtn4.Name = "labelBtn4";
            this.labelBtn4.Size = new Size(80, 13);
            this.labelBtn4.TabIndex = 26;
            this.labelBtn4.Text = "Save && Launch";
            this.labelBtn4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBoxPresets
            // 
            this.groupBoxPresets.Controls.Add(this.buttonMaximum);
            this.groupBoxPresets.Controls.Add(this.buttonHigh);
            this.groupBoxPresets.Controls.Add(this.buttonConsole);
            this.groupBoxPresets.Controls.Add(this.buttonPortable);
            this.groupBoxPresets.Location = new Point(7, 8);
            this.groupBoxPresets.Name = "groupBoxPresets";
            this.groupBoxPresets.Size = new Size(444, 48);
            this.groupBoxPresets.TabIndex = 27;
            this.groupBoxPresets.TabStop = false;
            this.groupBoxPresets.Text = "Presets";
            // 
            // buttonMaximum
            // 
            this.buttonMaximum.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonMaximum.DialogResult = DialogResult.Cancel;
            this.buttonMaximum.Location = new Point(337, 17);
            this.buttonMaximum.Name = "buttonMaximum";
            this.buttonMaximum.Size = new Size(100, 23);
            this.buttonMaximum.TabIndex = 20;
            this.buttonMaximum.Text = "Maximum";
            this.buttonMaximum.UseVisualStyleBackColor = true;
            this.buttonMaximum.Click += new EventHandler(this.buttonMaximum_Click);
            this.buttonMaximum.Enter += new EventHandler(this.ShowPresetsInfo);
            this.buttonMaximum.MouseMove += new MouseEventHandler(this.ShowPresetsInfo);
            // 
            // buttonHigh
            // 
            this.buttonHigh.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonHigh.DialogResult = DialogResult.Cancel;
            this.buttonHigh.Location = new Point(227, 17);
            this.buttonHigh.Name = "buttonHigh";
            this.buttonHigh.Size = new Size(100, 23);
            this.buttonHigh.TabIndex = 20;
            this.buttonHigh.Text = "High";
            this.buttonHigh.UseVisualStyleBackColor = true;
            this.buttonHigh.Click += new EventHandler(this.buttonHigh_Click);
            this.buttonHigh.Enter += new EventHandler(this.ShowPresetsInfo);
            this.buttonHigh.MouseMove += new MouseEventHandler(this.ShowPresetsInfo);
            // 
            // buttonConsole
            // 
            this.buttonConsole.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonConsole.DialogResult = DialogResult.Cancel;
            this.buttonConsole.Location = new Point(116, 17);
            this.buttonConsole.Name = "buttonConsole";
            this.buttonConsole.Size = new Size(100, 23);
            this.buttonConsole.TabIndex = 20;
            this.buttonConsole.Text = "Console";
            this.buttonConsole.UseVisualStyleBackColor = true;
            this.buttonConsole.Click += new EventHandler(this.buttonConsole_Click);
            this.buttonConsole.Enter += new EventHandler(this.ShowPresetsInfo);
            this.buttonConsole.MouseMove += new MouseEventHandler(this.ShowPresetsInfo);
            // 
            // buttonPortable
            // 
            this.buttonPortable.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonPortable.DialogResult = DialogResult.Cancel;
            this.buttonPortable.Location = new Point(6, 17);
            this.buttonPortable.Name = "buttonPortable";
            this.buttonPortable.Size = new Size(100, 23);
            this.buttonPortable.TabIndex = 20;
            this.buttonPortable.Text = "Portable";
            this.buttonPortable.UseVisualStyleBackColor = true;
            this.buttonPortable.Click += new EventHandler(this.buttonPortable_Click);
            this.buttonPortable.Enter += new EventHandler(this.ShowPresetsInfo);
            this.buttonPortable.MouseMove += new MouseEventHandler(this.ShowPresetsInfo);
            // 
            // groupBoxTurbo
            // 
            this.groupBoxTurbo.Controls.Add(this.labelTurboBattle);
            this.groupBoxTurbo.Controls.Add(this.labelTurboField);
            this.groupBoxTurbo.Controls.Add(this.numericUpDownTurboField);
            this.groupBoxTurbo.Controls.Add(this.numericUpDownTurboBattle);
            this.groupBoxTurbo.Controls.Add(this.checkBoxTurbo);
            this.groupBoxTurbo.Location = new Point(228, 312);
            this.groupBoxTurbo.Name = "groupBoxTurbo";
            this.groupBoxTurbo.Size = new Size(223, 100);
            this.groupBoxTurbo.TabIndex = 28;
            this.groupBoxTurbo.TabStop = false;
            this.groupBoxTurbo.Text = "Turbo Mode";
            // 
            // labelTurboBattle
            // 
            this.labelTurboBattle.Location = new Point(6, 42);
            this.labelTurboBattle.Name = "labelTurboBattle";
            this.labelTurboBattle.Size = new Size(165, 20);
            this.labelTurboBattle.TabIndex = 21;
            this.labelTurboBattle.Text = "Turbo Factor in Battle";
            this.labelTurboBattle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelTurboField
            // 
            this.labelTurboField.Location = new Point(6, 68);
            this.labelTurboField.Name = "labelTurboField";
            this.labelTurboField.Size = new Size(165, 20);
            this.labelTurboField.TabIndex = 20;
            this.labelTurboField.Text = "Turbo Factor on the Field";
            this.labelTurboField.TextAlign = ContentAlignment.MiddleRight;
            // 
            // numericUpDownTurboField
            // 
            this.numericUpDownTurboField.Location = new Point(177, 68);
            this.numericUpDownTurboField.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownTurboField.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownTurboField.Name = "numericUpDownTurboField";
            this.numericUpDownTurboField.Size = new Size(40, 20);
            this.numericUpDownTurboField.TabIndex = 19;
            this.numericUpDownTurboField.TextAlign = HorizontalAlignment.Right;
            this.numericUpDownTurboField.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownTurboField.MouseMove += new MouseEventHandler(this.ShowTurboInfo);
            this.numericUpDownTurboField.Enter += new EventHandler(this.ShowTurboInfo);
            // 
            // numericUpDownTurboBattle
            // 
            this.numericUpDownTurboBattle.Location = new Point(177, 42);
            this.numericUpDownTurboBattle.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownTurboBattle.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownTurboBattle.Name = "numericUpDownTurboBattle";
            this.numericUpDownTurboBattle.Size = new Size(40, 20);
            this.numericUpDownTurboBattle.TabIndex = 19;
            this.numericUpDownTurboBattle.TextAlign = HorizontalAlignment.Right;
            this.numericUpDownTurboBattle.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDownTurboBattle.MouseMove += new MouseEventHandler(this.ShowTurboInfo);
            this.numericUpDownTurboBattle.Enter += new EventHandler(this.ShowTurboInfo);
            // 
            // selectionHighlight
            // 
            this.selectionHighlight.BackColor = Color.Transparent;
            this.selectionHighlight.Location = new Point(337, 472);
            this.selectionHighlight.Name = "selectionHighlight";
            this.selectionHighlight.Size = new Size(22, 17);
            this.selectionHighlight.TabIndex = 0;
            this.selectionHighlight.TabStop = false;
            this.selectionHighlight.Visible = false;
            // 
            // Launcher
            // 
            this.AcceptButton = this.buttonSaveLaunch;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackgroundImageLayout = ImageLayout.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(784, 551);
            this.Controls.Add(this.groupBoxTurbo);
            this.Controls.Add(this.groupBoxPresets);
            this.Controls.Add(this.buttonSaveLaunch);
            this.Controls.Add(this.selectionHighlight);
            this.Controls.Add(this.buttonSaveQuit);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelBtn4);
            this.Controls.Add(this.labelBtn3);
            this.Controls.Add(this.labelBtn2);
            this.Controls.Add(this.labelBtn1);
            this.Controls.Add(this.labelBtn0);
            this.Controls.Add(this.pictureBoxBtns);
            this.Controls.Add(this.groupBoxGraphics);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.groupBoxGeneral);
            this.Controls.Add(this.groupBoxInput);
            this.Controls.Add(this.groupBoxLighting);
            this.Controls.Add(this.groupBoxIQ);
            this.Controls.Add(this.groupBoxDisplay);
            this.Controls.Add(this.htmlPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Launcher";
            this.Text = "Trails of Cold Steel 1 Configuration";
            this.FormClosed += new FormClosedEventHandler(this.Launcher_FormClosed);
            this.Shown += new EventHandler(this.Launcher_Shown);
            this.MouseMove += new MouseEventHandler(this.Launcher_MouseMove);
            this.groupBoxDisplay.ResumeLayout(false);
            this.groupBoxDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFOV)).EndInit();
            this.groupBoxIQ.ResumeLayout(false);
            this.groupBoxLighting.ResumeLayout(false);
            this.groupBoxInput.ResumeLayout(false);
            this.groupBoxGeneral.ResumeLayout(false);
            this.groupBoxGraphics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBtns)).EndInit();
            this.groupBoxPresets.ResumeLayout(false);
            this.groupBoxTurbo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboBattle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
