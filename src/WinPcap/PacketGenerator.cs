/*
 * Parses command-line options into a settings object and uses the result in Main to choose which
 * window to open. It also declares the packet and native device-list types used for WinPcap
 * interop, the info-window mode and a lazily built resource accessor. SetOpt works in two passes:
 * it splits the raw arguments into tokens, then validates them. Each token is either an option
 * letter such as "-n" or a value prefixed with 'a'. Main opens a window built with Type.Usage when
 * parsing fails, Type.IfList when -L was given, and otherwise a MainForm holding the parsed
 * settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WinPcap	//WinPcapのラッパメソッドを含む名前空間
{
	//カプセル化用クラス
	internal struct Packet
	{
		//パケット構成
		public byte[] PacketHeader;
		public byte[] PacketData;
	}

	/// <summary>
	/// Each value is a distinct bit, so several can be OR-ed together into one flags argument.
	/// </summary>
	public enum PcapOpenflag	//pcap_open()のflags引数
	{
		Promiscuous = 0x1,	//promiscuousモード
		DataTx_UDP = 0x2,	//UDPデータグラム転送
		NoCapture_Rpcap = 0x4,	//リモートキャプチャのキャプチャ処理停止
		NoCapture_Local = 0x8,	//ローカルアダプタのキャプチャ処理停止
		Max_Responsiveness = 0x10,	//キャプチャバッファサイズ最小化
	}
	/// <summary>
	/// Sequential layout keeps the field order of the native pcap_if record, so a pointer into
	/// libpcap's device list can be read directly; next links to the following device.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	unsafe internal struct pcap_if
	{
		public pcap_if *next;
		public byte *name;		/* name of the device */
		public byte *description;	/* description of the device */
		/// <summary>
		/// Kept as an IntPtr so the offset of flags after it still matches the native layout.
		/// </summary>
		IntPtr addresses;//struct pcap_addr *addresses; 未使用
		uint flags;			/* device flags */
	}
}

namespace InfoWindow
{
	public enum Type
	{
		Usage, IfList
	}
}

namespace PacketGenerator
{
	namespace Properties
	{
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
		internal class Resources
		{

			private static global::System.Resources.ResourceManager resourceMan;

			private static global::System.Globalization.CultureInfo resourceCulture;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
			internal Resources()
			{
			}

			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			internal static global::System.Resources.ResourceManager ResourceManager
			{
				get
				{
					// Created on first read and cached in resourceMan for later calls.
					if (object.ReferenceEquals(resourceMan, null))
					{
						global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PacketGenerator.Properties.Resources", typeof(Resources).Assembly);
						resourceMan = temp;
					}
					return resourceMan;
				}
			}

			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			internal static global::System.Globalization.CultureInfo Culture
			{
				get
				{
					// A null culture leaves lookups to the ResourceManager's current UI culture.
					return resourceCulture;
				}
				set
				{
					resourceCulture = value;
				}
			}
		}
	}

	/// <summary>
	/// RepeatGapValue is in milliseconds, while PacketGapValue is in microseconds.
	/// </summary>
	public class ClassParameter
	{
		/* コマンドラインパラメータクラス */
		public bool AutoStart;
		public bool IfListView;
		public string Interface;
		public string Filename;
		public int RepeatCounter;
		public GapType RepeatGapType;
		public int RepeatGapValue;
		public GapType PacketGapType;
		public int PacketGapValue;
		public int PacketPpsValue;
		
		public enum GapType
		{	//パケットインターバル方法、時間設定
			Asap, SpecifiedGap, SpecifiedPPS, RealTime, FollowPG
		}
		
