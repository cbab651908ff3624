/*
 * Shows and edits the send settings in the shared static ClassParameter, which the constructor
 * receives. Load fills the interface list from WinPcap, and GetParameters copies the parameter
 * values into the controls. The radio-button and unit handlers enable the matching inputs and
 * adjust the numeric maxima. Start runs SetParameters to write the controls back into the
 * parameter, then opens GenForm modally. The static List and Parameter fields link these steps,
 * and with AutoStart the whole path runs from Load without user input.
 */
namespace PacketGenerator {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;

	public partial class MainForm : System.Windows.Forms.Form {
		#region コンストラクタ
		/// <summary>
		/// Parameter must be assigned here because MainForm_Load and GetParameters read it before
		/// any user action.
		/// </summary>
		public MainForm(ClassParameter ArgParam) {
			InitializeComponent();
			
			Parameter = ArgParam;
			this.Text = "PacketGenerator 2.0.08";
		}
		#endregion
		
		#region フォームロードイベント
		private void MainForm_Load(object sender, EventArgs e) {
			// GetIfList fills the static List by reference. Items are added in the same order, so
			// combo index ix matches List[ix].
			WinPcap.PcapNetIf.GetIfList( ref List );
			comboBox_Interface.Items.Clear();
			for ( int ix = 0; ix < List.Length; ix++ ) {
				comboBox_Interface.Items.Add( List[ix].Description );
			}
			// Raised before GetParameters because setting numericUpDown_RepeatCounter.Value above
			// the control's maximum throws. The NumericUpDown default maximum is 100, so a stored
			// count of 500 fits only after this line.
			numericUpDown_RepeatCounter.Maximum = 10000;
			GetParameters();
			radioButton_RepeatTypeSpecified.Text = "指定回数　（1～10000回）";
			
			// AutoStart sends with the loaded parameters straight away and then closes this form
			// without waiting for the user.
			if ( Parameter.AutoStart == true) {
				buttonStart_Click( sender, e );
				this.Close();
			}
		}
		#endregion
		
