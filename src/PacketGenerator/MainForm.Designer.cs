using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PacketGenerator
{
	partial class MainForm
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows フォーム デザイナで生成されたコード
		
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox_Interface = new System.Windows.Forms.ComboBox();
			this.textBox_Filename = new System.Windows.Forms.TextBox();
			this.button_SelectFile = new System.Windows.Forms.Button();
			this.buttonStart = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.groupBox_RepeatCounter = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.numericUpDown_RepeatCounter = new System.Windows.Forms.NumericUpDown();
			this.radioButton_RepeatTypeSpecified = new System.Windows.Forms.RadioButton();
			this.radioButton_RepeatTypeEndless = new System.Windows.Forms.RadioButton();
			this.groupBox_RepeatGap = new System.Windows.Forms.GroupBox();
			this.comboBox_RepeatGapUnit = new System.Windows.Forms.ComboBox();
			this.numericUpDown_RepeatGap = new System.Windows.Forms.NumericUpDown();
			this.radioButton_RepeatGapSpecified = new System.Windows.Forms.RadioButton();
			this.radioButton_RepeatGapFollowPG = new System.Windows.Forms.RadioButton();
			this.radioButton_RepeatGapASAP = new System.Windows.Forms.RadioButton();
			this.groupBox_PacketGap = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBox_PacketGapUnit = new System.Windows.Forms.ComboBox();
			this.numericUpDown_PacketGapPps = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_PacketGap = new System.Windows.Forms.NumericUpDown();
			this.radioButton_PacketGapSpecifiedPps = new System.Windows.Forms.RadioButton();
			this.radioButton_PacketGapSpecified = new System.Windows.Forms.RadioButton();
			this.radioButton_PacketGapRealTime = new System.Windows.Forms.RadioButton();
			this.radioButton_PacketGapASAP = new System.Windows.Forms.RadioButton();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.groupBox_RepeatCounter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RepeatCounter)).BeginInit();
			this.groupBox_RepeatGap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RepeatGap)).BeginInit();
			this.groupBox_PacketGap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PacketGapPps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PacketGap)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "インタフェース：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(38, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "ファイル：";
			// 
			// comboBox_Interface
			// 
			this.comboBox_Interface.FormattingEnabled = true;
			this.comboBox_Interface.Location = new System.Drawing.Point(89, 15);
			this.comboBox_Interface.Name = "comboBox_Interface";
			this.comboBox_Interface.Size = new System.Drawing.Size(300, 20);
			this.comboBox_Interface.TabIndex = 1;
			this.comboBox_Interface.Text = "（出力インタフェースを指定してください）";
			// 
			// textBox_Filename
			// 
			this.textBox_Filename.Location = new System.Drawing.Point(89, 41);
			this.textBox_Filename.Name = "textBox_Filename";
			this.textBox_Filename.Size = new System.Drawing.Size(287, 19);
			this.textBox_Filename.TabIndex = 2;
			// 
			// button_SelectFile
			// 
			this.button_SelectFile.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_SelectFile.Location = new System.Drawing.Point(382, 41);
			this.button_SelectFile.Name = "button_SelectFile";
			this.button_SelectFile.Size = new System.Drawing.Size(26, 19);
			this.button_SelectFile.TabIndex = 3;
			this.button_SelectFile.Text = "...";
			this.button_SelectFile.UseVisualStyleBackColor = true;
			this.button_SelectFile.Click += new System.EventHandler(this.button_SelectFile_Click);
			// 
			// buttonStart
			// 
			this.buttonStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonStart.Location = new System.Drawing.Point(351, 469);
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.Size = new System.Drawing.Size(57, 19);
			this.buttonStart.TabIndex = 5;
			this.buttonStart.Text = "開始";
			this.buttonStart.UseVisualStyleBackColor = true;
			this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.Location = new System.Drawing.Point(273, 469);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(57, 19);
			this.buttonClose.TabIndex = 5;
			this.buttonClose.Text = "終了";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// groupBox_RepeatCounter
			// 
			this.groupBox_RepeatCounter.Controls.Add(this.label3);
			this.groupBox_RepeatCounter.Controls.Add(this.numericUpDown_RepeatCounter);
			this.groupBox_RepeatCounter.Controls.Add(this.radioButton_RepeatTypeSpecified);
			this.groupBox_RepeatCounter.Controls.Add(this.radioButton_RepeatTypeEndless);
			this.groupBox_RepeatCounter.Location = new System.Drawing.Point(14, 75);
			this.groupBox_RepeatCounter.Name = "groupBox_RepeatCounter";
			this.groupBox_RepeatCounter.Size = new System.Drawing.Size(375, 93);
			this.groupBox_RepeatCounter.TabIndex = 6;
			this.groupBox_RepeatCounter.TabStop = false;
			this.groupBox_RepeatCounter.Text = "くり返し回数：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(126, 57);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(17, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "回";
			// 
			// numericUpDown_RepeatCounter
			// 
			this.numericUpDown_RepeatCounter.Location = new System.Drawing.Point(59, 52);
			this.numericUpDown_RepeatCounter.Margin = new System.Windows.Forms.Padding(1);
			this.numericUpDown_RepeatCounter.Name = "numericUpDown_RepeatCounter";
			this.numericUpDown_RepeatCounter.Size = new System.Drawing.Size(66, 19);
			this.numericUpDown_RepeatCounter.TabIndex = 1;
			this.numericUpDown_RepeatCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// radioButton_RepeatTypeSpecified
			// 
			this.radioButton_RepeatTypeSpecified.AutoSize = true;
			this.radioButton_RepeatTypeSpecified.Location = new System.Drawing.Point(28, 34);
			this.radioButton_RepeatTypeSpecified.Margin = new System.Windows.Forms.Padding(1);
			this.radioButton_RepeatTypeSpecified.Name = "radioButton_RepeatTypeSpecified";
			this.radioButton_RepeatTypeSpecified.Size = new System.Drawing.Size(151, 16);
			this.radioButton_RepeatTypeSpecified.TabIndex = 0;
			this.radioButton_RepeatTypeSpecified.TabStop = true;
			this.radioButton_RepeatTypeSpecified.Text = "指定回数　（1～10000回）";
			this.radioButton_RepeatTypeSpecified.UseVisualStyleBackColor = true;
			this.radioButton_RepeatTypeSpecified.CheckedChanged += new System.EventHandler(this.radioButton_RepeatTypeSpecified_CheckedChanged);
			// 
			// radioButton_RepeatTypeEndless
			// 
			this.radioButton_RepeatTypeEndless.AutoSize = true;
			this.radioButton_RepeatTypeEndless.Location = new System.Drawing.Point(28, 16);
			this.radioButton_RepeatTypeEndless.Margin = new System.Windows.Forms.Padding(1);
			this.radioButton_RepeatTypeEndless.Name = "radioButton_RepeatTypeEndless";
			this.radioButton_RepeatTypeEndless.Size = new System.Drawing.Size(112, 16);
			this.radioButton_RepeatTypeEndless.TabIndex = 0;
			this.radioButton_RepeatTypeEndless.TabStop = true;
			this.radioButton_RepeatTypeEndless.Text = "無限　（エンドレス）";
			this.radioButton_RepeatTypeEndless.UseVisualStyleBackColor = true;
			this.radioButton_RepeatTypeEndless.CheckedChanged += new System.EventHandler(this.radioButton_RepeatTypeEndless_CheckedChanged);
			// 
			// groupBox_RepeatGap
			// 
			this.groupBox_RepeatGap.Controls.Add(this.comboBox_RepeatGapUnit);
			this.groupBox_RepeatGap.Controls.Add(this.numericUpDown_RepeatGap);
			this.groupBox_RepeatGap.Controls.Add(this.radioButton_RepeatGapSpecified);
			this.groupBox_RepeatGap.Controls.Add(this.radioButton_RepeatGapFollowPG);
			this.groupBox_RepeatGap.Controls.Add(this.radioButton_RepeatGapASAP);
			this.groupBox_RepeatGap.Location = new System.Drawing.Point(14, 174);
			this.groupBox_RepeatGap.Name = "groupBox_RepeatGap";
			this.groupBox_RepeatGap.Size = new System.Drawing.Size(375, 105);
			this.groupBox_RepeatGap.TabIndex = 6;
			this.groupBox_RepeatGap.TabStop = false;
			this.groupBox_RepeatGap.Text = "くり返し間GAP：";
			// 
			// comboBox_RepeatGapUnit
			// 
			this.comboBox_RepeatGapUnit.FormattingEnabled = true;
			this.comboBox_RepeatGapUnit.Items.AddRange(new object[] {
            "秒",
            "ミリ秒"});
			this.comboBox_RepeatGapUnit.Location = new System.Drawing.Point(129, 51);
			this.comboBox_RepeatGapUnit.Name = "comboBox_RepeatGapUnit";
			this.comboBox_RepeatGapUnit.Size = new System.Drawing.Size(59, 20);
			this.comboBox_RepeatGapUnit.TabIndex = 2;
			this.comboBox_RepeatGapUnit.Text = "秒";
			this.comboBox_RepeatGapUnit.SelectedIndexChanged += new System.EventHandler(this.comboBox_RepeatGapUnit_SelectedIndexChanged);
			// 
			// numericUpDown_RepeatGap
			// 
			this.numericUpDown_RepeatGap.Location = new System.Drawing.Point(59, 52);
			this.numericUpDown_RepeatGap.Margin = new System.Windows.Forms.Padding(1);
			this.numericUpDown_RepeatGap.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
			this.numericUpDown_RepeatGap.Name = "numericUpDown_RepeatGap";
			this.numericUpDown_RepeatGap.Size = new System.Drawing.Size(66, 19);
			this.numericUpDown_RepeatGap.TabIndex = 1;
			this.numericUpDown_RepeatGap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// radioButton_RepeatGapSpecified
			// 
			this.radioButton_RepeatGapSpecified.AutoSize = true;
			this.radioButton_RepeatGapSpecified.Location = new System.Drawing.Point(28, 34);
			this.radioButton_RepeatGapSpecified.Margin = new System.Windows.Forms.Padding(1);
			this.radioButton_RepeatGapSpecified.Name = "radioButton_RepeatGapSpecified";
			this.radioButton_RepeatGapSpecified.Size = new System.Drawing.Size(145, 16);
			this.radioButton_RepeatGapSpecified.TabIndex = 0;
			this.radioButton_RepeatGapSpecified.TabStop = true;
			this.radioButton_RepeatGapSpecified.Text = "指定間隔　（0～3600秒）";
			this.radioButton_RepeatGapSpecified.UseVisualStyleBackColor = true;
			this.radioButton_RepeatGapSpecified.CheckedChanged += new System.EventHandler(this.radioButton_RepeatGapSpecified_CheckedChanged);
			// 
			// radioButton_RepeatGapFollowPG
			// 
			this.radioButton_RepeatGapFollowPG.AutoSize = true;
			this.radioButton_RepeatGapFollowPG.Location = new System.Drawing.Point(28, 73);
			this.radioButton_RepeatGapFollowPG.Margin = new System.Windows.Forms.Padding(1);
			this.radioButton_RepeatGapFollowPG.Name = "radioButton_RepeatGapFollowPG";
			this.radioButton_RepeatGapFollowPG.Size = new System.Drawing.Size(126, 16);
			this.radioButton_RepeatGapFollowPG.TabIndex = 0;
			this.radioButton_RepeatGapFollowPG.TabStop = true;
			this.radioButton_RepeatGapFollowPG.Text = "Packet間GAPに準拠";
			this.radioButton_RepeatGapFollowPG.UseVisualStyleBackColor = true;
			this.radioButton_RepeatGapFollowPG.CheckedChanged += new System.EventHandler(this.radioButton_RepeatGapFollowPG_CheckedChanged);
			// 
			// radioButton_RepeatGapASAP
			// 
			this.radioButton_RepeatGapASAP.AutoSize = true;
			this.radioButton_RepeatGapASAP.Location = new System.Drawing.Point(28, 16);
			this.radioButton_RepeatGapASAP.Margin = new System.Windows.Forms.Padding(1);
			this.radioButton_RepeatGapASAP.Name = "radioButton_RepeatGapASAP";
			this.radioButton_RepeatGapASAP.Size = new System.Drawing.Size(97, 16);
			this.radioButton_RepeatGapASAP.TabIndex = 0;
			this.radioButton_RepeatGapASAP.TabStop = true;
			this.radioButton_RepeatGapASAP.Text = "全力　（ASAP）";
			this.radioButton_RepeatGapASAP.UseVisualStyleBackColor = true;
			this.radioButton_RepeatGapASAP.CheckedChanged += new System.EventHandler(this.radioButton_RepeatGapASAP_CheckedChanged);
			// 
			// groupBox_PacketGap
			// 
			this.groupBox_PacketGap.Controls.Add(this.label4);
			this.groupBox_PacketGap.Controls.Add(this.comboBox_PacketGapUnit);
			this.groupBox_PacketGap.Controls.Add(this.numericUpDown_PacketGapPps);
			this.groupBox_PacketGap.Controls.Add(this.numericUpDown_PacketGap);
			this.groupBox_PacketGap.Controls.Add(this.radioButton_PacketGapSpecifiedPps);
			this.groupBox_PacketGap.Controls.Add(this.radioButton_PacketGapSpecified);
			this.groupBox_PacketGap.Controls.Add(this.radioButton_PacketGapRealTime);
			this.groupBox_PacketGap.Controls.Add(this.radioButton_PacketGapASAP);
			this.groupBox_PacketGap.Location = new System.Drawing.Point(14, 285);
			this.groupBox_PacketGap.Name = "groupBox_PacketGap";
			this.groupBox_PacketGap.Size = new System.Drawing.Size(375, 153);
			this.groupBox_PacketGap.TabIndex = 6;
			this.groupBox_PacketGap.TabStop = false;
			this.groupBox_PacketGap.Text = "Packet間GAP：";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(165, 116);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(23, 12);
			this.label4.TabIndex = 2;
			this.label4.Text = "pps";
			// 
			// comboBox_PacketGapUnit
			// 
			this.comboBox_PacketGapUnit.FormattingEnabled = true;
			this.comboBox_PacketGapUnit.Items.AddRange(new object[] {
            "秒",
            "ミリ秒",
            "マイクロ秒"});
			this.comboBox_PacketGapUnit.Location = new System.Drawing.Point(129, 69);
			this.comboBox_PacketGapUnit.Name = "comboBox_PacketGapUnit";
			this.comboBox_PacketGapUnit.Size = new System.Drawing.Size(78, 20);
			this.comboBox_PacketGapUnit.TabIndex = 2;
			this.comboBox_PacketGapUnit.Text = "秒";
			this.comboBox_PacketGapUnit.SelectedIndexChanged += new System.EventHandler(this.comboBox_PacketGapUnit_SelectedIndexChanged);
			// 
			// numericUpDown_PacketGapPps
			// 
			this.numericUpDown_PacketGapPps.Location = new System.Drawing.Point(59, 111);
			this.numericUpDown_PacketGapPps.Margin = new System.Windows.Forms.Padding(1);
			this.numericUpDown_PacketGapPps.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.numericUpDown_PacketGapPps.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_PacketGapPps.Name = "numericUpDown_PacketGapPps";
			this.numericUpDown_PacketGapPps.Size = new System.Drawing.Size(81, 19);
			this.numericUpDown_PacketGapPps.TabIndex = 1;
			this.numericUpDown_PacketGapPps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDown_PacketGapPps.ThousandsSeparator = true;
			this.numericUpDown_PacketGapPps.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// numericUpDown_PacketGap
			// 
			this.numericUpDown_PacketGap.Location = new System.Drawing.Point(59, 70);
			this.numericUpDown_PacketGap.Margin = new System.Windows.Forms.Padding(1);
			this.numericUpDown_PacketGap.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
			this.numericUpDown_PacketGap.Name = "numericUpDown_PacketGap";
			this.numericUpDown_PacketGap.Size = new System.Drawing.Size(66, 19);
			this.numericUpDown_PacketGap.TabIndex = 1;
			this.numericUpDown_PacketGap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// radioButton_PacketGapSpecifiedPps
			// 
			this.radioButton_PacketGapSpecifiedPps.AutoSize = true;
			this.radioButton_PacketGapSpecifiedPps.Location = new System.Drawing.Point(28, 93);
			this.radioButton_PacketGapSpecifiedPps.Margin = new System.Windows.Forms.Padding(1);
			this.radioButton_PacketGapSpecifiedPps.Name = "radioButton_PacketGapSpecifiedPps";
			this.radioButton_PacketGapSpecifiedPps.Size = new System.Drawing.Size(170, 16);
			this.radioButton_PacketGapSpecifiedPps.TabIndex = 0;
			this.radioButton_PacketGapSpecifiedPps.TabStop = true;
			this.radioButton_PacketGapSpecifiedPps.Text = "指定PPS　（0～1,000,000pps）";
			this.radioButton_PacketGapSpecifiedPps.UseVisualStyleBackColor = true;
			this.radioButton_PacketGapSpecifiedPps.CheckedChanged += new System.EventHandler(this.radioButton_PacketGapSpecifiedPps_CheckedChanged);
			// 
			// radioButton_PacketGapSpecified
			// 
			this.radioButton_PacketGapSpecified.AutoSize = true;
			this.radioButton_PacketGapSpecified.Location = new System.Drawing.Point(28, 52);
			this.radioButton_PacketGapSpecified.Margin = new System.Windows.Forms.Padding(1);
			this.radioButton_PacketGapSpecified.Name = "radioButton_PacketGapSpecified";
			this.radioButton_PacketGapSpecified.Size = new System.Drawing.Size(145, 16);
			this.radioButton_PacketGapSpecified.TabIndex = 0;
			this.radioButton_PacketGapSpecified.TabStop = true;
			this.radioButton_PacketGapSpecified.Text = "指定間隔　（0～1800秒）";
			this.radioButton_PacketGapSpecified.UseVisualStyleBackColor = true;
			this.radioButton_PacketGapSpecified.CheckedChanged += new System.EventHandler(this.radioButton_PacketGapSpecified_CheckedChanged);
			// 
			// radioButton_PacketGapRealTime
			// 
			this.radioButton_PacketGapRealTime.AutoSize = true;
			this.radioButton_PacketGapRealTime.Location = new System.Drawing.Point(28, 34);
			this.radioButton_PacketGapRealTime.Margin = new System.Windows.Forms.Padding(1);
			this.radioButton_PacketGapRealTime.Name = "radioButton_PacketGapRealTime";
			this.radioButton_PacketGapRealTime.Size = new System.Drawing.Size(191, 16);
			this.radioButton_PacketGapRealTime.TabIndex = 0;
			this.radioButton_PacketGapRealTime.TabStop = true;
			this.radioButton_PacketGapRealTime.Text = "Captureデータのタイムスタンプに従う";
			this.radioButton_PacketGapRealTime.UseVisualStyleBackColor = true;
			this.radioButton_PacketGapRealTime.CheckedChanged += new System.EventHandler(this.radioButton_PacketGapRealTime_CheckedChanged);
			// 
			// radioButton_PacketGapASAP
			// 
			this.radioButton_PacketGapASAP.AutoSize = true;
			this.radioButton_PacketGapASAP.Location = new System.Drawing.Point(28, 16);
			this.radioButton_PacketGapASAP.Margin = new System.Windows.Forms.Padding(1);
			this.radioButton_PacketGapASAP.Name = "radioButton_PacketGapASAP";
			this.radioButton_PacketGapASAP.Size = new System.Drawing.Size(97, 16);
			this.radioButton_PacketGapASAP.TabIndex = 0;
			this.radioButton_PacketGapASAP.TabStop = true;
			this.radioButton_PacketGapASAP.Text = "全力　（ASAP）";
			this.radioButton_PacketGapASAP.UseVisualStyleBackColor = true;
			this.radioButton_PacketGapASAP.CheckedChanged += new System.EventHandler(this.radioButton_PacketGapASAP_CheckedChanged);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.AddExtension = false;
			this.openFileDialog1.DefaultExt = "pcap";
			this.openFileDialog1.FileName = "openFileDialog1";
			this.openFileDialog1.Filter = "Pcapファイル(*.pcap;*.cap)|*.pcap;*.cap|すべてのファイル(*.*)|*.*";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(420, 500);
			this.Controls.Add(this.groupBox_RepeatGap);
			this.Controls.Add(this.groupBox_PacketGap);
			this.Controls.Add(this.groupBox_RepeatCounter);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonStart);
			this.Controls.Add(this.button_SelectFile);
			this.Controls.Add(this.textBox_Filename);
			this.Controls.Add(this.comboBox_Interface);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.groupBox_RepeatCounter.ResumeLayout(false);
			this.groupBox_RepeatCounter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RepeatCounter)).EndInit();
			this.groupBox_RepeatGap.ResumeLayout(false);
			this.groupBox_RepeatGap.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RepeatGap)).EndInit();
			this.groupBox_PacketGap.ResumeLayout(false);
			this.groupBox_PacketGap.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PacketGapPps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PacketGap)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		public static WinPcap.PcapNetIf[] List;
		public static ClassParameter Parameter;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBox_Interface;
		private System.Windows.Forms.TextBox textBox_Filename;
		private System.Windows.Forms.Button button_SelectFile;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.GroupBox groupBox_RepeatCounter;
		private System.Windows.Forms.RadioButton radioButton_RepeatTypeEndless;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numericUpDown_RepeatCounter;
		private System.Windows.Forms.RadioButton radioButton_RepeatTypeSpecified;
		private System.Windows.Forms.GroupBox groupBox_RepeatGap;
		private System.Windows.Forms.NumericUpDown numericUpDown_RepeatGap;
		private System.Windows.Forms.RadioButton radioButton_RepeatGapSpecified;
		private System.Windows.Forms.RadioButton radioButton_RepeatGapASAP;
		private System.Windows.Forms.ComboBox comboBox_RepeatGapUnit;
		private System.Windows.Forms.RadioButton radioButton_RepeatGapFollowPG;
		private System.Windows.Forms.GroupBox groupBox_PacketGap;
		private System.Windows.Forms.NumericUpDown numericUpDown_PacketGap;
		private System.Windows.Forms.RadioButton radioButton_PacketGapSpecified;
		private System.Windows.Forms.RadioButton radioButton_PacketGapASAP;
		private System.Windows.Forms.ComboBox comboBox_PacketGapUnit;
		private System.Windows.Forms.RadioButton radioButton_PacketGapSpecifiedPps;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.RadioButton radioButton_PacketGapRealTime;
		private System.Windows.Forms.NumericUpDown numericUpDown_PacketGapPps;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
	}
}
