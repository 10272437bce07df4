/*
 * A Windows Forms test panel that drives the USBVideo ActiveX capture control through buttons,
 * drop-down lists and sliders. Load counts the devices, fills the camera and resolution lists and
 * picks default settings. Opening a device then applies the chosen resolution. Most setting
 * handlers pass their value to the control together with a device index and report in LabelMsg,
 * treating a return of 0 as success. Shot_Click builds a numbered file name in the save folder,
 * applies the barcode and watermark settings, grabs the frame to that file and records the name
 * for merging. The handlers share iDeviceSelected, iImgCount and the two merge paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace CaptureTest
{
    public class CaptureForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button BtnOpen;
        private System.Windows.Forms.ComboBox comCameraType;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Button BtnProperty;
        private System.Windows.Forms.Button Shot;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboColor;
        private System.Windows.Forms.Label labelXDPI;
        private System.Windows.Forms.TextBox textBoxDPI;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboRotation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboCutType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar trackBarExposure;
        private System.Windows.Forms.CheckBox checkBoxAuto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboMergeType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TrackBar trackBarQuality;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxRes;

        private System.Windows.Forms.Button BtnVersion;
        private System.Windows.Forms.Button BtnAutoFouse;
        private System.Windows.Forms.Button BtnDPI;
        private System.Windows.Forms.RichTextBox LabelMsg;
        /// <summary>
        /// Hosts the capture control; every device, capture and encoding call in this form goes
        /// through it.
        /// </summary>
        private AxICaptureVideoLib.AxICaptureVideo USBVideo;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.ComboBox comboWaterMark;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.ComboBox cbBoxFileType;
    private System.Windows.Forms.Button btnChangeFilePath;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TextBox textFilePath;
    private System.Windows.Forms.FolderBrowserDialog fBDChangeFilePath;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.OpenFileDialog oFDModuleOFD;
    private System.ComponentModel.IContainer components = null;
    private string szfilePath = "";		//当前工作目录
    /// <summary>
    /// Serves as both the shot count shown to the user and the number in the next file name, so the
    /// first file is named 0 plus the extension.
    /// </summary>
    private int iImgCount = 0;		//当前采集图像数
    /// <summary>
    /// Only BtnOpen_Click assigns this field; until a device is opened, the setting handlers target
    /// device 0.
    /// </summary>
    private int iDeviceSelected = 0;	//当前选择的设备
	    //保存已采集文件列表
	private ArrayList fileArrayList=new ArrayList();
    private System.Windows.Forms.CheckBox checkBoxBarcode;
    private System.Windows.Forms.CheckBox checkMultiPage;
    private System.Windows.Forms.RadioButton radioTif;
    private System.Windows.Forms.RadioButton radioPDF;
    private System.Windows.Forms.Button btnMakeMultiPageFile;
    private System.Windows.Forms.RadioButton radioBase64FromFile;
    private System.Windows.Forms.RadioButton radioBase64FromMem;
    private System.Windows.Forms.Button btnBase64;
    private System.Windows.Forms.Button btnStartVideo;
    private System.Windows.Forms.TextBox textVideoName;
    private System.Windows.Forms.Button btnStopVideo;
		//图像合并的源文件
		string strMerge1;
		/// <summary>
		/// strMerge1 holds the second-newest grabbed file and strMerge2 the newest;
		/// comboMergeType_SelectedIndexChanged reads both.
		/// </summary>
		string strMerge2;

        public CaptureForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CaptureForm));
            this.BtnOpen = new System.Windows.Forms.Button();
            this.comCameraType = new System.Windows.Forms.ComboBox();
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnProperty = new System.Windows.Forms.Button();
            this.Shot = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboColor = new System.Windows.Forms.ComboBox();
            this.USBVideo = new AxICaptureVideoLib.AxICaptureVideo();
            this.labelXDPI = new System.Windows.Forms.Label();
            this.textBoxDPI = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboRotation = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboCutType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.trackBarExposure = new System.Windows.Forms.TrackBar();
            this.checkBoxAuto = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboMergeType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.trackBarQuality = new System.Windows.Forms.TrackBar();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxRes = new System.Windows.Forms.ComboBox();
            this.BtnVersion = new System.Windows.Forms.Button();
            this.BtnAutoFouse = new System.Windows.Forms.Button();
            this.BtnDPI = new System.Windows.Forms.Button();
            this.LabelMsg = new System.Windows.Forms.RichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboWaterMark = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioTif = new System.Windows.Forms.RadioButton();
            this.radioPDF = new System.Windows.Forms.RadioButton();
            this.btnMakeMultiPageFile = new System.Windows.Forms.Button();
            this.checkMultiPage = new System.Windows.Forms.CheckBox();
            this.checkBoxBarcode = new System.Windows.Forms.CheckBox();
            this.btnChangeFilePath = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.textFilePath = new System.Windows.Forms.TextBox();
            this.cbBoxFileType = new System.Windows.Forms.ComboBox();
            this.fBDChangeFilePath = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnBase64 = new System.Windows.Forms.Button();
            this.radioBase64FromFile = new System.Windows.Forms.RadioButton();
            this.radioBase64FromMem = new System.Windows.Forms.RadioButton();
            this.oFDModuleOFD = new System.Windows.Forms.OpenFileDialog();
            this.btnStopVideo = new System.Windows.Forms.Button();
            this.textVideoName = new System.Windows.Forms.TextBox();
            this.btnStartVideo = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarExposure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.USBVideo)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnOpen
            // 
            this.BtnOpen.Location = new System.Drawing.Point(6, 20);
            this.BtnOpen.Name = "BtnOpen";
            this.BtnOpen.Size = new System.Drawing.Size(75, 23);
            this.BtnOpen.TabIndex = 1;
            this.BtnOpen.Text = "打开设备";
            this.BtnOpen.UseVisualStyleBackColor = true;
            this.BtnOpen.Click += new System.EventHandler(this.BtnOpen_Click);
            // 
            // comCameraType
            // 
            this.comCameraType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCameraType.FormattingEnabled = true;
            this.comCameraType.Location = new System.Drawing.Point(168, 20);
            this.comCameraType.Name = "comCameraType";
            this.comCameraType.Size = new System.Drawing.Size(75, 20);
            this.comCameraType.TabIndex = 2;
            this.comCameraType.SelectedIndexChanged += new System.EventHandler(this.comCameraType_SelectedIndexChanged);
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(87, 20);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.TabIndex = 3;
            this.BtnClose.Text = "关闭设备";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnProperty
            // 
            this.BtnProperty.Location = new System.Drawing.Point(6, 49);
            this.BtnProperty.Name = "BtnProperty";
            this.BtnProperty.Size = new System.Drawing.Size(75, 23);
            this.BtnProperty.TabIndex = 4;
            this.BtnProperty.Text = "设备属性";
            this.BtnProperty.UseVisualStyleBackColor = true;
            this.BtnProperty.Click += new System.EventHandler(this.BtnProperty_Click);
            // 
            // Shot
            // 
            this.Shot.Location = new System.Drawing.Point(6, 20);
            this.Shot.Name = "Shot";
            this.Shot.Size = new System.Drawing.Size(75, 23);
            this.Shot.TabIndex = 5;
            this.Shot.Text = "采集";
            this.Shot.UseVisualStyleBackColor = true;
            this.Shot.Click += new System.EventHandler(this.Shot_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(127, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "颜色类型:";
            // 
            // comboColor
            // 
            this.comboColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboColor.FormattingEnabled = true;
            this.comboColor.Items.AddRange(new object[] {
            "彩色",
            "灰色",
            "黑白"});
            this.comboColor.Location = new System.Drawing.Point(190, 41);
            this.comboColor.Name = "comboColor";
            this.comboColor.Size = new System.Drawing.Size(48, 20);
            this.comboColor.TabIndex = 8;
            this.comboColor.SelectedIndexChanged += new System.EventHandler(this.comboColor_SelectedIndexChanged);
            // 
            // USBVideo
            // 
            this.USBVideo.Enabled = true;
            this.USBVideo.Location = new System.Drawing.Point(13, 13);
            this.USBVideo.Name = "USBVideo";
            this.USBVideo.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("USBVideo.OcxState")));
            this.USBVideo.Size = new System.Drawing.Size(547, 664);
            this.USBVideo.TabIndex = 47;
            // 
            // labelXDPI
            // 
            this.labelXDPI.AutoSize = true;
            this.labelXDPI.Location = new System.Drawing.Point(6, 45);
            this.labelXDPI.Name = "labelXDPI";
            this.labelXDPI.Size = new System.Drawing.Size(23, 12);
            this.labelXDPI.TabIndex = 9;
            this.labelXDPI.Text = "DPI";
            // 
            // textBoxDPI
            // 
            this.textBoxDPI.Location = new System.Drawing.Point(38, 42);
            this.textBoxDPI.MaxLength = 4;
            this.textBoxDPI.Name = "textBoxDPI";
            this.textBoxDPI.Size = new System.Drawing.Size(27, 21);
            this.textBoxDPI.TabIndex = 10;
            this.textBoxDPI.Text = "228";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "旋转:";
            // 
            // comboRotation
            // 
            this.comboRotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRotation.FormattingEnabled = true;
            this.comboRotation.Items.AddRange(new object[] {
            "不旋转",
            "向左旋转",
            "向右旋转",
            "上下翻转"});
            this.comboRotation.Location = new System.Drawing.Point(48, 20);
            this.comboRotation.Name = "comboRotation";
            this.comboRotation.Size = new System.Drawing.Size(64, 20);
            this.comboRotation.TabIndex = 14;
            this.comboRotation.SelectedIndexChanged += new System.EventHandler(this.comboRotation_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(118, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "切边:";
            // 
            // comboCutType
            // 
            this.comboCutType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCutType.FormattingEnabled = true;
            this.comboCutType.Items.AddRange(new object[] {
            "不切边",
            "自动校正去黑边",
            "自定义切边"});
            this.comboCutType.Location = new System.Drawing.Point(159, 20);
            this.comboCutType.Name = "comboCutType";
            this.comboCutType.Size = new System.Drawing.Size(83, 20);
            this.comboCutType.TabIndex = 17;
            this.comboCutType.SelectedIndexChanged += new System.EventHandler(this.comboCutType_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "曝光度:";
            // 
            // trackBarExposure
            // 
            this.trackBarExposure.Location = new System.Drawing.Point(48, 78);
            this.trackBarExposure.Name = "trackBarExposure";
            this.trackBarExposure.Size = new System.Drawing.Size(111, 45);
            this.trackBarExposure.TabIndex = 19;
            this.trackBarExposure.Scroll += new System.EventHandler(this.trackBarExposure_Scroll);
            // 
            // checkBoxAuto
            // 
            this.checkBoxAuto.AutoSize = true;
            this.checkBoxAuto.Location = new System.Drawing.Point(165, 82);
            this.checkBoxAuto.Name = "checkBoxAuto";
            this.checkBoxAuto.Size = new System.Drawing.Size(72, 16);
            this.checkBoxAuto.TabIndex = 20;
            this.checkBoxAuto.Text = "自动曝光";
            this.checkBoxAuto.UseVisualStyleBackColor = true;
            this.checkBoxAuto.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 21;
            this.label5.Text = "合并:";
            // 
            // comboMergeType
            // 
            this.comboMergeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMergeType.FormattingEnabled = true;
            this.comboMergeType.Items.AddRange(new object[] {
            "左右合并",
            "上下合并"});
            this.comboMergeType.Location = new System.Drawing.Point(48, 46);
            this.comboMergeType.Name = "comboMergeType";
            this.comboMergeType.Size = new System.Drawing.Size(64, 20);
            this.comboMergeType.TabIndex = 22;
            this.comboMergeType.SelectedIndexChanged += new System.EventHandler(this.comboMergeType_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 23;
            this.label6.Text = "图片质量:";
            // 
            // trackBarQuality
            // 
            this.trackBarQuality.LargeChange = 20;
            this.trackBarQuality.Location = new System.Drawing.Point(59, 69);
            this.trackBarQuality.Maximum = 100;
            this.trackBarQuality.Name = "trackBarQuality";
            this.trackBarQuality.Size = new System.Drawing.Size(178, 45);
            this.trackBarQuality.TabIndex = 24;
            this.trackBarQuality.TickFrequency = 5;
            this.trackBarQuality.Scroll += new System.EventHandler(this.trackBarQuality_Scroll);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 28;
            this.label7.Text = "分辨率:";
            // 
            // comboBoxRes
            // 
            this.comboBoxRes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRes.FormattingEnabled = true;
            this.comboBoxRes.Location = new System.Drawing.Point(59, 16);
            this.comboBoxRes.Name = "comboBoxRes";
            this.comboBoxRes.Size = new System.Drawing.Size(179, 20);
            this.comboBoxRes.TabIndex = 29;
            this.comboBoxRes.SelectedIndexChanged += new System.EventHandler(this.comboBoxRes_SelectedIndexChanged);
            // 
            // BtnVersion
            // 
            this.BtnVersion.Location = new System.Drawing.Point(168, 49);
            this.BtnVersion.Name = "BtnVersion";
            this.BtnVersion.Size = new System.Drawing.Size(75, 23);
            this.BtnVersion.TabIndex = 30;
            this.BtnVersion.Text = "控件版本";
            this.BtnVersion.UseVisualStyleBackColor = true;
            this.BtnVersion.Click += new System.EventHandler(this.BtnVersion_Click);
            // 
            // BtnAutoFouse
            // 
            this.BtnAutoFouse.Location = new System.Drawing.Point(87, 49);
            this.BtnAutoFouse.Name = "BtnAutoFouse";
            this.BtnAutoFouse.Size = new System.Drawing.Size(75, 23);
            this.BtnAutoFouse.TabIndex = 33;
            this.BtnAutoFouse.Text = "重新对焦";
            this.BtnAutoFouse.UseVisualStyleBackColor = true;
            // 
            // BtnDPI
            // 
            this.BtnDPI.Location = new System.Drawing.Point(71, 42);
            this.BtnDPI.Name = "BtnDPI";
            this.BtnDPI.Size = new System.Drawing.Size(50, 21);
            this.BtnDPI.TabIndex = 34;
            this.BtnDPI.Text = "设置";
            this.BtnDPI.UseVisualStyleBackColor = true;
            this.BtnDPI.Click += new System.EventHandler(this.BtnDPI_Click);
            // 
            // LabelMsg
            // 
            this.LabelMsg.Location = new System.Drawing.Point(575, 563);
            this.LabelMsg.Name = "LabelMsg";
            this.LabelMsg.ReadOnly = true;
            this.LabelMsg.Size = new System.Drawing.Size(250, 114);
            this.LabelMsg.TabIndex = 35;
            this.LabelMsg.Text = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(118, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 39;
            this.label9.Text = "水印:";
            // 
            // comboWaterMark
            // 
            this.comboWaterMark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboWaterMark.FormattingEnabled = true;
            this.comboWaterMark.Items.AddRange(new object[] {
            "文字水印",
            "图片水印"});
            this.comboWaterMark.Location = new System.Drawing.Point(159, 49);
            this.comboWaterMark.Name = "comboWaterMark";
            this.comboWaterMark.Size = new System.Drawing.Size(83, 20);
            this.comboWaterMark.TabIndex = 40;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnOpen);
            this.groupBox1.Controls.Add(this.comCameraType);
            this.groupBox1.Controls.Add(this.BtnClose);
            this.groupBox1.Controls.Add(this.BtnProperty);
            this.groupBox1.Controls.Add(this.BtnVersion);
            this.groupBox1.Controls.Add(this.BtnAutoFouse);
            this.groupBox1.Controls.Add(this.checkBoxAuto);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.trackBarExposure);
            this.groupBox1.Location = new System.Drawing.Point(575, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 127);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设备启停";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioTif);
            this.groupBox2.Controls.Add(this.radioPDF);
            this.groupBox2.Controls.Add(this.btnMakeMultiPageFile);
            this.groupBox2.Controls.Add(this.checkMultiPage);
            this.groupBox2.Controls.Add(this.checkBoxBarcode);
            this.groupBox2.Controls.Add(this.btnChangeFilePath);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textFilePath);
            this.groupBox2.Controls.Add(this.cbBoxFileType);
            this.groupBox2.Controls.Add(this.Shot);
            this.groupBox2.Location = new System.Drawing.Point(575, 145);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(250, 121);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "图像采集";
            // 
            // radioTif
            // 
            this.radioTif.AutoSize = true;
            this.radioTif.Location = new System.Drawing.Point(174, 53);
            this.radioTif.Name = "radioTif";
            this.radioTif.Size = new System.Drawing.Size(41, 16);
            this.radioTif.TabIndex = 42;
            this.radioTif.TabStop = true;
            this.radioTif.Text = "tif";
            this.radioTif.UseVisualStyleBackColor = true;
            // 
            // radioPDF
            // 
            this.radioPDF.AutoSize = true;
            this.radioPDF.Location = new System.Drawing.Point(127, 53);
            this.radioPDF.Name = "radioPDF";
            this.radioPDF.Size = new System.Drawing.Size(41, 16);
            this.radioPDF.TabIndex = 41;
            this.radioPDF.TabStop = true;
            this.radioPDF.Text = "pdf";
            this.radioPDF.UseVisualStyleBackColor = true;
            // 
            // btnMakeMultiPageFile
            // 
            this.btnMakeMultiPageFile.Location = new System.Drawing.Point(7, 50);
            this.btnMakeMultiPageFile.Name = "btnMakeMultiPageFile";
            this.btnMakeMultiPageFile.Size = new System.Drawing.Size(114, 23);
            this.btnMakeMultiPageFile.TabIndex = 40;
            this.btnMakeMultiPageFile.Text = "生成多页文档";
            this.btnMakeMultiPageFile.UseVisualStyleBackColor = true;
            this.btnMakeMultiPageFile.Click += new System.EventHandler(this.btnMakeMultiPageFile_Click);
            // 
            // checkMultiPage
            // 
            this.checkMultiPage.AutoSize = true;
            this.checkMultiPage.Location = new System.Drawing.Point(190, 24);
            this.checkMultiPage.Name = "checkMultiPage";
            this.checkMultiPage.Size = new System.Drawing.Size(48, 16);
            this.checkMultiPage.TabIndex = 39;
            this.checkMultiPage.Text = "多页";
            this.checkMultiPage.UseVisualStyleBackColor = true;
            // 
            // checkBoxBarcode
            // 
            this.checkBoxBarcode.AutoSize = true;
            this.checkBoxBarcode.Location = new System.Drawing.Point(140, 24);
            this.checkBoxBarcode.Name = "checkBoxBarcode";
            this.checkBoxBarcode.Size = new System.Drawing.Size(48, 16);
            this.checkBoxBarcode.TabIndex = 38;
            this.checkBoxBarcode.Text = "条码";
            this.checkBoxBarcode.UseVisualStyleBackColor = true;
            // 
            // btnChangeFilePath
            // 
            this.btnChangeFilePath.Location = new System.Drawing.Point(218, 92);
            this.btnChangeFilePath.Name = "btnChangeFilePath";
            this.btnChangeFilePath.Size = new System.Drawing.Size(24, 23);
            this.btnChangeFilePath.TabIndex = 31;
            this.btnChangeFilePath.Text = "改";
            this.btnChangeFilePath.UseVisualStyleBackColor = true;
            this.btnChangeFilePath.Click += new System.EventHandler(this.btnChangeFilePath_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 30;
            this.label10.Text = "文件保存路径";
            // 
            // textFilePath
            // 
            this.textFilePath.Location = new System.Drawing.Point(11, 92);
            this.textFilePath.Name = "textFilePath";
            this.textFilePath.Size = new System.Drawing.Size(201, 21);
            this.textFilePath.TabIndex = 29;
            this.textFilePath.Text = "D:\\capture_images\\";
            // 
            // cbBoxFileType
            // 
            this.cbBoxFileType.FormattingEnabled = true;
            this.cbBoxFileType.Items.AddRange(new object[] {
            "jpg",
            "bmp",
            "png",
            "tif"});
            this.cbBoxFileType.Location = new System.Drawing.Point(87, 22);
            this.cbBoxFileType.Name = "cbBoxFileType";
            this.cbBoxFileType.Size = new System.Drawing.Size(44, 20);
            this.cbBoxFileType.TabIndex = 28;
            this.cbBoxFileType.Text = "jpg";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.comboBoxRes);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.comboColor);
            this.groupBox3.Controls.Add(this.BtnDPI);
            this.groupBox3.Controls.Add(this.textBoxDPI);
            this.groupBox3.Controls.Add(this.labelXDPI);
            this.groupBox3.Controls.Add(this.trackBarQuality);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(575, 272);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(250, 117);
            this.groupBox3.TabIndex = 45;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "图像质量";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnStopVideo);
            this.groupBox4.Controls.Add(this.textVideoName);
            this.groupBox4.Controls.Add(this.btnStartVideo);
            this.groupBox4.Controls.Add(this.btnBase64);
            this.groupBox4.Controls.Add(this.radioBase64FromFile);
            this.groupBox4.Controls.Add(this.radioBase64FromMem);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.comboRotation);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.comboCutType);
            this.groupBox4.Controls.Add(this.comboWaterMark);
            this.groupBox4.Controls.Add(this.comboMergeType);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new System.Drawing.Point(575, 395);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(250, 162);
            this.groupBox4.TabIndex = 46;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "高级功能";
            // 
            // btnBase64
            // 
            this.btnBase64.Location = new System.Drawing.Point(6, 72);
            this.btnBase64.Name = "btnBase64";
            this.btnBase64.Size = new System.Drawing.Size(75, 23);
            this.btnBase64.TabIndex = 46;
            this.btnBase64.Text = "Base64编码";
            this.btnBase64.UseVisualStyleBackColor = true;
            this.btnBase64.Click += new System.EventHandler(this.BtnBase64_Click);
            // 
            // radioBase64FromFile
            // 
            this.radioBase64FromFile.AutoSize = true;
            this.radioBase64FromFile.Location = new System.Drawing.Point(165, 75);
            this.radioBase64FromFile.Name = "radioBase64FromFile";
            this.radioBase64FromFile.Size = new System.Drawing.Size(59, 16);
            this.radioBase64FromFile.TabIndex = 45;
            this.radioBase64FromFile.TabStop = true;
            this.radioBase64FromFile.Text = "从文件";
            this.radioBase64FromFile.UseVisualStyleBackColor = true;
            // 
            // radioBase64FromMem
            // 
            this.radioBase64FromMem.AutoSize = true;
            this.radioBase64FromMem.Location = new System.Drawing.Point(87, 75);
            this.radioBase64FromMem.Name = "radioBase64FromMem";
            this.radioBase64FromMem.Size = new System.Drawing.Size(71, 16);
            this.radioBase64FromMem.TabIndex = 44;
            this.radioBase64FromMem.TabStop = true;
            this.radioBase64FromMem.Text = "从视频流";
            this.radioBase64FromMem.UseVisualStyleBackColor = true;
            // 
            // btnStopVideo
            // 
            this.btnStopVideo.Location = new System.Drawing.Point(87, 101);
            this.btnStopVideo.Name = "btnStopVideo";
            this.btnStopVideo.Size = new System.Drawing.Size(75, 23);
            this.btnStopVideo.TabIndex = 49;
            this.btnStopVideo.Text = "停止录制";
            this.btnStopVideo.UseVisualStyleBackColor = true;
            this.btnStopVideo.Click += new System.EventHandler(this.btnStopVideo_Click);
            // 
            // textVideoName
            // 
            this.textVideoName.Location = new System.Drawing.Point(6, 130);
            this.textVideoName.Name = "textVideoName";
            this.textVideoName.Size = new System.Drawing.Size(236, 21);
            this.textVideoName.TabIndex = 48;
            // 
            // btnStartVideo
            // 
            this.btnStartVideo.Location = new System.Drawing.Point(6, 101);
            this.btnStartVideo.Name = "btnStartVideo";
            this.btnStartVideo.Size = new System.Drawing.Size(75, 23);
            this.btnStartVideo.TabIndex = 47;
            this.btnStartVideo.Text = "录制视频";
            this.btnStartVideo.UseVisualStyleBackColor = true;
            this.btnStartVideo.Click += new System.EventHandler(this.btnStartVideo_Click);
            // 
            // CaptureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 689);
            this.Controls.Add(this.USBVideo);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.LabelMsg);
            this.Name = "CaptureForm";
            this.Text = "CaptureForm";
            this.Load += new System.EventHandler(this.CaptureForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CaptureForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarExposure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.USBVideo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// The slider range is set before its value, so 80 falls inside 1..100. Only a device count
        /// of 1 or 2 adds entries to the camera list. Setting comCameraType.SelectedIndex here
        /// already runs comCameraType_SelectedIndexChanged, so the resolution list is filled a
        /// second time below for device 0.
        /// </summary>
        private void CaptureForm_Load(object sender, System.EventArgs e)
        {
			
			oFDModuleOFD.InitialDirectory = textFilePath.Text.Trim();
			LabelMsg.Text = "";
			//设置图像质量滑动条的上下限
				trackBarQuality.SetRange( 1,100);
				trackBarQuality.Value = 80;
				//枚举设备，
			int icount;
			icount=USBVideo.GetDeviceCount();
			string strTemp;
			
			if (icount == 1)
			{
				comCameraType.Items.Add("文档镜头");
				comCameraType.SelectedIndex=0;				
			} 
			if (icount == 2)
			{
					comCameraType.Items.Add("文档镜头");
				comCameraType.Items.Add("人像镜头");
				comCameraType.SelectedIndex=0;					
			}
			if (icount>0 )
			{
				//调整曝光度设置范围
				trackBarExposure.SetRange( -6,-1);	
				//枚举分辨率，加入分辨率信息
				int iCount = USBVideo.GetResolutionCount(0);
				comboBoxRes.Items.Clear();
				for (int i = 0; i < iCount; i++)
				{
					// Each entry has the form width*height, for example 1920*1080. Its position in
					// the list is the resolution index that comboBoxRes_SelectedIndexChanged
					// passes back to the control.
					strTemp = string.Format("{0}*{1}",USBVideo.GetResolutionWidth(0,i),USBVideo.GetResolutionHeight(0,i));
					comboBoxRes.Items.Add(strTemp);
				}
				comboBoxRes.SelectedIndex = 0;
			}
			//设置默认彩色图像
			comboColor.SelectedIndex = 0;
			comboCutType.SelectedIndex = 0;
			comboRotation.SelectedIndex = 0;
        }
			
        private void BtnOpen_Click(object sender, System.EventArgs e)
        {
			// The camera list is disabled before the open attempt, whatever its result, so the
			// list and iDeviceSelected stay in step; BtnClose_Click enables it again.
			iDeviceSelected=comCameraType.SelectedIndex;	
			comCameraType.Enabled=false;
			if (USBVideo.OpenDevice(iDeviceSelected)==0)			
			{
				// New messages are put in front of the old text, so the newest line is on top.
				LabelMsg.Text="启动设备成功\n"+LabelMsg.Text;
				//打开后设置分辨率列表中选择的分辨率
				comboBoxRes_SelectedIndexChanged(sender, e);
			}
			else
			{
				LabelMsg.Text="启动设备失败\n"+LabelMsg.Text;

			}
			

        }


        private void BtnClose_Click(object sender, System.EventArgs e)
        {
			comCameraType.Enabled = true;
			if (USBVideo.CloseDeviceEx()==0)			
			{
				LabelMsg.Text = "关闭设备成功\n"+LabelMsg.Text;
			}
			else
			{
				LabelMsg.Text = "关闭设备失败\n"+LabelMsg.Text;
			}
        }

        private void Shot_Click(object sender, System.EventArgs e)
        {
			
			szfilePath=textFilePath.Text.Trim();		//保存文件路径		
			string strFileName;			//文件名
			// The folder text is joined directly to the name, so it must end in a backslash.
			// Example: "D:\capture_images\", count 3 and type jpg give "D:\capture_images\3.jpg".
			strFileName = szfilePath+iImgCount.ToString()+"."+ cbBoxFileType.SelectedItem.ToString().Trim();		//采集到当前目录下

			//设置条码识别设置
			int iCheck=0;
			int iGetBarcode = checkBoxBarcode.Checked ? 1: 0;
			// The barcode flag and the watermark are set before GrabToFile so they apply to this
			// grab.
			iCheck= USBVideo.SetDeviceBarcode(iDeviceSelected, iGetBarcode);
			if (iCheck==0)
			{
				LabelMsg.Text = "条码识别设置成功\n" + LabelMsg.Text;
			}
			else
			{
				LabelMsg.Text = "条码识别设置失败\n" + LabelMsg.Text;
			}
			//添加水印
			AddWaterMark();
			//图像采集
            USBVideo.GrabToFile(strFileName);
			//判断是否需要条码信息
			int iBarcodeCount;
			string strBarcodeTip = "";
			if (checkBoxBarcode.Checked)
			{
				// Barcode results are read only after the grab, from the control's last result.
				iBarcodeCount = USBVideo.GetBarcodeCount();
				for (int i = 0;i < iBarcodeCount;i++)
				{
					strBarcodeTip+= string.Format("Barcode Type:{0}\nBarcode Content:{1}\n",USBVideo.GetBarcodeTypeName(i),USBVideo.GetBarcodeContent(i));
				}
				//有条码，弹出提示框
				if (iBarcodeCount > 0)
				{
					System.Windows.Forms.MessageBox.Show(strBarcodeTip,"条码内容");
				}
			}
			//判断是否多页文件
			if (checkMultiPage.Checked)
			{
                // When the multi-page box is checked, the just-written file name is passed with
                // mode 0; btnMakeMultiPageFile_Click uses mode 2.
                USBVideo.ImagesToMultiPageFile(strFileName, 0);
			}
			//加入图像列表框和图像数量
			iImgCount++;
			// This replaces the whole message text rather than prepending to it, so the barcode
			// messages above are cleared.
			LabelMsg.Text = "当前已拍照"+iImgCount.ToString()+"张";
			// Keeps the two newest file names for merging. After the first shot strMerge1 is still
			// null, so merging waits for the second.
			strMerge1 = strMerge2;
			strMerge2 = strFileName;
			fileArrayList.Add(strFileName);

        }

        private void CaptureForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
			// The device is closed before the control is disposed.
			USBVideo.CloseDeviceEx();
            USBVideo.Dispose();
        }

        private void BtnProperty_Click(object sender, System.EventArgs e)
        {
			if (USBVideo.ShowDevicePages(iDeviceSelected)==0)
			{
                LabelMsg.Text = "打开属性页成功";
			}
			else
			{
                LabelMsg.Text = "打开属性页失败";
			}
        }

        private void comboRotation_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			//设置旋转参数
			int iRotateIndex = comboRotation.SelectedIndex;
			// List index maps to degrees: 0 is none, 1 (left) is 270, 2 (right) is 90 and 3 (flip)
			// is 180. Any other index falls back to 0.
			int iRotate = 0;
			switch(iRotateIndex)
			{

				case 0:
					iRotate = 0;			//不旋转
					break;
				case 1:
					iRotate = 270;			//向左旋转
					break;
				case 2:
					iRotate = 90;			//向右旋转
					break;
				case 3:
					iRotate = 180;			//上下翻转
					break;
				default:
					iRotate = 0;			//不旋转
					break;			
			}
			if (USBVideo.SetDeviceRotate(iDeviceSelected,iRotate)==0)
			{
				LabelMsg.Text="设备旋转成功";
			}
			else
			{
				LabelMsg.Text="设备旋转失败";
			}
        }
		/// <summary>
		/// The list index is passed straight through as the cut type. An index of -1 matches no
		/// case, so nothing is sent.
		/// </summary>
		private void comboCutType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//切边设置
			switch(comboCutType.SelectedIndex)
			{
				case 0:
                    USBVideo.SetCutPageType(iDeviceSelected, 0);
					break;
				case 1:
                    USBVideo.SetCutPageType(iDeviceSelected, 1);
					break;
				case 2:
                    USBVideo.SetCutPageType(iDeviceSelected, 2);
					break;
			}
		}
		private void checkBoxAuto_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxAuto.Checked)
			{
				//自动曝光设置
                trackBarExposure.Enabled = false;
				// Passes 10, which lies outside the slider's -6..-1 range. Unchecking the box only
				// enables the slider again; no exposure is sent until the slider is moved.
				USBVideo.SetCameraExposure(iDeviceSelected,10);
			}
			else
			{
				trackBarExposure.Enabled = true;
			}
		}
		private void trackBarExposure_Scroll(object sender, System.EventArgs e)
		{

			int itrackBarExposure = trackBarExposure.Value;
			LabelMsg.Text = string.Format("当前曝光度是{0}",itrackBarExposure);
			USBVideo.SetCameraExposure(iDeviceSelected,itrackBarExposure);
		}
		private void comboMergeType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//合并最近两张图像
			if (iImgCount > 1)
			{
				int iMerge = comboMergeType.SelectedIndex;
                USBVideo.MergeImages(strMerge1, strMerge2, "D:\\TestMerge.jpg", iMerge);
			}
		}

		private void BtnBase64_Click(object sender, System.EventArgs e)
		{
			string strtemp="";
			// Exactly one source must be checked; otherwise the method returns without encoding
			// anything.
			if (radioBase64FromMem.Checked && !radioBase64FromFile.Checked)
			{
				strtemp=USBVideo.GetBase64String();
			}
			else if(!radioBase64FromMem.Checked && radioBase64FromFile.Checked)
			{
				oFDModuleOFD.ShowDialog();
				string strPath=oFDModuleOFD.FileName;
				strtemp=USBVideo.GetBase64FromFile(strPath);
			}
			else
			{
				return ;
			}
			// The string is shown in a modal ImageForm, which is disposed after it closes; an
			// empty result shows nothing.
			if (strtemp!="")
			{
				ImageForm pic = new ImageForm(strtemp);
				pic.ShowDialog();
				pic.Dispose();
			}
		}

		private void BtnVersion_Click(object sender, System.EventArgs e)
		{
			LabelMsg.Text="控件产品号:"+USBVideo.GetOcxVersion();

		}

		private void BtnDPI_Click(object sender, System.EventArgs e)
		{
			string strDPI=textBoxDPI.Text.Trim();
			int iResult=1;
			
			// Only plain digits pass, so "228" is accepted while "-5" or "22a" are rejected.
			// MaxLength 4 caps the value at 9999, so int.Parse cannot overflow.
			if(System.Text.RegularExpressions.Regex.IsMatch(strDPI,@"^\d+$"))  
			{
                iResult = USBVideo.SetGrabbedDPIEx(int.Parse(strDPI));
				if (iResult==0)
				{
					LabelMsg.Text="图像DPI设置成功 ";
				}
				else
				{
					LabelMsg.Text="图像DPI设置失败";
				}
			}
			else 
			{
				LabelMsg.Text="存在非法字符,请输入数字";
			}
		}

		private void comboColor_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//设置图像色彩类型;
			int iColorMode = comboColor.SelectedIndex;
			int iResult = 1;
			// Indexes 0–2 are passed as they are; any other index, such as -1, falls back to mode
			// 0 (color).
			switch(iColorMode)
			{
				case 0:			//彩色
                    iResult = USBVideo.SetColorMode(iColorMode);
					break;
				case 1:			//灰度
                    iResult = USBVideo.SetColorMode(iColorMode);
					break;
				case 2:			//黑白
                    iResult = USBVideo.SetColorMode(iColorMode);
					break;
				default:
                    iResult = USBVideo.SetColorMode(0);
					break;
			}
			if (iResult == 0)
			{
				LabelMsg.Text="图像色彩类型设置成功";
			}
			else
			{
				LabelMsg.Text="图像色彩类型设置失败";
			}
		}



		private void comCameraType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//当设备切换时，重新枚举分辨率
			int iDeviceSelected = comCameraType.SelectedIndex;
			//枚举分辨率，加入分辨率信息
			int iCount = USBVideo.GetResolutionCount(iDeviceSelected);
			comboBoxRes.Items.Clear();
			string strTemp;
			for (int i = 0; i < iCount; i++)
			{
				strTemp = string.Format("{0}*{1}",USBVideo.GetResolutionWidth(iDeviceSelected,i),USBVideo.GetResolutionHeight(iDeviceSelected,i));
				comboBoxRes.Items.Add(strTemp);
			}
			// Selecting the first resolution raises comboBoxRes_SelectedIndexChanged, which
			// applies it.
			comboBoxRes.SelectedIndex = 0;
		}

		private void trackBarQuality_Scroll(object sender, System.EventArgs e)
		{
			int iQuality = trackBarQuality.Value;
			LabelMsg.Text = string.Format("当前设置的图像质量是：{0}",iQuality);
			// The slider range is 1..100, as set in Load.
			USBVideo.SetJPGQuality(iQuality);

		}
		private void AddWaterMark()
		{
			//水印
			int iWaterMarkType = comboWaterMark.SelectedIndex;
			// A color dialog is created on every shot but shown only for text watermarks.
			ColorDialog watermarkClr = new ColorDialog();
			watermarkClr.AllowFullOpen = false;
			watermarkClr.ShowHelp = true;
			int iResult = 0;
			int color = 0;
			// Load never sets the watermark list, so its index stays -1 until the user picks an
			// item; -1 matches neither case and no watermark is added.
			switch(iWaterMarkType)
			{
				case 0:			//加入文字水印
				{
					if (watermarkClr.ShowDialog() == DialogResult.OK)
					{
						//文字颜色,蓝色*65536+绿色*256+红色
						color = (watermarkClr.Color.B*65536)+(watermarkClr.Color.G*256)+(watermarkClr.Color.R);
                        iResult = USBVideo.WaterMark("WATER_MARK—水印", 0, 0, 2, 96, color);	//加入文字水印，字体大小96
						// The return code is read as 0 for success, 1 for no open device, and
						// anything else as a parameter error.
						if (iResult==0)
							LabelMsg.Text="水印添加成功";
						else if (iResult==1)
							LabelMsg.Text="设备未打开";
						else
							LabelMsg.Text="参数错误";
					}
					break;
				}
				case 1:			//加入图片水印
				{
                    iResult = USBVideo.WaterMark("D:\\watermark.jpg", 1, 50, 3, 0, 0);
					if (iResult==0)
						LabelMsg.Text="水印添加成功";
					else if (iResult==1)
						LabelMsg.Text="设备未打开";
					else
						LabelMsg.Text="参数错误";
					break;
				}
			}
			watermarkClr.Dispose();
		}

		private void btnChangeFilePath_Click(object sender, System.EventArgs e)
		{
			fBDChangeFilePath.ShowDialog();
			// Only a non-empty selection replaces the save folder. It is stored with the trailing
			// backslash that the file names are joined to.
			if(fBDChangeFilePath.SelectedPath != "")
			{
				// Example: "E:\scans\" becomes "E:\scans" and then "E:\scans\" again, so the path
				// never ends in two backslashes.
				szfilePath = fBDChangeFilePath.SelectedPath.Trim().TrimEnd('\\') + "\\";
				textFilePath.Text = szfilePath;
				LabelMsg.Text = "更改保存目录为："+szfilePath;
			}
		}

		private void btnMakeMultiPageFile_Click(object sender, System.EventArgs e)
		{
			szfilePath=textFilePath.Text.Trim();		//保存文件路径		
			string strTemp="";
			// Exactly one of pdf or tif must be checked; otherwise the method returns without
			// writing anything.
			if(radioPDF.Checked && !radioTif.Checked)
			{
				strTemp = ".pdf";
			}
			else if (!radioPDF.Checked && radioTif.Checked)
			{
				strTemp = ".tif";
			}
			else
			{
				return ;
			}
			string strFileName;			//文件名
			// Example: with "D:\capture_images\" and pdf, the file is
			// "D:\capture_images\MultiPageTest.pdf".
			strFileName = szfilePath+"MultiPageTest"+ strTemp;		//生成到当前目录下
            USBVideo.ImagesToMultiPageFile(strFileName,2);
		}

		private void btnStartVideo_Click(object sender, System.EventArgs e)
		{
            // The text box content is passed as typed, with no trimming or check.
            USBVideo.StartRecordingVideo(textVideoName.Text);
		}

		private void btnStopVideo_Click(object sender, System.EventArgs e)
		{
            USBVideo.StopRecordingVideo();
		}

		private void comboBoxRes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Reads the width and height stored at the selected list position and applies them by
			// size. The device index comes from comCameraType.SelectedIndex, not from
			// iDeviceSelected.
			int iWidth = USBVideo.GetResolutionWidth(comCameraType.SelectedIndex,comboBoxRes.SelectedIndex);
			int iHeight = USBVideo.GetResolutionHeight(comCameraType.SelectedIndex,comboBoxRes.SelectedIndex);
            USBVideo.SetResolutionByWH(comCameraType.SelectedIndex, iWidth, iHeight);
		}
    }
}