		#region フォーム各項目の属性値導出
		/// <summary>
		/// Replaces an interface given as a device name with its description so the combo shows it.
		/// A value that matches no List entry is shown as typed.
		/// </summary>
		private void GetParameters() {
			int ix;
			for ( ix = 0; ix < List.Length; ix++ ) {
				if ( List[ix].Name == Parameter.Interface ) {
					Parameter.Interface = List[ix].Description;
					break;
				}
			}
			
			comboBox_Interface.Text = Parameter.Interface;
			textBox_Filename.Text = Parameter.Filename;
			// A repeat count of 0 encodes endless repetition, which SetParameters writes back the
			// same way.
			if ( Parameter.RepeatCounter == 0 ) {
				radioButton_RepeatTypeEndless.Select();
			} else {
				radioButton_RepeatTypeSpecified.Select();
				numericUpDown_RepeatCounter.Value = Parameter.RepeatCounter;
			}
			
			switch ( Parameter.RepeatGapType ) {
			case ClassParameter.GapType.Asap:
				radioButton_RepeatGapASAP.Select();
				break;
			case ClassParameter.GapType.SpecifiedGap:
				radioButton_RepeatGapSpecified.Select();
				// RepeatGapValue is in milliseconds. Whole seconds are shown in seconds, so 5000
				// shows as 5 s and 1500 as 1500 ms.
				if( Parameter.RepeatGapValue % 1000 == 0 ) {
					// The maximum is set before the value. A value above the control's current
					// maximum would make NumericUpDown throw.
					numericUpDown_RepeatGap.Maximum = 3600;
					numericUpDown_RepeatGap.Value = Parameter.RepeatGapValue / 1000;
					// Selecting the item fires comboBox_RepeatGapUnit_SelectedIndexChanged, which
					// sets the maximum to 3600 again.
					comboBox_RepeatGapUnit.SelectedItem = "秒";
				} else {
					// The command line takes up to 3600 s in milliseconds, so a larger value raises
					// the maximum of 10000 to fit, after the unit's own handler has set it.
					comboBox_RepeatGapUnit.SelectedItem = "ミリ秒";
					numericUpDown_RepeatGap.Maximum = Math.Max( 10000, Parameter.RepeatGapValue );
					numericUpDown_RepeatGap.Value = Parameter.RepeatGapValue;
				}
				break;
			case ClassParameter.GapType.FollowPG:
				radioButton_RepeatGapFollowPG.Select();
				break;
			default:
				this.Close();
				break;
			}
			
			switch ( Parameter.PacketGapType ) {
			case ClassParameter.GapType.Asap:
				radioButton_PacketGapASAP.Select();
				break;
			case ClassParameter.GapType.RealTime:
				radioButton_PacketGapRealTime.Select();
				break;
			case ClassParameter.GapType.SpecifiedGap:
				radioButton_PacketGapSpecified.Select();
				// PacketGapValue is in microseconds and is shown in the largest unit that divides
				// it evenly. For example, 2000000 shows as 2 s, 2500000 as 2500 ms and 1500 as
				// 1500 µs.
				if( Parameter.PacketGapValue % 1000000 == 0 ) {
					numericUpDown_PacketGap.Maximum = 1800;
					numericUpDown_PacketGap.Value = Parameter.PacketGapValue / 1000000;
					comboBox_PacketGapUnit.SelectedItem = "秒";
				} else if ( Parameter.PacketGapValue % 1000 == 0 ){
					comboBox_PacketGapUnit.SelectedItem = "ミリ秒";
					numericUpDown_PacketGap.Maximum = Math.Max( 10000, Parameter.PacketGapValue / 1000 );
					numericUpDown_PacketGap.Value = Parameter.PacketGapValue / 1000;
				} else {
					comboBox_PacketGapUnit.SelectedItem = "マイクロ秒";
					numericUpDown_PacketGap.Maximum = Math.Max( 10000, Parameter.PacketGapValue );
					numericUpDown_PacketGap.Value = Parameter.PacketGapValue;
				}
				break;
			case ClassParameter.GapType.SpecifiedPPS:
				radioButton_PacketGapSpecifiedPps.Select();
				// The designer limits this control to 1 to 1000000, so the stored rate must lie in
				// that range.
				numericUpDown_PacketGapPps.Value = Parameter.PacketPpsValue;
				break;
			default:
				this.Close();
				break;
			}
		}
		#endregion
		
		#region くり返し回数の操作
		/// <summary>
		/// Each repeat-count mode enables only the inputs it uses, and the same pattern holds for
		/// the other radio handlers.
		/// </summary>
		private void radioButton_RepeatTypeEndless_CheckedChanged(object sender, EventArgs e) {
			numericUpDown_RepeatCounter.Enabled = false;
		}
		
		private void radioButton_RepeatTypeSpecified_CheckedChanged(object sender, EventArgs e) {
			numericUpDown_RepeatCounter.Enabled = true;
		}
		#endregion
		
		#region くり返し間GAPの操作
		private void radioButton_RepeatGapASAP_CheckedChanged(object sender, EventArgs e) {
			numericUpDown_RepeatGap.Enabled = false;
			comboBox_RepeatGapUnit.Enabled = false;
		}
		
		private void radioButton_RepeatGapSpecified_CheckedChanged(object sender, EventArgs e) {
			numericUpDown_RepeatGap.Enabled = true;
			comboBox_RepeatGapUnit.Enabled = true;
		}
		
		private void radioButton_RepeatGapFollowPG_CheckedChanged(object sender, EventArgs e) {
			numericUpDown_RepeatGap.Enabled = false;
			comboBox_RepeatGapUnit.Enabled = false;
		}
		
