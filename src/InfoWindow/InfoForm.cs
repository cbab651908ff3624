/*
 * Shows a read-only text window with either the command-line usage or the list of capture
 * interfaces. Usage gets a fixed text; any other Type value queries PcapNetIf.GetIfList and writes
 * a header line, then one tab-separated name and description row per interface.
 */
namespace InfoWindow {
	using System;
	using System.Windows.Forms;

	public partial class InfoForm : System.Windows.Forms.Form {
		#region コンストラクタ
		public InfoForm(Type InfoType) {
			InitializeComponent();
			
			if ( InfoType == Type.Usage ) {
				this.Text = "PacketGenerator 使い方";
				textBox_Info.Text =
					"使い方：\r\n" +
					"  PacketGenerator.exe -L\r\n" +
					"  PacketGenerator.exe [-i インタフェース] [-n 回数] [-g 間隔] [-r | -t 間隔] キャプチャファイル [-a]\r\n" +
					"\r\n" +
					"  -L：インタフェースの一覧を表示する\r\n" +
					"  -i インタフェース：出力インタフェース（-L で表示されるデバイス名）\r\n" +
					"  -n 回数：くり返し回数（1～10000回）\r\n" +
					"  -g 間隔：くり返し間GAP（N：秒、Nms：ミリ秒。0～3600秒）\r\n" +
					"  -r：Packet間GAPをCaptureデータのタイムスタンプに従う\r\n" +
					"  -t 間隔：Packet間GAP（N：秒、Nms：ミリ秒、Nus：マイクロ秒、Npps：毎秒パケット数。0～30分）\r\n" +
					"  -a：すぐに送信を開始する（キャプチャファイルと -i も指定する）\r\n";
			} else {
				WinPcap.PcapNetIf[] List = null;
				this.Text = "PacketGenerator インタフェース一覧";
				// If the lookup fails, GetIfList leaves an empty array, so only the header line is
				// shown.
				WinPcap.PcapNetIf.GetIfList( ref List );
				textBox_Info.Text = "デバイス名（-i に指定する名前）\t説明\r\n";
				for ( int ix = 0; ix < List.Length; ix++ ) {
					textBox_Info.Text += List[ix].Name + "\t" + List[ix].Description + "\r\n";
				}
			}
			// Leaves no text selected and puts the caret at the start of the box.
			textBox_Info.Select( 0, 0 );
		}
		#endregion
		
		#region 閉じるボタン
		private void buttonClose_Click(object sender, EventArgs e) {
			this.Close();
		}
		#endregion
	}
}
