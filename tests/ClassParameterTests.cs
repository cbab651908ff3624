/*
 * Checks how ClassParameter.SetOpt parses arguments split on spaces and what its ToString reports.
 * Accepted lines are compared as one flattened string of the parsed fields. The assembly attribute
 * makes every test in this assembly, including those that send on lo and show forms, run one at a
 * time.
 */
using PacketGenerator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ClassParameterTests
{
	static string Fields(ClassParameter p)
	{
		// Order: interface, file, repeats, repeat gap type and value, packet gap type, value and
		// pps, then flags a and L.
		return p.Interface + "|" + p.Filename + "|" + p.RepeatCounter + "|" + p.RepeatGapType + ":" + p.RepeatGapValue + "|"
			+ p.PacketGapType + ":" + p.PacketGapValue + ":" + p.PacketPpsValue + "|" + (p.AutoStart ? "a" : "") + (p.IfListView ? "L" : "");
	}

	/// <summary>
	/// The expectations give the stored units. -g 500ms gives 500 and -g 2 gives 2000 (ms); -t 10ms
	/// gives 10000 and -t 1800 gives 1800000000 (µs). 3pps gives 333333 µs. -g 0 and 2000000pps
	/// both end up as Asap.
	/// </summary>
	[Theory]
	[InlineData("-L", "（出力インタフェースを指定してください）||1|FollowPG:0|Asap:0:1|L")]
	[InlineData("-i lo -n 500 -g 500ms -t 10ms x.pcap", "lo|x.pcap|500|SpecifiedGap:500|SpecifiedGap:10000:1|")]
	[InlineData("-n5 -g 2 -r f.pcap -i eth9 -a", "eth9|f.pcap|5|SpecifiedGap:2000|RealTime:0:1|a")]
	[InlineData("-a -i lo f", "lo|f|1|FollowPG:0|Asap:0:1|a")]
	[InlineData("-t 1800 f", "（出力インタフェースを指定してください）|f|1|FollowPG:0|SpecifiedGap:1800000000:1|")]
	[InlineData("-t 7us f", "（出力インタフェースを指定してください）|f|1|FollowPG:0|SpecifiedGap:7:1|")]
	[InlineData("-t 3pps f", "（出力インタフェースを指定してください）|f|1|FollowPG:0|SpecifiedPPS:333333:3|")]
	[InlineData("-g 0 -t 2000000pps f", "（出力インタフェースを指定してください）|f|1|Asap:0|Asap:0:2000000|")]
	public void SetOpt_TakesCommandLine(string line, string fields)
	{
		ClassParameter p = new ClassParameter();
		Assert.True(p.SetOpt(line.Split(' ')));
		Assert.Equal(fields, Fields(p));
	}

	/// <summary>
	/// Refused: a repeated option, -L with anything else, -r with -t, a missing or non-numeric
	/// value, values out of range, -a without a file, an unknown option and a second file name.
	/// </summary>
	[Theory]
	[InlineData("-n 1 -n 2 f")]		// 同じオプションの繰り返し
	[InlineData("-L -i lo")]		// -L と他のオプション
	[InlineData("-i lo -L")]
	[InlineData("f -L")]
	[InlineData("-r -t 1 f")]		// -r と -t
	[InlineData("-n")]			// 値がない
	[InlineData("-n -g 1 f")]
	[InlineData("-n abc f")]
	[InlineData("-n 0 f")]			// 範囲外
	[InlineData("-g 3601 f")]
	[InlineData("-t 1801 f")]
	[InlineData("-t 0pps f")]
	[InlineData("-t 5000 f")]		// 桁あふれ
	[InlineData("-g 4294968 f")]
	[InlineData("-t 4294968ms f")]
	[InlineData("-i lo -a")]		// -a でファイル名がない
	[InlineData("-x f")]			// 知らないオプション
	[InlineData("f g")]
	public void SetOpt_RefusesCommandLine(string line)
	{
		Assert.False(new ClassParameter().SetOpt(line.Split(' ')));
	}

	[Theory]
	[InlineData("f", "くり返し回数：\t1回\r\nくり返し間GAP：\t全力\r\nPacket間GAP：\t全力\r\n")]
	[InlineData("-r f", "くり返し回数：\t1回\r\nくり返し間GAP：\t0秒\r\nPacket間GAP：\tCaptureデータ準拠\r\n")]
	[InlineData("-g 1500ms -t 2 f", "くり返し回数：\t1回\r\nくり返し間GAP：\t1500ミリ秒\r\nPacket間GAP：\t2秒\r\n")]
	[InlineData("-g 3 -t 4ms f", "くり返し回数：\t1回\r\nくり返し間GAP：\t3秒\r\nPacket間GAP：\t4ミリ秒\r\n")]
	[InlineData("-g 0 -t 1500us f", "くり返し回数：\t1回\r\nくり返し間GAP：\t全力\r\nPacket間GAP：\t1500マイクロ秒\r\n")]
	[InlineData("-t 100pps f", "くり返し回数：\t1回\r\nくり返し間GAP：\t0秒\r\nPacket間GAP：\t100pps\r\n")]
	public void ToString_ShowsEachGapKind(string line, string tail)
	{
		ClassParameter p = new ClassParameter();
		Assert.True(p.SetOpt(line.Split(' ')));
		Assert.EndsWith(tail, p.ToString());
		// A repeat count of 0 is shown as 無限 (endless).
		p.RepeatCounter = 0;
		Assert.Contains("くり返し回数：\t無限\r\n", p.ToString());
	}
}
