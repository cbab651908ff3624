/*
 * Checks the interface lookup, the two InfoForm contents and how MainForm fills its controls from
 * parsed parameters. Controls are found by name across nested containers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PacketGenerator;
using Xunit;

public class WindowTests
{
	static T Find<T>(Form form, string name) where T : Control
	{
		// Single demands exactly one control with that name.
		return (T)form.Controls.Find(name, true).Single();
	}

	[Fact]
	public void GetIfList_FindsLoopback()
	{
		WinPcap.PcapNetIf[] list = null;
		Assert.True(WinPcap.PcapNetIf.GetIfList(ref list));
		// The other tests depend on a device named lo existing.
		Assert.Contains(list, netIf => netIf.Name == "lo" && netIf.Description != null);
	}

	[Fact]
	public void InfoForm_ListsInterfacesAndUsage()
	{
		using (InfoWindow.InfoForm form = new InfoWindow.InfoForm(InfoWindow.Type.IfList))
			Assert.Contains("\r\nlo\t", Find<TextBox>(form, "textBox_Info").Text);
		using (InfoWindow.InfoForm form = new InfoWindow.InfoForm(InfoWindow.Type.Usage))
		{
			string usage = Find<TextBox>(form, "textBox_Info").Text;
			foreach (string option in new[] { "-L", "-i", "-n", "-g", "-r", "-t", "-a" })
				Assert.Contains("\r\n  " + option, usage);
		}
	}

	[Theory]
	[InlineData("-g 500ms -t 10ms", 500, "ミリ秒", 10, "ミリ秒")]
	[InlineData("-g 15500ms -t 10001us", 15500, "ミリ秒", 10001, "マイクロ秒")]	// 10000 を超える値
	public void MainForm_ShowsCommandLine(string gaps, int repeatGap, string repeatUnit, int packetGap, string packetUnit)
	{
		ClassParameter p = new ClassParameter();
		Assert.True(p.SetOpt(("-i lo -n 500 " + gaps + " x.pcap").Split(' ')));
		using (MainForm form = new MainForm(p))
		{
			form.Show();
			ComboBox iface = Find<ComboBox>(form, "comboBox_Interface");
			// The interface box must show one of its own items, and that item must be the
			// description of the lo entry in MainForm.List.
			Assert.Contains(iface.Text, iface.Items.Cast<string>());
			Assert.Contains(MainForm.List, netIf => netIf.Name == "lo" && netIf.Description == iface.Text);
			Assert.Equal("x.pcap", Find<TextBox>(form, "textBox_Filename").Text);
			Assert.Equal(500, Find<NumericUpDown>(form, "numericUpDown_RepeatCounter").Value);
			Assert.Equal(repeatGap, Find<NumericUpDown>(form, "numericUpDown_RepeatGap").Value);
			Assert.Equal(repeatUnit, Find<ComboBox>(form, "comboBox_RepeatGapUnit").SelectedItem);
			Assert.Equal(packetGap, Find<NumericUpDown>(form, "numericUpDown_PacketGap").Value);
			Assert.Equal(packetUnit, Find<ComboBox>(form, "comboBox_PacketGapUnit").SelectedItem);
			form.Close();
		}
	}
}
