namespace LepusConstellation
{
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using System;
    using Sgry.Azuki.WinForms;
    using System.Windows.Forms.DataVisualization.Charting;

	public partial class ConstellationMain
	{
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}

		/// <summary>
		/// The chart gets an empty "Series1" here. plot() clears chart1.Series and adds its own
		/// series, so this one only shows before the first plot. zoomBox starts at "20", which
		/// overrides the zoom field's default of 18 unless the box is cleared.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConstellationMain));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.logSaveButton = new System.Windows.Forms.Button();
            this.logOpenButton = new System.Windows.Forms.Button();
            this.azukiLogEdit = new Sgry.Azuki.WinForms.AzukiControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chartRangeButton = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.lngMinTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lngMaxTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.latMinTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.generateDotNetChartButton = new System.Windows.Forms.Button();
            this.latMaxTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.generateIntermediateDataButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.generateXlsxButton = new System.Windows.Forms.Button();
            this.intmDataProgressBar = new System.Windows.Forms.ProgressBar();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.uploadedUrlTextBox = new System.Windows.Forms.TextBox();
            this.generateHTMLbutton = new System.Windows.Forms.Button();
            this.opsDateTextBox = new System.Windows.Forms.TextBox();
            this.uploadHtmlButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cansatNameTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gMapConvCheckBox = new System.Windows.Forms.CheckBox();
            this.generateGmapButton = new System.Windows.Forms.Button();
            this.scale2CheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mapTypeComboBox = new System.Windows.Forms.ComboBox();
            this.zoomBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.bgWorkerGenerateData = new System.ComponentModel.BackgroundWorker();
            this.openLogDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveLogDialog = new System.Windows.Forms.SaveFileDialog();
            this.label12 = new System.Windows.Forms.Label();
            this.goalLngTextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.goalLatTextBox = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(1, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(687, 621);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.logSaveButton);
            this.tabPage1.Controls.Add(this.logOpenButton);
            this.tabPage1.Controls.Add(this.azukiLogEdit);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(679, 595);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "LogEdit";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // logSaveButton
            // 
            this.logSaveButton.Location = new System.Drawing.Point(88, 7);
            this.logSaveButton.Name = "logSaveButton";
            this.logSaveButton.Size = new System.Drawing.Size(75, 23);
            this.logSaveButton.TabIndex = 2;
            this.logSaveButton.Text = "Save";
            this.logSaveButton.UseVisualStyleBackColor = true;
            this.logSaveButton.Click += new System.EventHandler(this.logSaveButton_Click);
            // 
            // logOpenButton
            // 
            this.logOpenButton.Location = new System.Drawing.Point(7, 7);
            this.logOpenButton.Name = "logOpenButton";
            this.logOpenButton.Size = new System.Drawing.Size(75, 23);
            this.logOpenButton.TabIndex = 1;
            this.logOpenButton.Text = "Open";
            this.logOpenButton.UseVisualStyleBackColor = true;
            this.logOpenButton.Click += new System.EventHandler(this.logOpenButton_Click);
            // 
            // azukiLogEdit
            // 
            this.azukiLogEdit.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.azukiLogEdit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.azukiLogEdit.DrawingOption = Sgry.Azuki.DrawingOption.DrawsFullWidthSpace | Sgry.Azuki.DrawingOption.DrawsTab
                | Sgry.Azuki.DrawingOption.DrawsEol | Sgry.Azuki.DrawingOption.HighlightCurrentLine | Sgry.Azuki.DrawingOption.ShowsLineNumber
                | Sgry.Azuki.DrawingOption.ShowsDirtBar | Sgry.Azuki.DrawingOption.HighlightsMatchedBracket;
            this.azukiLogEdit.FirstVisibleLine = 0;
            this.azukiLogEdit.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            Sgry.Azuki.FontInfo fontInfo2 = new Sgry.Azuki.FontInfo();
            fontInfo2.Name = "MS UI Gothic";
            fontInfo2.Size = 9;
            fontInfo2.Style = System.Drawing.FontStyle.Regular;
            this.azukiLogEdit.FontInfo = fontInfo2;
            this.azukiLogEdit.ForeColor = System.Drawing.Color.Black;
            this.azukiLogEdit.Location = new System.Drawing.Point(3, 36);
            this.azukiLogEdit.Name = "azukiLogEdit";
            this.azukiLogEdit.ScrollPos = new System.Drawing.Point(0, 0);
            this.azukiLogEdit.Size = new System.Drawing.Size(670, 553);
            this.azukiLogEdit.TabIndex = 0;
            this.azukiLogEdit.ViewWidth = 500;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox4);
            this.tabPage6.Controls.Add(this.label5);
            this.tabPage6.Controls.Add(this.generateIntermediateDataButton);
            this.tabPage6.Controls.Add(this.groupBox3);
            this.tabPage6.Controls.Add(this.intmDataProgressBar);
            this.tabPage6.Controls.Add(this.groupBox2);
            this.tabPage6.Controls.Add(this.groupBox1);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(679, 595);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Generate Data";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Click += new System.EventHandler(this.tabPage6_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.goalLngTextBox);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.goalLatTextBox);
            this.groupBox4.Controls.Add(this.chartRangeButton);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.lngMinTextBox);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.lngMaxTextBox);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.latMinTextBox);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.generateDotNetChartButton);
            this.groupBox4.Controls.Add(this.latMaxTextBox);
            this.groupBox4.Location = new System.Drawing.Point(7, 228);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(327, 152);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = ".NET Chart";
            // 
            // chartRangeButton
            // 
            this.chartRangeButton.Location = new System.Drawing.Point(10, 101);
            this.chartRangeButton.Name = "chartRangeButton";
            this.chartRangeButton.Size = new System.Drawing.Size(81, 45);
            this.chartRangeButton.TabIndex = 16;
            this.chartRangeButton.Text = "Load\r\nChart Range";
            this.chartRangeButton.UseVisualStyleBackColor = true;
            this.chartRangeButton.Click += new System.EventHandler(this.chartRangeButton_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(151, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 14;
            this.label10.Text = "Lng Min:";
            // 
            // lngMinTextBox
            // 
            this.lngMinTextBox.Location = new System.Drawing.Point(205, 38);
            this.lngMinTextBox.Name = "lngMinTextBox";
            this.lngMinTextBox.Size = new System.Drawing.Size(76, 19);
            this.lngMinTextBox.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(151, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 12);
            this.label11.TabIndex = 12;
            this.label11.Text = "Lng Max:";
            // 
            // lngMaxTextBox
            // 
            this.lngMaxTextBox.Location = new System.Drawing.Point(205, 14);
            this.lngMaxTextBox.Name = "lngMaxTextBox";
            this.lngMaxTextBox.Size = new System.Drawing.Size(76, 19);
            this.lngMaxTextBox.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "Lat Min:";
            // 
            // latMinTextBox
            // 
            this.latMinTextBox.Location = new System.Drawing.Point(62, 38);
            this.latMinTextBox.Name = "latMinTextBox";
            this.latMinTextBox.Size = new System.Drawing.Size(76, 19);
            this.latMinTextBox.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "Lat Max:";
            // 
            // generateDotNetChartButton
            // 
            this.generateDotNetChartButton.Location = new System.Drawing.Point(97, 101);
            this.generateDotNetChartButton.Name = "generateDotNetChartButton";
            this.generateDotNetChartButton.Size = new System.Drawing.Size(224, 45);
            this.generateDotNetChartButton.TabIndex = 8;
            this.generateDotNetChartButton.Text = ".NET Chart";
            this.generateDotNetChartButton.UseVisualStyleBackColor = true;
            this.generateDotNetChartButton.Click += new System.EventHandler(this.dotNetChartGenerateButton_Click);
            // 
            // latMaxTextBox
            // 
            this.latMaxTextBox.Location = new System.Drawing.Point(62, 14);
            this.latMaxTextBox.Name = "latMaxTextBox";
            this.latMaxTextBox.Size = new System.Drawing.Size(76, 19);
            this.latMaxTextBox.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(15, 415);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(501, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "NOTICE: Before generating html/xlsx, push \"Generate Intermediate Data\" Button.";
            // 
            // generateIntermediateDataButton
            // 
            this.generateIntermediateDataButton.Location = new System.Drawing.Point(7, 11);
            this.generateIntermediateDataButton.Name = "generateIntermediateDataButton";
            this.generateIntermediateDataButton.Size = new System.Drawing.Size(173, 30);
            this.generateIntermediateDataButton.TabIndex = 11;
            this.generateIntermediateDataButton.Text = "Generate Indermediate Data";
            this.generateIntermediateDataButton.UseVisualStyleBackColor = true;
            this.generateIntermediateDataButton.Click += new System.EventHandler(this.generateIntermediateDataButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.generateXlsxButton);
            this.groupBox3.Location = new System.Drawing.Point(340, 273);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(330, 76);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Excel (xlsx Open XML Format)";
            // 
            // generateXlsxButton
            // 
            this.generateXlsxButton.Location = new System.Drawing.Point(6, 18);
            this.generateXlsxButton.Name = "generateXlsxButton";
            this.generateXlsxButton.Size = new System.Drawing.Size(313, 45);
            this.generateXlsxButton.TabIndex = 2;
            this.generateXlsxButton.Text = "Generate Control Log xlsx (without Graph)";
            this.generateXlsxButton.UseVisualStyleBackColor = true;
            this.generateXlsxButton.Click += new System.EventHandler(this.generateXlsxButton_Click);
            // 
            // intmDataProgressBar
            // 
            this.intmDataProgressBar.Location = new System.Drawing.Point(186, 11);
            this.intmDataProgressBar.Name = "intmDataProgressBar";
            this.intmDataProgressBar.Size = new System.Drawing.Size(484, 30);
            this.intmDataProgressBar.TabIndex = 9;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.uploadedUrlTextBox);
            this.groupBox2.Controls.Add(this.generateHTMLbutton);
            this.groupBox2.Controls.Add(this.opsDateTextBox);
            this.groupBox2.Controls.Add(this.uploadHtmlButton);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cansatNameTextBox);
            this.groupBox2.Location = new System.Drawing.Point(340, 54);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 213);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "HTML";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 166);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "Uploaded HTML URL:";
            // 
            // uploadedUrlTextBox
            // 
            this.uploadedUrlTextBox.Location = new System.Drawing.Point(5, 184);
            this.uploadedUrlTextBox.Name = "uploadedUrlTextBox";
            this.uploadedUrlTextBox.Size = new System.Drawing.Size(312, 19);
            this.uploadedUrlTextBox.TabIndex = 7;
            // 
            // generateHTMLbutton
            // 
            this.generateHTMLbutton.Location = new System.Drawing.Point(6, 75);
            this.generateHTMLbutton.Name = "generateHTMLbutton";
            this.generateHTMLbutton.Size = new System.Drawing.Size(313, 45);
            this.generateHTMLbutton.TabIndex = 1;
            this.generateHTMLbutton.Text = "Generate Control Log HTML";
            this.generateHTMLbutton.UseVisualStyleBackColor = true;
            this.generateHTMLbutton.Click += new System.EventHandler(this.generateHTMLbutton_Click);
            // 
            // opsDateTextBox
            // 
            this.opsDateTextBox.Location = new System.Drawing.Point(93, 43);
            this.opsDateTextBox.Name = "opsDateTextBox";
            this.opsDateTextBox.Size = new System.Drawing.Size(224, 19);
            this.opsDateTextBox.TabIndex = 6;
            // 
            // uploadHtmlButton
            // 
            this.uploadHtmlButton.Location = new System.Drawing.Point(6, 126);
            this.uploadHtmlButton.Name = "uploadHtmlButton";
            this.uploadHtmlButton.Size = new System.Drawing.Size(313, 32);
            this.uploadHtmlButton.TabIndex = 2;
            this.uploadHtmlButton.Text = "Upload HTML to DALTEVIO Server";
            this.uploadHtmlButton.UseVisualStyleBackColor = true;
            this.uploadHtmlButton.Click += new System.EventHandler(this.uploadHtmlButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "Ops Date: ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "CanSat Name: ";
            // 
            // cansatNameTextBox
            // 
            this.cansatNameTextBox.Location = new System.Drawing.Point(93, 18);
            this.cansatNameTextBox.Name = "cansatNameTextBox";
            this.cansatNameTextBox.Size = new System.Drawing.Size(224, 19);
            this.cansatNameTextBox.TabIndex = 4;
            this.cansatNameTextBox.Text = "Susume";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gMapConvCheckBox);
            this.groupBox1.Controls.Add(this.generateGmapButton);
            this.groupBox1.Controls.Add(this.scale2CheckBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.mapTypeComboBox);
            this.groupBox1.Controls.Add(this.zoomBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(7, 54);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(327, 168);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Google Static Maps";
            // 
            // gMapConvCheckBox
            // 
            this.gMapConvCheckBox.AutoSize = true;
            this.gMapConvCheckBox.Location = new System.Drawing.Point(10, 90);
            this.gMapConvCheckBox.Name = "gMapConvCheckBox";
            this.gMapConvCheckBox.Size = new System.Drawing.Size(241, 16);
            this.gMapConvCheckBox.TabIndex = 7;
            this.gMapConvCheckBox.Text = "Convert Coordinate for Google Maps Style";
            this.gMapConvCheckBox.UseVisualStyleBackColor = true;
            // 
            // generateGmapButton
            // 
            this.generateGmapButton.Location = new System.Drawing.Point(10, 112);
            this.generateGmapButton.Name = "generateGmapButton";
            this.generateGmapButton.Size = new System.Drawing.Size(311, 45);
            this.generateGmapButton.TabIndex = 0;
            this.generateGmapButton.Text = "Generate and Download Google Static Maps Image";
            this.generateGmapButton.UseVisualStyleBackColor = true;
            this.generateGmapButton.Click += new System.EventHandler(this.gMapButton_Click);
            // 
            // scale2CheckBox
            // 
            this.scale2CheckBox.AutoSize = true;
            this.scale2CheckBox.Checked = true;
            this.scale2CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scale2CheckBox.Location = new System.Drawing.Point(10, 68);
            this.scale2CheckBox.Name = "scale2CheckBox";
            this.scale2CheckBox.Size = new System.Drawing.Size(165, 16);
            this.scale2CheckBox.TabIndex = 6;
            this.scale2CheckBox.Text = "Scale = 2 (High Resolution)";
            this.scale2CheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Google Maps Zoom Level: ";
            // 
            // mapTypeComboBox
            // 
            this.mapTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mapTypeComboBox.FormattingEnabled = true;
            this.mapTypeComboBox.Items.AddRange(new object[] {
            "roadmap",
            "satellite",
            "hybrid",
            "terrain"});
            this.mapTypeComboBox.Location = new System.Drawing.Point(150, 40);
            this.mapTypeComboBox.Name = "mapTypeComboBox";
            this.mapTypeComboBox.Size = new System.Drawing.Size(100, 20);
            this.mapTypeComboBox.TabIndex = 5;
            // 
            // zoomBox
            // 
            this.zoomBox.Location = new System.Drawing.Point(150, 15);
            this.zoomBox.Name = "zoomBox";
            this.zoomBox.Size = new System.Drawing.Size(100, 19);
            this.zoomBox.TabIndex = 3;
            this.zoomBox.Text = "20";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "MapType:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.webBrowser1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(679, 595);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Google Static Maps";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(3, 3);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(673, 589);
            this.webBrowser1.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chart1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(679, 595);
            this.tabPage2.TabIndex = 6;
            this.tabPage2.Text = ".NET Chart";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.FromArgb(11, 11, 11);
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.BackColor = System.Drawing.Color.FromArgb(11, 11, 11);
            legend1.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(7, 3);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(661, 581);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label6);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(679, 595);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Settings";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(138, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "種子島後に実装します……";
            // 
            // bgWorkerGenerateData
            // 
            this.bgWorkerGenerateData.WorkerReportsProgress = true;
            this.bgWorkerGenerateData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerGenerateData_DoWork);
            this.bgWorkerGenerateData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorkerGenerateData_ProgressChanged);
            this.bgWorkerGenerateData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerGenerateData_RunWorkerCompleted);
            // 
            // openLogDialog
            // 
            this.openLogDialog.Filter = "Text File(*.txt)|*.txt|Log File(*.log)|*.log|All Files(*.*)|*.*";
            // 
            // saveLogDialog
            // 
            this.saveLogDialog.Filter = "Text File(*.txt)|*.txt|Log File(*.log)|*.log|All Files(*.*)|*.*";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(149, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 12);
            this.label12.TabIndex = 19;
            this.label12.Text = "GOAL lng:";
            // 
            // goalLngTextBox
            // 
            this.goalLngTextBox.Location = new System.Drawing.Point(205, 76);
            this.goalLngTextBox.Name = "goalLngTextBox";
            this.goalLngTextBox.Size = new System.Drawing.Size(76, 19);
            this.goalLngTextBox.TabIndex = 20;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 12);
            this.label13.TabIndex = 17;
            this.label13.Text = "GOAL lat:";
            // 
            // goalLatTextBox
            // 
            this.goalLatTextBox.Location = new System.Drawing.Point(62, 76);
            this.goalLatTextBox.Name = "goalLatTextBox";
            this.goalLatTextBox.Size = new System.Drawing.Size(76, 19);
            this.goalLatTextBox.TabIndex = 18;
            // 
            // ConstellationMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 620);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConstellationMain";
            this.Text = "Lepus Constellation";
            this.Load += new System.EventHandler(this.ConstellationMain_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);

		}
        private TabControl tabControl1;
        private TabPage tabPage1;
        private AzukiControl azukiLogEdit;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private Button generateGmapButton;
        private WebBrowser webBrowser1;
        private Label label2;
        private TextBox zoomBox;
        private Label label1;
        private CheckBox gMapConvCheckBox;
        private CheckBox scale2CheckBox;
        private ComboBox mapTypeComboBox;
        private Button uploadHtmlButton;
        private Button generateHTMLbutton;
        private Button generateXlsxButton;
        private TextBox opsDateTextBox;
        private Label label4;
        private TextBox cansatNameTextBox;
        private Label label3;
        private Button logSaveButton;
        private Button logOpenButton;
        private BackgroundWorker bgWorkerGenerateData;
        /// <summary>
        /// Its Maximum is set to the log's line count before each pass, so the line indexes the
        /// worker reports stay in range.
        /// </summary>
        private ProgressBar intmDataProgressBar;
        private TabPage tabPage6;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private Button generateIntermediateDataButton;
        private OpenFileDialog openLogDialog;
        private SaveFileDialog saveLogDialog;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox uploadedUrlTextBox;
        private Button generateDotNetChartButton;
        private TabPage tabPage2;
        private Chart chart1;
        private GroupBox groupBox4;
        private Label label10;
        private TextBox lngMinTextBox;
        private Label label11;
        private TextBox lngMaxTextBox;
        private Label label9;
        private TextBox latMinTextBox;
        private Label label8;
        private TextBox latMaxTextBox;
        private Button chartRangeButton;
        private Label label12;
        private TextBox goalLngTextBox;
        private Label label13;
        private TextBox goalLatTextBox;
    }
}
