using System;
using System.Windows.Forms;

namespace PacketGenerator
{
	partial class GenForm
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
			this.components = new System.ComponentModel.Container();
			this.textBox_Parameter = new System.Windows.Forms.TextBox();
			this.label_Progress = new System.Windows.Forms.Label();
			this.label_Status = new System.Windows.Forms.Label();
			this.buttonStop = new System.Windows.Forms.Button();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// textBox_Parameter
			// 
			this.textBox_Parameter.Location = new System.Drawing.Point(12, 12);
			this.textBox_Parameter.Multiline = true;
			this.textBox_Parameter.Name = "textBox_Parameter";
			this.textBox_Parameter.ReadOnly = true;
			this.textBox_Parameter.Size = new System.Drawing.Size(376, 90);
			this.textBox_Parameter.TabIndex = 0;
			this.textBox_Parameter.TabStop = false;
			// 
			// label_Progress
			// 
			this.label_Progress.Location = new System.Drawing.Point(12, 112);
			this.label_Progress.Name = "label_Progress";
			this.label_Progress.Size = new System.Drawing.Size(376, 30);
			this.label_Progress.TabIndex = 1;
			// 
			// label_Status
			// 
			this.label_Status.Location = new System.Drawing.Point(12, 146);
			this.label_Status.Name = "label_Status";
			this.label_Status.Size = new System.Drawing.Size(376, 30);
			this.label_Status.TabIndex = 2;
			this.label_Status.Text = "送信中...";
			// 
			// buttonStop
			// 
			this.buttonStop.Location = new System.Drawing.Point(331, 181);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(57, 19);
			this.buttonStop.TabIndex = 3;
			this.buttonStop.Text = "停止";
			this.buttonStop.UseVisualStyleBackColor = true;
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// GenForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 212);
			this.Controls.Add(this.buttonStop);
			this.Controls.Add(this.label_Status);
			this.Controls.Add(this.label_Progress);
			this.Controls.Add(this.textBox_Parameter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GenForm";
			this.Text = "PacketGenerator 送信";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GenForm_FormClosing);
			this.Shown += new System.EventHandler(this.GenForm_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		private System.Windows.Forms.TextBox textBox_Parameter;
		private System.Windows.Forms.Label label_Progress;
		private System.Windows.Forms.Label label_Status;
		private System.Windows.Forms.Button buttonStop;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.Timer timer1;
	}
}
