/*
 * Writes small capture files into temporary files and checks SendQueue parsing, error codes and
 * timestamp rewriting. It then runs GenForm end to end on an interface named lo. The send tests
 * need a capture device with that name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Error;
using PacketGenerator;
using WinPcap;
using Xunit;

public class SendTests
{
	// ethertype 0x88b5 のフレームを frames 個持つキャプチャファイルを書く
	static string WriteCapture(int frames, uint magic = 0xa1b2c3d4)
	{
		string path = Path.GetTempFileName();
		using (BinaryWriter w = new BinaryWriter(File.Create(path)))
		{
			// A 24-byte file header. Each record then holds seconds 1000+i, 250000 µs, captured
			// and original length 60, and a 60-byte frame: a 14-byte Ethernet header ending in
			// ethertype 0x88b5, followed by 46 zero bytes.
			w.Write(magic); w.Write((ushort)2); w.Write((ushort)4); w.Write(0); w.Write(0); w.Write(65535); w.Write(1);
			for (int i = 0; i < frames; i++)
			{
				w.Write(1000 + i); w.Write(250000); w.Write(60); w.Write(60);
				w.Write(new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0x02, 0, 0, 0, 0, 1, 0x88, 0xb5 });
				w.Write(new byte[46]);
			}
		}
		return path;
	}

	[Fact]
	public void PrepareLoad_ReadsPackets()
	{
		SendQueue queue = new SendQueue();
		Assert.Null(queue.PrepareLoad(WriteCapture(2)));
		Assert.Equal(2, queue.Packets.Length);
		Assert.Equal(60, queue.Packets[1].PacketData.Length);
		// Byte 13 is the low byte of the ethertype.
		Assert.Equal(0xb5, queue.Packets[1].PacketData[13]);
		Assert.Equal(1001, BitConverter.ToInt32(queue.Packets[1].PacketHeader, 0));
	}

	[Fact]
	public void PrepareLoad_RefusesBadFiles()
	{
		SendQueue queue = new SendQueue();
		Assert.Equal(ErrId.FileHeader_CannotOpen, queue.PrepareLoad("/nonexistent/f.pcap"));
		// A wrong magic and an empty file are both reported as a corrupt header; a file with no
		// records gives FileBody_NoData.
		Assert.Equal(ErrId.FileHeader_CorruptHeader, queue.PrepareLoad(WriteCapture(1, 0x0a0d0d0a)));
		Assert.Equal(ErrId.FileHeader_CorruptHeader, queue.PrepareLoad(Path.GetTempFileName()));
		Assert.Equal(ErrId.FileBody_NoData, queue.PrepareLoad(WriteCapture(0)));
	}

	[Fact]
	public void Load_RefusesUnknownInterface()
	{
		SendQueue queue = new SendQueue();
		Assert.Null(queue.PrepareLoad(WriteCapture(1)));
		Assert.Equal(ErrId.Interface_NotFound, queue.Load("nosuchif", -1));
	}

	[Fact]
	public void Load_QueuesTimestampsOfTheGap()
	{
		SendQueue queue = new SendQueue();
		Assert.Null(queue.PrepareLoad(WriteCapture(3)));
		Assert.Null(queue.Load("lo", 1500000));
		// Close frees only native resources, so the rewritten headers can still be read. 1500000
		// µs apart gives packet 1 at 1 s 500000 µs and packet 2 at 3 s 0 µs.
		queue.Close();
		Assert.Equal(1, BitConverter.ToInt32(queue.Packets[1].PacketHeader, 0));
		Assert.Equal(500000, BitConverter.ToInt32(queue.Packets[1].PacketHeader, 4));
		Assert.Equal(3, BitConverter.ToInt32(queue.Packets[2].PacketHeader, 0));
		Assert.Equal(0, BitConverter.ToInt32(queue.Packets[2].PacketHeader, 4));

		// -1（全力、Captureデータ準拠）はキャプチャのタイムスタンプのまま
		Assert.Null(queue.PrepareLoad(WriteCapture(3)));
		Assert.Null(queue.Load("lo", -1));
		queue.Close();
		Assert.Equal(1002, BitConverter.ToInt32(queue.Packets[2].PacketHeader, 0));
		Assert.Equal(250000, BitConverter.ToInt32(queue.Packets[2].PacketHeader, 4));
	}

	// lo に3フレームのファイルを送る GenForm（-a なので送り終えると閉じる）
	static GenForm Send(string line, int repeat)
	{
		ClassParameter p = new ClassParameter();
		// -a makes the form close itself after sending, which lets ShowDialog return.
		Assert.True(p.SetOpt((line + " " + WriteCapture(3) + " -a").Split(' ')));
		p.RepeatCounter = repeat;
		GenForm form = new GenForm(p);
		Assert.True(form.GenForm_PrepareLoad());
		return form;
	}

	[Fact]
	public void GenForm_SendsEveryRepeat()
	{
		using (GenForm form = Send("-i lo -t 10ms", 2))
		{
			form.ShowDialog();
			// Two rounds of three packets each.
			Assert.Equal(6, form.SentPackets);
		}
	}

	[Fact]
	public void GenForm_StopsEndlessSend()
	{
		using (GenForm form = Send("-i lo -g 50ms", 0))
		{
			Timer timer = new Timer { Interval = 300 };
			// Presses the stop button 300 ms after the form is shown, while the endless run sits
			// in its 50 ms repeat gaps.
			timer.Tick += (s, e) => { timer.Stop(); ((Button)form.Controls.Find("buttonStop", true)[0]).PerformClick(); };
			form.Shown += (s, e) => timer.Start();
			form.ShowDialog();
			// Stops happen only between rounds, so the count is a whole number of three-packet
			// rounds; the bounds allow 2 to 20 rounds.
			Assert.InRange(form.SentPackets, 6, 60);
			Assert.Equal(0, form.SentPackets % 3);
		}
	}
}
