/*
 * Sends a loaded capture file on one interface, a set number of times, on a background worker and
 * shows the progress. The caller builds the form from parsed parameters and must call
 * GenForm_PrepareLoad before showing it; Shown then starts the worker and the progress timer. The
 * worker and the UI share Repeat, SentPackets and StopEvent. The stop button and window closing
 * set the event, and the completion handler releases the queue and closes the window when
 * auto-start or a pending close asks for it.
 */
namespace PacketGenerator {
	using System;
	using System.ComponentModel;
	using System.Threading;
	using System.Windows.Forms;
	using Error;

	public partial class GenForm : System.Windows.Forms.Form {
		private ClassParameter Parameter;
		private WinPcap.SendQueue Queue = new WinPcap.SendQueue();
		/// <summary>
		/// Manual reset and never reset here, so once stop is requested every later wait returns at
		/// once.
		/// </summary>
		private ManualResetEvent StopEvent = new ManualResetEvent( false );
		/// <summary>
		/// Set only after both file parsing and queue loading succeed; Shown refuses to send
		/// without it.
		/// </summary>
		private bool Loaded = false;
		private bool CloseRequested = false;
		/// <summary>
		/// Written by the worker thread and read by the timer on the UI thread.
		/// </summary>
		private int Repeat = 0;
		public int SentPackets = 0;
		
		#region コンストラクタ
		public GenForm(ClassParameter ArgParam) {
			InitializeComponent();
			
			Parameter = ArgParam;
			textBox_Parameter.Text = Parameter.ToString();
		}
		#endregion
		
		#region 送信準備（ファイル読込、インタフェースのオープン、送信キュー作成）
		/// <summary>
		/// Gap types other than SpecifiedGap and SpecifiedPPS pass -1, which keeps the capture's
		/// own timestamps. With -t 3pps the value is 333333, so packets are stamped 333333 µs
		/// apart.
		/// </summary>
		public bool GenForm_PrepareLoad() {
			// 指定間隔、指定PPSのときはパケットのタイムスタンプをPacketGapValue間隔に置き換える
			bool specified = ( Parameter.PacketGapType == ClassParameter.GapType.SpecifiedGap || Parameter.PacketGapType == ClassParameter.GapType.SpecifiedPPS );
			ErrId? err = Queue.PrepareLoad( Parameter.Filename );
			if ( err == null ) {
				err = Queue.Load( Parameter.Interface, specified ? Parameter.PacketGapValue : -1 );
			}
			if ( err != null ) {
				ShowError( err.Value );
				return false;
			}
			Loaded = true;
			return true;
		}
		
		private void ShowError(ErrId Id) {
			MessageBox.Show( "送信の準備ができません：" + Id.ToString() + "\r\n" + Queue.ErrorText, "PacketGenerator", MessageBoxButtons.OK, MessageBoxIcon.Error );
		}
		#endregion
		
		#region 送信（バックグラウンド）
		/// <summary>
		/// Covers a form shown without a successful GenForm_PrepareLoad: it reports the error and
		/// closes without starting the worker.
		/// </summary>
		private void GenForm_Shown(object sender, EventArgs e) {
			if ( Loaded == false ) {
				ShowError( ErrId.PrepareLoad_NotCompleted );
				this.Close();
				return;
			}
			backgroundWorker1.RunWorkerAsync();
			timer1.Start();
		}
		
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
			// Only Asap ignores timestamps; RealTime uses the capture's stamps and the specified
			// modes use the stamps rewritten by Load.
			bool sync = ( Parameter.PacketGapType != ClassParameter.GapType.Asap );
			// くり返し回数0は無限。停止は送信と送信の間、くり返し間GAPの待ちの間に受け付ける
			for ( int k = 1; Parameter.RepeatCounter == 0 || k <= Parameter.RepeatCounter; k++ ) {
				Repeat = k;
				if ( Queue.Transmit( sync ) == false ) {
					e.Result = Queue.ErrorText;
					return;
				}
				// Each completed transmit adds the whole packet count, so the total is always a
				// multiple of it.
				SentPackets += Queue.Packets.Length;
				// No wait follows the last round of a finite run. An endless run (RepeatCounter 0)
				// never matches k, so it waits after every round. Gap types other than
				// SpecifiedGap use 0, so WaitOne only checks for a stop.
				int gap = ( k != Parameter.RepeatCounter && Parameter.RepeatGapType == ClassParameter.GapType.SpecifiedGap ) ? Parameter.RepeatGapValue : 0;
				// A stop during a transmit takes effect only after that transmit finishes.
				if ( StopEvent.WaitOne( gap ) ) {
					break;
				}
			}
		}
		
		// 経過表示は送信スレッドから通知せず、タイマーで読む
		private void timer1_Tick(object sender, EventArgs e) {
			ShowProgress();
		}
		
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			// The timer is stopped first so the final ShowProgress call shows the closing totals.
			timer1.Stop();
			Queue.Close();
			ShowProgress();
			label_Status.Text = ( e.Result == null ) ? "送信終了" : "送信エラー：" + e.Result;
			buttonStop.Text = "閉じる";
			if ( Parameter.AutoStart == true || CloseRequested == true ) {
				this.Close();
			}
		}
		
		private void ShowProgress() {
			label_Progress.Text = "くり返し：" + Repeat.ToString() + " / " + ( Parameter.RepeatCounter == 0 ? "無限" : Parameter.RepeatCounter.ToString() + "回" ) + "\r\n送信パケット数：" + SentPackets.ToString();
		}
		#endregion
		
		#region 停止・閉じるボタン
		/// <summary>
		/// After completion the same button reads 閉じる and closes the window.
		/// </summary>
		private void buttonStop_Click(object sender, EventArgs e) {
			if ( backgroundWorker1.IsBusy ) {
				StopEvent.Set();
				label_Status.Text = "停止中...";
			} else {
				this.Close();
			}
		}
		
		// 送信中に閉じるときは停止してから閉じる
		private void GenForm_FormClosing(object sender, FormClosingEventArgs e) {
			// The close is cancelled until the worker ends; the completion handler then calls
			// Close again.
			if ( backgroundWorker1.IsBusy ) {
				StopEvent.Set();
				CloseRequested = true;
				e.Cancel = true;
			}
		}
		#endregion
	}
}
