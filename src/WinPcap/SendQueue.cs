/*
 * Turns a classic pcap file into a native libpcap send queue for one interface. PrepareLoad parses
 * the records into Packets. Load opens the device and copies every packet into a queue sized to
 * fit them exactly. Transmit sends the whole queue and can be repeated. Close releases the queue
 * and the handle and can run more than once. Every step rewrites ErrorText first, so after a
 * failure it names the failing target.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using Error;

namespace WinPcap
{
	//キャプチャファイルのパケットを送信キューに積んで送信するクラス
	internal class SendQueue
	{
		public Packet[] Packets = new Packet[0];
		public string ErrorText = "";	//失敗した対象（ファイル名、インタフェース）とlibpcapのエラーメッセージ
		IntPtr adhandle = IntPtr.Zero;
		IntPtr queue = IntPtr.Zero;
		/// <summary>
		/// Total bytes queued; Transmit checks the count of bytes sent against it.
		/// </summary>
		uint queueLength = 0;

		[DllImport("wpcap.dll")]
		static extern IntPtr pcap_open(string source, int snaplen, int flags, int read_timeout, IntPtr auth, StringBuilder errbuf);
		[DllImport("wpcap.dll")]
		static extern void pcap_close(IntPtr p);
		[DllImport("wpcap.dll")]
		static extern IntPtr pcap_geterr(IntPtr p);
		[DllImport("wpcap.dll")]
		static extern IntPtr pcap_sendqueue_alloc(uint memsize);
		[DllImport("wpcap.dll")]
		static extern void pcap_sendqueue_destroy(IntPtr queue);
		[DllImport("wpcap.dll")]
		static extern int pcap_sendqueue_queue(IntPtr queue, byte[] pkt_header, byte[] pkt_data);
		[DllImport("wpcap.dll")]
		static extern uint pcap_sendqueue_transmit(IntPtr p, IntPtr queue, int sync);

		//------------------------------------------------
		// キャプチャファイル（libpcap形式：24バイトのヘッダ、16バイトのヘッダ＋データのレコード）を読み込む
		public ErrId? PrepareLoad(string filename)
		{
			byte[] file;
			ErrorText = "ファイル：" + filename;
			try { file = File.ReadAllBytes(filename); }
			catch { return ErrId.FileHeader_CannotOpen; }
			// The magic is read in host byte order, so any other first four bytes are refused, as
			// are files under 24 bytes (the tests use an empty temporary file).
			if(file.Length < 24 || BitConverter.ToUInt32(file, 0) != 0xa1b2c3d4)
				return ErrId.FileHeader_CorruptHeader;
			Packets = new Packet[0];
			// Each record is a 16-byte header with the captured length at offset 8, then the data.
			// A 60-byte frame at position 24 moves pos to 100.
			for(int pos=24; pos+16 <= file.Length; )
			{
				Packet packet;
				int caplen = BitConverter.ToInt32(file, pos+8);
				// A negative or overrunning length ends parsing, but the records before it are
				// kept.
				if(caplen < 0 || file.Length < pos+16+caplen)
					break;	//途中で切れたレコードは読まない
				packet.PacketHeader = new byte[16];
				packet.PacketData = new byte[caplen];
				Array.Copy(file, pos, packet.PacketHeader, 0, 16);
				Array.Copy(file, pos+16, packet.PacketData, 0, caplen);
				Array.Resize(ref Packets, Packets.Length+1);
				Packets[Packets.Length-1] = packet;
				pos += 16+caplen;
			}
			if(Packets.Length == 0)
				return ErrId.FileBody_NoData;
			return null;
		}
		//------------------------------------------------
		// インタフェース（説明またはデバイス名）をオープンし、パケットを送信キューに積む。
		// gap（マイクロ秒）が0以上のときはi番目のパケットのタイムスタンプをi×gapにする
		public ErrId? Load(string iface, int gap)
		{
			PcapNetIf[] list = null;
			StringBuilder errbuf = new StringBuilder(256);
			ErrorText = "インタフェース：" + iface;
			if(!PcapNetIf.GetIfList(ref list))
				return ErrId.Pcap_FindAllDevsError;
			// Matches the description or the device name; the first match wins.
			int ix = Array.FindIndex(list, netIf => netIf.Description == iface || netIf.Name == iface);
			if(ix < 0)
				return ErrId.Interface_NotFound;
			// Snapshot length 65536, promiscuous mode, 1000 ms read timeout.
			adhandle = pcap_open(list[ix].Name, 65536, (int)PcapOpenflag.Promiscuous, 1000, IntPtr.Zero, errbuf);
			if(adhandle == IntPtr.Zero)
			{
				ErrorText += "\r\n" + errbuf.ToString();
				return ErrId.Interface_CannotOpen;
			}
			// One 16-byte header plus data per packet; three 60-byte frames need 228 bytes.
			queueLength = 0;
			foreach(Packet packet in Packets)
				queueLength += (uint)(16 + packet.PacketData.Length);
			queue = pcap_sendqueue_alloc(queueLength);
			bool queued = (queue != IntPtr.Zero);
			for(int i=0; queued && i<Packets.Length; i++)
			{
				if(0 <= gap)
				{
					// The product is computed in long so that i times gap cannot overflow int.
					// With gap 1500000 and i 1 this gives 1 s and 500000 µs; with i 2 it gives 3 s
					// and 0 µs. The headers in Packets are changed in place.
					long usec = (long)i * gap;
					BitConverter.GetBytes((uint)(usec / 1000000)).CopyTo(Packets[i].PacketHeader, 0);
					BitConverter.GetBytes((uint)(usec % 1000000)).CopyTo(Packets[i].PacketHeader, 4);
				}
				// The first failed enqueue stops the loop.
				queued = (pcap_sendqueue_queue(queue, Packets[i].PacketHeader, Packets[i].PacketData) == 0);
			}
			if(queued)
				return null;
			// Releases the already-open adapter and any queue, so a failed Load holds no handles.
			Close();
			return ErrId.SendQueue_CannotAllocate;
		}
		//------------------------------------------------
		// 送信キューを送信する（syncのときはタイムスタンプの間隔で送る）。全部送れなかったときはfalse
		public bool Transmit(bool sync)
		{
			// A partial send counts as failure, and the libpcap error message replaces ErrorText.
			if(pcap_sendqueue_transmit(adhandle, queue, sync ? 1 : 0) == queueLength)
				return true;
			ErrorText = Marshal.PtrToStringAnsi(pcap_geterr(adhandle));
			return false;
		}
		//------------------------------------------------
		public void Close()
		{
			if(queue != IntPtr.Zero)
				pcap_sendqueue_destroy(queue);
			if(adhandle != IntPtr.Zero)
				pcap_close(adhandle);
			// Zeroing both handles lets a repeated Close do nothing.
			queue = adhandle = IntPtr.Zero;
		}
	}
}