		/// <summary>
		/// Setting Maximum below the current Value makes NumericUpDown clamp Value, so switching
		/// from 5000 ms to seconds leaves 3600.
		/// </summary>
		private void comboBox_RepeatGapUnit_SelectedIndexChanged(object sender, System.EventArgs e) {
			if ( comboBox_RepeatGapUnit.SelectedItem.ToString() == "秒" ) {
				numericUpDown_RepeatGap.Maximum = 3600;
			} else {
				numericUpDown_RepeatGap.Maximum = 10000;
			}
		}
		#endregion
		
		#region Packet間GAPの操作
		/// <summary>
		/// The PPS spin box is enabled only in PPS mode, and the gap value and unit only in
		/// specified-gap mode.
		/// </summary>
		private void radioButton_PacketGapASAP_CheckedChanged(object sender, EventArgs e) {
			numericUpDown_PacketGap.Enabled = false;
			comboBox_PacketGapUnit.Enabled = false;
			numericUpDown_PacketGapPps.Enabled = false;
		}
		
		private void radioButton_PacketGapRealTime_CheckedChanged(object sender, System.EventArgs e) {
			numericUpDown_PacketGap.Enabled = false;
			comboBox_PacketGapUnit.Enabled = false;
			numericUpDown_PacketGapPps.Enabled = false;
		}
		
		private void radioButton_PacketGapSpecified_CheckedChanged(object sender, EventArgs e) {
			numericUpDown_PacketGap.Enabled = true;
			comboBox_PacketGapUnit.Enabled = true;
			numericUpDown_PacketGapPps.Enabled = false;
		}
		
		private void radioButton_PacketGapSpecifiedPps_CheckedChanged(object sender, EventArgs e) {
			numericUpDown_PacketGap.Enabled = false;
			comboBox_PacketGapUnit.Enabled = false;
			numericUpDown_PacketGapPps.Enabled = true;
		}
		
		private void comboBox_PacketGapUnit_SelectedIndexChanged(object sender, System.EventArgs e) {
			if ( comboBox_PacketGapUnit.SelectedItem.ToString() == "秒" ) {
				numericUpDown_PacketGap.Maximum = 1800;
			} else {
				numericUpDown_PacketGap.Maximum = 10000;
			}
		}
		#endregion
		
		#region 最下段のボタン操作
		// 終了ボタン
		private void buttonClose_Click(object sender, System.EventArgs e) {
			this.Close();
		}
		
		// 開始ボタン
		private void buttonStart_Click(object sender, EventArgs e) {
			// The controls are written back into Parameter first, so GenForm is built with the
			// values now on screen. If GenForm_PrepareLoad returns false, no dialog opens.
			SetParameters();
			GenForm form = new GenForm( Parameter );
			if ( form.GenForm_PrepareLoad() == true ) {
				// The main form is hidden from the taskbar while the modal send dialog runs, and
				// restored afterwards. The send dialog is shown only when GenForm_PrepareLoad
				// succeeds. With AutoStart the main window is still loading, and ShowInTaskbar,
				// which recreates its handle, is left alone (under Mono it hangs there).
				this.WindowState = FormWindowState.Minimized;
				if ( Parameter.AutoStart == false ) {
					this.ShowInTaskbar = false;
				}
				form.ShowDialog();
				if ( Parameter.AutoStart == false ) {
					this.ShowInTaskbar = true;
				}
				this.WindowState = FormWindowState.Normal;
			}
		}
		