		//------------------------------------------------
		public ClassParameter()
		{
			//初期設定
			IfListView = false;
			Interface = "（出力インタフェースを指定してください）";
			Filename = null;
			// SetOpt only accepts repeat counts from 1 to 10000, so ToString's "infinite" case for
			// 0 is reached only if this field is set directly.
			RepeatCounter = 1;
			RepeatGapType = GapType.FollowPG;
			RepeatGapValue = 0;
			PacketGapType = GapType.Asap;
			PacketGapValue = 0;
			PacketPpsValue = 1;
			AutoStart = false;
		}
		//------------------------------------------------
		public bool SetOpt(string[] args)
		{
			// Every option except -L sets checkL. -L after another option therefore fails the
			// checkL test, and any option after -L fails on IfListView, so -L is accepted only on
			// its own.
			bool checkL = false;
			bool checkI = false;
			bool checkF = false;
			bool checkN = false;
			bool checkG = false;
			bool checkR = false;
			// Tokens are "-x" for an option letter, "a" plus the text for a value, or "a-" for a
			// dash with nothing after it.
			string[] optstring = new string[0];
//オプション引数を一つずつ分解する
			for(int i=0; i<args.Length; i++)
			{
				// Example: "-n5" yields "-n" then "a5". "-ab" yields "-a" and "-b". A lone "-"
				// yields "a-", which the default case takes as the file name "-".
				for(int j=0; j<args[i].Length; j++)
				{
					Array.Resize(ref optstring, optstring.Length+1);
					if(args[i][j] == '-')
					{
						j++;
						if(j < args[i].Length)
							optstring[optstring.Length-1] = "-" + args[i][j];
						else
							optstring[optstring.Length-1] = "a-";
					}
					else
					{
						optstring[optstring.Length-1] = "a" + args[i].Substring(j);
						break;
					}
				}
			}
//オプション指定しているアルファベットに対してチェックを行う
			for(int k=0; k<optstring.Length; k++)
			{
				// An unknown letter such as "-z" falls to default and is rejected because it
				// starts with '-'.
				switch(optstring[k])
				{
				case "-L":
					if(checkL)
						return false;
					checkL=true;
					IfListView=true;
					break;
				case "-n":
					if(checkN)
						return false;
					else if(IfListView)
						return false;
					else
					{
						checkL=true;
						checkN=true;
						// ++k takes the next token as this option's value. It must start with 'a',
						// so "-n -g" is rejected.
						if(optstring.Length<=++k)
							return false;
						else if(optstring[k][0] != 'a')
							return false;
						else
							try { RepeatCounter = int.Parse(optstring[k].Substring(1)); }
							catch { return false; }
						if(!(1<=RepeatCounter && RepeatCounter<=10000))
							return false;
					}
					break;
				case "-g":
					if(checkG)
						return false;
					else if(IfListView)
						return false;
					else
					{
						checkL=true;
						checkG=true;
						if(optstring.Length<=++k)
							return false;
						else if(optstring[k][0] != 'a')
							return false;
						else
						{
							RepeatGapType = GapType.SpecifiedGap;
							string parm;
							int timeRatio;
							try {
								parm = optstring[k].Substring(1);
								timeRatio = 1000;	//*1000ms
								// "-g 5" gives 5000 ms and "-g 250ms" gives 250. A bare "ms" is
								// not stripped, so the parse fails. Overflow in checked throws,
								// the exception is caught, and the method returns false.
								if(2<parm.Length && parm.Substring(parm.Length-2)=="ms")
								{
									timeRatio = 1;	//ms
									parm = parm.Substring(0, parm.Length-2);
								}
								RepeatGapValue = checked(int.Parse(parm) * timeRatio);
							}
							catch { return false; }
							if(!(0 <= RepeatGapValue && RepeatGapValue <= 3600000))	// 0s~1h
								return false;
							// A gap of zero means repeats are sent back to back.
							if(RepeatGapValue == 0)
								RepeatGapType = GapType.Asap;
						}
					}
					break;
				case "-r":
					if(checkR)
						return false;
					else if(IfListView)
						return false;
					else
					{
						// -r and -t share checkR, so only one of the two may appear.
						checkR=true;
						checkL=true;
						PacketGapType = GapType.RealTime;
					}
					break;
				case "-t":
					if(checkR)
						return false;
					else if(IfListView)
						return false;
					else
					{
						checkR=true;
						checkL=true;
						if(optstring.Length<=++k)
							return false;
						else if(optstring[k][0] != 'a')
							return false;
						else
						{
							PacketGapType = GapType.SpecifiedGap;
							string parm;
							try {
								parm = optstring[k].Substring(1);
								if(2<parm.Length && parm.Substring(parm.Length-2)=="ms")
								{	//ms指定
									parm = parm.Substring(0, parm.Length-2);
									// Values are stored in microseconds: "10ms" gives 10000,
									// "10us" gives 10 and "2" gives 2000000. "100pps" gives
									// 1000000/100 = 10000. "0pps" throws DivideByZeroException,
									// which is caught and returns false.
									PacketGapValue = checked(int.Parse(parm) * 1000);
								}
								else if(2<parm.Length && parm.Substring(parm.Length-2)=="us")
								{	//us指定
									parm = parm.Substring(0, parm.Length-2);
									PacketGapValue = int.Parse(parm);
								}
								else if(3<parm.Length && parm.Substring(parm.Length-3)=="pps")
								{	//pps指定
									PacketGapType = GapType.SpecifiedPPS;
									parm = parm.Substring(0, parm.Length-3);
									PacketPpsValue = int.Parse(parm);
									PacketGapValue = 1000000/PacketPpsValue;
								}
								else
								{	//秒指定
									PacketGapValue = checked(int.Parse(parm) * 1000000);
								}
							}
							catch { return false; }
							if(!(0 <= PacketGapValue && PacketGapValue <= 1800000000))	// 0s~30min
								return false;
							// This also covers rates above one million: "2000000pps" gives
							// 1000000/2000000 = 0 in integer division, so the type becomes Asap.
							if(PacketGapValue == 0)
								PacketGapType = GapType.Asap;
						}
					}
					break;
				case "-i":
					if(checkI)
						return false;
					else if(IfListView)
						return false;
					else
					{
						checkI=true;
						checkL=true;
						if(optstring.Length<=++k)
							return false;
						else if(optstring[k][0] != 'a')
							return false;
						else
							Interface = optstring[k].Substring(1);
					}
					break;
				case "-a":
					// AutoStart doubles as the duplicate guard for -a.
					if(AutoStart)
						return false;
					else if(IfListView)
						return false;
					else
					{
						checkL=true;
						AutoStart=true;
					}
					break;
				default:
					// Any value token not consumed by an option becomes the file name, and a
					// second one is rejected.
					if(optstring[k][0] != 'a')
						return false;
					else if(checkF)
						return false;
					else if(IfListView)
						return false;
					else
					{
						checkF=true;
						checkL=true;
						Filename = optstring[k].Substring(1);
					}
					break;
				}
			}
			// This check runs once all tokens are read, so -a may come anywhere. With -a both -i
			// and the file must be given, since Interface starts as a non-null placeholder.
			if(AutoStart)
			{
				if(checkI == false || Filename == null)
					return false;
			}
			return true;
		}
		//------------------------------------------------
		public override string ToString()
		{
			string s = "";
			s+= "インタフェース：\t";
			s+= Interface;	
			s+= "\r\nファイル名：\t";
			s+= Filename;
			s+= "\r\nくり返し回数：\t";
			if(RepeatCounter==0)
				s+= "無限";
			else
				s+= RepeatCounter.ToString() + "回";
			s+= "\r\nくり返し間GAP：\t";
			switch(RepeatGapType)
			{
			case GapType.Asap:
				s+= "全力";
				break;
			case GapType.FollowPG:
			case GapType.SpecifiedGap:
				// FollowPG with Asap packets shows full speed. Otherwise whole seconds are shown
				// when possible: 5000 gives "5秒" and 1500 gives "1500ミリ秒". FollowPG with a timed
				// packet gap shows RepeatGapValue, which defaults to 0, so it reads "0秒".
				if(RepeatGapType==GapType.FollowPG && PacketGapType==GapType.Asap)	//Packet間GAPを継承
					s+= "全力";
				else if(RepeatGapValue%1000==0)
					s+= (RepeatGapValue/1000).ToString() + "秒";
				else
					s+= (RepeatGapValue).ToString() + "ミリ秒";
				break;
			default:
				s+= "(error)";
				break;
			}
			s+= "\r\nPacket間GAP：\t";
			switch(PacketGapType)
			{
			case GapType.Asap:
				s+= "全力";
				break;
			case GapType.RealTime:
				s+= "Captureデータ準拠";
				break;
			case GapType.SpecifiedGap:
				// Uses the largest whole unit: 2000000 gives "2秒", 10000 gives "10ミリ秒" and 10
				// gives "10マイクロ秒".
				if(PacketGapValue%1000000==0)
					s+= (PacketGapValue/1000000).ToString() + "秒";
				else if(PacketGapValue%1000==0)
					s+= (PacketGapValue/1000).ToString() + "ミリ秒";
				else
					s+= (PacketGapValue).ToString() + "マイクロ秒";
				break;
			case GapType.SpecifiedPPS:
				s+= (PacketPpsValue).ToString() + "pps";
				break;
			default:
				s+= "(error)";
				break;
			}
			s+= "\r\n";
			return s;
		}
	}
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			// Both calls must run before the first window is created, which is why they come ahead
			// of any Application.Run.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			ClassParameter clo = new ClassParameter();

			if(clo.SetOpt(args) == false)
				Application.Run(new InfoWindow.InfoForm(InfoWindow.Type.Usage));
			else if(clo.IfListView == true)
				Application.Run(new InfoWindow.InfoForm(InfoWindow.Type.IfList));
			else
				Application.Run(new PacketGenerator.MainForm(clo));
		}
	}
}
