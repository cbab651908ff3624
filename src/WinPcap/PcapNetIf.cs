/*
 * Lists the capture devices by walking the native linked list that pcap_findalldevs returns. It
 * copies each entry's name and description into managed objects, then frees the native list.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace WinPcap
{
	//ネットワークインタフェース
	public class PcapNetIf
	{
		public string Name;		//デバイス名（pcap_open()に渡す名前）
		public string Description;	//説明（ないときはデバイス名）

		[DllImport("wpcap.dll")]
		unsafe static extern int pcap_findalldevs(ref pcap_if *alldevs, StringBuilder errbuf);
		[DllImport("wpcap.dll")]
		unsafe static extern void pcap_freealldevs(pcap_if *alldevs);

		//------------------------------------------------
		// インタフェース一覧を取得する。pcap_findalldevs()が失敗したとき（Pcap_FindAllDevsError）は
		// 空の配列を置いてfalseを返す
		public static unsafe bool GetIfList(ref PcapNetIf[] List)
		{
			pcap_if *alldevs = null;
			// Callers get a non-null array even when the native call fails.
			List = new PcapNetIf[0];
			// The error text written into the 256-byte buffer is discarded.
			if(pcap_findalldevs(ref alldevs, new StringBuilder(256)) == -1)
				return false;
			for(pcap_if *d = alldevs; d != null; d = d->next)
			{
				PcapNetIf netIf = new PcapNetIf();
				netIf.Name = Marshal.PtrToStringAnsi((IntPtr)d->name);
				// A missing description falls back to the device name.
				netIf.Description = (d->description == null) ? netIf.Name : Marshal.PtrToStringAnsi((IntPtr)d->description);
				Array.Resize(ref List, List.Length+1);
				List[List.Length-1] = netIf;
			}
			// Freed only after all strings have been copied out.
			pcap_freealldevs(alldevs);
			return true;
		}
	}
}