		// Parameterの各項目に値を設定
		private void SetParameters() {
			// The combo text is stored, which holds a description after GetParameters has
			// converted a device name.
			Parameter.Interface = comboBox_Interface.Text;
			Parameter.Filename = textBox_Filename.Text;
			if ( radioButton_PacketGapASAP.Checked == true ) {
				Parameter.PacketGapType = ClassParameter.GapType.Asap;
			} else if ( radioButton_PacketGapRealTime.Checked == true ) {
				Parameter.PacketGapType = ClassParameter.GapType.RealTime;
			} else if ( radioButton_PacketGapSpecified.Checked == true ) {
				Parameter.PacketGapType = ClassParameter.GapType.SpecifiedGap;
				if ( comboBox_PacketGapUnit.SelectedItem.ToString() == "秒" ) {
					// Seconds are converted to microseconds, so 3 s gives 3000000.
					Parameter.PacketGapValue = (int)numericUpDown_PacketGap.Value * 1000000;
				} else if ( comboBox_PacketGapUnit.SelectedItem.ToString() == "ミリ秒" ) {
					Parameter.PacketGapValue = (int)numericUpDown_PacketGap.Value * 1000;
				} else if ( comboBox_PacketGapUnit.SelectedItem.ToString() == "マイクロ秒" ) {
					Parameter.PacketGapValue = (int)numericUpDown_PacketGap.Value;
				} else {
					this.Close();
				}
			} else if ( radioButton_PacketGapSpecifiedPps.Checked == true ) {
				Parameter.PacketGapType = ClassParameter.GapType.SpecifiedPPS;
				Parameter.PacketPpsValue = (int)numericUpDown_PacketGapPps.Value;
				// The rate becomes an interval in microseconds by integer division. For example,
				// 10 pps gives 100000 µs and 3 pps gives 333333 µs.
				Parameter.PacketGapValue = 1000000 / Parameter.PacketPpsValue;
			} else {
				this.Close();
			}
			
			// The packet gap is filled in before the repeat settings because the follow-packet-gap
			// branch below reads PacketGapType and PacketGapValue.
			if ( radioButton_RepeatTypeEndless.Checked == true ) {
				Parameter.RepeatCounter = 0;
			} else if ( radioButton_RepeatTypeSpecified.Checked == true ) {
				Parameter.RepeatCounter = (int)numericUpDown_RepeatCounter.Value;
			} else {
				this.Close();
			}
			
			if ( radioButton_RepeatGapASAP.Checked == true ) {
				Parameter.RepeatGapType = ClassParameter.GapType.Asap;
			} else if ( radioButton_RepeatGapFollowPG.Checked == true ) {
				// Follow-packet-gap mode derives the repeat gap from the packet gap in
				// microseconds. Below 1000 µs the derived value would truncate to 0 ms, so ASAP is
				// used instead. For example, a packet gap of 2500 µs gives a repeat gap of 2 ms.
				if ( Parameter.PacketGapType == ClassParameter.GapType.Asap || Parameter.PacketGapType == ClassParameter.GapType.RealTime || Parameter.PacketGapValue < 1000 ) {
					Parameter.RepeatGapType = ClassParameter.GapType.Asap;
				} else {
					Parameter.RepeatGapType = ClassParameter.GapType.SpecifiedGap;
					Parameter.RepeatGapValue = Parameter.PacketGapValue / 1000;
					if( Parameter.PacketGapValue == 0 ) {
						Parameter.PacketGapValue = 1;
					}
				}
			} else if ( radioButton_RepeatGapSpecified.Checked == true ) {
				Parameter.RepeatGapType = ClassParameter.GapType.SpecifiedGap;
				if ( comboBox_RepeatGapUnit.SelectedItem.ToString() == "秒" ) {
					// Repeat gaps are stored in milliseconds, so 5 s becomes 5000.
					Parameter.RepeatGapValue = (int)numericUpDown_RepeatGap.Value * 1000;
				} else {
					Parameter.RepeatGapValue = (int)numericUpDown_RepeatGap.Value;
				}
			} else {
				this.Close();
			}
		}
		#endregion

		#region ファイル選択ダイアログボタン
		/// <summary>
		/// The dialog opens at the current textbox path, and the textbox changes only when the user
		/// confirms with OK.
		/// </summary>
		private void button_SelectFile_Click(object sender, System.EventArgs e) {
			openFileDialog1.FileName = textBox_Filename.Text;
			if ( openFileDialog1.ShowDialog() == DialogResult.OK ) {
				textBox_Filename.Text = openFileDialog1.FileName;
			}
		}
		#endregion
	}
}
