/*
 * Drives MainForm end to end through the HID library's file-backed device. Each test writes a
 * device file laid out as a 64-byte status reply, a 1024-byte parameter block and flash, opens the
 * form, and reaches its private fields and methods by reflection. Background jobs finish on the
 * form's thread, so the tests pump the message loop until a condition holds, and step the form's
 * scheduler by calling timer_Tick directly. Settle turns off the identity poll first, so only the
 * job a test starts is running. The tests share the process working folder and the clipboard,
 * which is why parallel runs are off.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeviceProgrammer.Tests
{
	/// <summary>
	/// Each test opens MainForm as Program does, in a folder of its own that holds the stand-in
	/// device file A600_E2B3.hid. MainForm's members are private and are reached by reflection.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		private string folder;
		private string deviceFile;
		private MainForm form;

		public MainFormTests()
		{
			// A random folder gives each test its own device file; the library resolves the file
			// name against the working folder in its constructor, so this must happen before Open.
			folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			Environment.CurrentDirectory = folder;
			// Matches the library's {0:X4}_{1:X4}.hid naming, so the form takes this file as its
			// device.
			deviceFile = Path.Combine(folder, "A600_E2B3.hid");
		}

		public void Dispose()
		{
			// form stays null when a test fails before Open.
			if (form != null)
				form.Dispose();
			// Moves out of the folder before deleting it, so the process is no longer working
			// inside it.
			Environment.CurrentDirectory = Path.GetTempPath();
			Directory.Delete(folder, true);
		}

		// The identity at the offsets ShowIdentity reads.
		private static byte[] Status()
		{
			byte[] s = new byte[64];
			// A status reply shows only when byte 0 is 7; the name starts at byte 4 and the serial
			// at byte 16.
			s[0] = 7;
			Encoding.ASCII.GetBytes("ROBO1").CopyTo(s, 4);
			s[12] = 3;
			s[13] = 1; s[14] = 2; s[15] = 3;
			Encoding.ASCII.GetBytes("SN123456").CopyTo(s, 16);
			s[35] = 1; s[36] = 2;
			s[37] = 7;
			s[38] = 9; s[39] = 5;
			return s;
		}

		// A parameter block with a SIC code, so that a good read logs GetString79.
		private static byte[] Block()
		{
			byte[] block = new byte[1024];
			Encoding.ASCII.GetBytes("SIC1").CopyTo(block, 200);
			return block;
		}

		// Status reply, then the parameter block, as the device file lays them out.
		private void Attach(byte[] status, byte[] block)
		{
			byte[] data = new byte[64 + 1024];
			status.CopyTo(data, 0);
			block.CopyTo(data, 64);
			// Writing the file is what attaches the device; the library's watch timer notices
			// within its 200 ms check.
			File.WriteAllBytes(deviceFile, data);
		}

		// As on Program's thread, BackgroundWorker completions are posted to the form's thread.
		private void Open()
		{
			System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			form = new MainForm();
			form.Show();
		}

		private FieldInfo Field(string name)
		{
			// A misspelt name returns null here, and the caller then fails with a
			// NullReferenceException.
			return typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
		}

		private T Get<T>(string name)
		{
			return (T)Field(name).GetValue(form);
		}

		private void Set(string name, object value)
		{
			Field(name).SetValue(form, value);
		}

		private object Call(string name, params object[] args)
		{
			return typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
		}

		private void Tick()
		{
			// Runs one step of the form's job scheduler without waiting for its timer.
			Call("timer_Tick", null, EventArgs.Empty);
		}

		private string Log()
		{
			return Get<TextBox>("rx1").Text;
		}

		private void Pump(Func<bool> done)
		{
			Stopwatch watch = Stopwatch.StartNew();
			// DoEvents lets posted BackgroundWorker completions and timer ticks run; the 30 second
			// cap stops a condition that never holds from hanging the run, and the assert below
			// then fails the test.
			while (!done() && watch.ElapsedMilliseconds < 30000)
				Application.DoEvents();
			Assert.True(done());
		}

		private bool Idle()
		{
			return Get<bool>("identityIdle") && Get<bool>("writeIdle") && Get<bool>("readIdle");
		}

		// Stops the identity poll, as bTMX_write_Click does, and waits until no job is queued or running.
		private void Settle()
		{
			Get<Timer>("poll_timer").Enabled = false;
			Set("identityRequest", false);
			// Also waiting on the request flags lets the read queued at attach run to its end
			// before the test goes on.
			Pump(() => Idle() && !Get<bool>("readRequest") && !Get<bool>("writeRequest"));
		}

		private void ReadIdentity()
		{
			Set("identityRequest", true);
			Tick();
			Pump(Idle);
		}

		[Fact]
		public void AttachAndDetachSwitchTheConnectedState()
		{
			Open();
			// With the scheduler stopped, only the library's attach and detach callbacks change
			// the form, so the queued read stays visible to the asserts.
			Get<Timer>("timer").Stop();
			Label stat = Get<Label>("iDEN_stat");
			Button read = Get<Button>("param_read");
			Button write = Get<Button>("param_write");

			Attach(Status(), new byte[1024]);
			Pump(() => stat.Text == "GetString63");
			Assert.Equal(Color.LawnGreen, stat.ForeColor);
			Assert.True(read.Enabled && write.Enabled);
			// Attaching queues a parameter read; the detach below drops it again.
			Assert.True(Get<bool>("readRequest"));

			File.Delete(deviceFile);
			Pump(() => stat.Text == "GetString64");
			Assert.Equal(Color.Red, stat.ForeColor);
			Assert.False(read.Enabled || write.Enabled);
			Assert.False(Get<bool>("readRequest"));
		}

		[Fact]
		public void IdentityShowsTheStatusReplyStartingWith7()
		{
			Attach(Status(), new byte[1024]);
			Open();
			Settle();
			ReadIdentity();
			Assert.StartsWith("ROBO1\0", Get<Label>("lb_name").Text);
			Assert.Equal("3GetString69GetString71", Get<Label>("lb_hw").Text);
			Assert.Equal("25GetString728GetString73", Get<Label>("lb_date").Text);
			Assert.StartsWith("SN123456\0", Get<Label>("lb_serial").Text);
			Assert.Equal("1GetString742GetString743", Get<Label>("lb_ver").Text);
			Assert.Equal("09GetString7505", Get<Label>("lb_time").Text);

			// A reply whose byte 0 is not 7 still lands in PRG_HDR, where its X at byte 4 shows,
			// but the labels keep the earlier identity.
			byte[] other = Status();
			other[0] = 0;
			other[4] = (byte)'X';
			Attach(other, new byte[1024]);
			ReadIdentity();
			Assert.Equal('X', (char)Get<byte[]>("PRG_HDR")[4]);
			Assert.StartsWith("ROBO1\0", Get<Label>("lb_name").Text);

			// A serial that fills its 17 bytes, 16 to 32.
			Encoding.ASCII.GetBytes("SN1234567890ABCDE").CopyTo(other, 16);
			// Byte 0 goes back to 7 so this reply is shown; Equal, not StartsWith, checks that no
			// zero byte follows the 17 characters.
			other[0] = 7;
			Attach(other, new byte[1024]);
			ReadIdentity();
			Assert.Equal("SN1234567890ABCDE", Get<Label>("lb_serial").Text);
		}

		[Fact]
		public void ReadParametersFillsTheFormAndLogsAFailedRead()
		{
			// Block offsets used here: tb_in1 0, tb_tcr 64, cb_tmr 192, chk_ns 252, tb_to 256,
			// cb_tme 288; each byte maps straight to the number, combo index or check state.
			byte[] block = Block();
			Encoding.ASCII.GetBytes("input1").CopyTo(block, 0);
			Encoding.ASCII.GetBytes("to address").CopyTo(block, 256);
			block[64] = 12;
			block[192] = 0;
			block[252] = 1;
			block[288] = 2;
			Attach(Status(), block);
			Open();
			// Checked right after Open with no pumping, so the attached state is set while the
			// form opens.
			Assert.Equal("GetString63", Get<Label>("iDEN_stat").Text);
			// The read queued at attach runs by itself; the tests take GetString79 as its success
			// entry.
			Pump(() => Log().Contains("GetString79"));
			Assert.Equal("input1", Get<TextBox>("tb_in1").Text.TrimEnd('\0'));
			Assert.Equal("to address", Get<TextBox>("tb_to").Text.TrimEnd('\0'));
			Assert.Equal("12", Get<TextBox>("tb_tcr").Text);
			Assert.Equal(0, Get<ComboBox>("cb_tmr").SelectedIndex);
			Assert.Equal(2, Get<ComboBox>("cb_tme").SelectedIndex);
			Assert.True(Get<CheckBox>("chk_ns").Checked);

			Settle();
			File.Delete(deviceFile);
			Get<Button>("param_read").PerformClick();
			// With the file gone the queued read fails; Tick starts it at once.
			Tick();
			Pump(() => Log().Contains("GetString80"));
		}

		[Fact]
		public void WriteParametersReachesTheDeviceAndIsVerified()
		{
			Attach(Status(), Block());
			Open();
			Pump(() => Log().Contains("GetString79"));
			Settle();
			// 11 characters become 13 UTF-8 bytes, since é and ö take two each, which the assert
			// below reads back.
			Get<TextBox>("tb_in1").Text = "héllo wörld";
			Get<TextBox>("tb_amr").Text = "1234";
			Get<TextBox>("tb_tcr").Text = "42";
			Get<ComboBox>("cb_tme").SelectedIndex = 3;
			Get<CheckBox>("chk_bt").Checked = true;
			Get<Button>("param_write").PerformClick();
			Tick();
			Pump(() => Idle() && Log().EndsWith("GetString78GetString79"));

			// Skips the 64-byte status reply to get the parameter block as the device holds it.
			byte[] block = File.ReadAllBytes(deviceFile).Skip(64).ToArray();
			Assert.Equal("héllo wörld", Encoding.UTF8.GetString(block, 0, 13));
			Assert.Equal("1234", Encoding.ASCII.GetString(block, 76, 4));
			Assert.Equal(42, block[64]);
			Assert.Equal(3, block[288]);
			Assert.Equal(1, block[248]);
			Assert.Equal("héllo wörld", Get<TextBox>("tb_in1").Text.TrimEnd('\0'));

			// 256 does not fit a byte, so the click throws and no write is queued.
			Get<TextBox>("tb_tcr").Text = "256";
			Assert.Throws<OverflowException>(() => Get<Button>("param_write").PerformClick());
			Assert.False(Get<bool>("writeRequest"));
		}

		[Fact]
		public void FormToRamThenRamToFormGivesBackTheFieldsCutToTheirLength()
		{
			// No device is attached, since this round trip between the controls and the form's
			// block needs no device file.
			Open();
			TextBox in1 = Get<TextBox>("tb_in1");
			TextBox in2 = Get<TextBox>("tb_in2");
			TextBox to = Get<TextBox>("tb_to");
			TextBox amr = Get<TextBox>("tb_amr");
			TextBox rec = Get<TextBox>("tb_rec");
			// The numeric boxes start with the stand-in's names, which are no numbers.
			Get<TextBox>("tb_tcr").Text = Get<TextBox>("tb_amf").Text = Get<TextBox>("tb_coi").Text = Get<TextBox>("tb_fsr").Text = "1";
			ComboBox rfa = Get<ComboBox>("cb_rfa");
			CheckBox bt = Get<CheckBox>("chk_bt");
			in1.Text = "ABCDEFGHIJKLMNOPQ";
			// Its last character takes bytes 15 and 16 in UTF-8, so it does not fit.
			in2.Text = "ABCDEFGHIJKLMNé";
			to.Text = new string('t', 40);
			amr.Text = "12345";
			rec.Text = "200";
			rfa.SelectedIndex = 2;
			bt.Checked = true;
			Call("FormToRam");

			// Cleared so that every value asserted below has to come back through RamToForm.
			in1.Text = in2.Text = to.Text = amr.Text = "";
			rec.Text = "0";
			rfa.SelectedIndex = 0;
			bt.Checked = false;
			Call("RamToForm");
			// Limits seen here: tb_in1 keeps 15 bytes, tb_to 31 and tb_amr 4; tb_in2 drops the
			// whole é rather than half of it, leaving 14 characters.
			Assert.Equal("ABCDEFGHIJKLMNO", in1.Text.TrimEnd('\0'));
			Assert.Equal("ABCDEFGHIJKLMN", in2.Text.TrimEnd('\0'));
			Assert.Equal(new string('t', 31), to.Text.TrimEnd('\0'));
			Assert.Equal("1234", amr.Text);
			Assert.Equal("200", rec.Text);
			Assert.Equal(2, rfa.SelectedIndex);
			Assert.True(bt.Checked);
		}

		[Fact]
		public void FlashChainLeavesTheImageInTheDeviceFlash()
		{
			Attach(Status(), new byte[1024]);
			Open();
			Settle();
			byte[] image = Get<byte[]>("BTMX_RAM");
			// i*7 repeats every 256 bytes and i/256 makes each 256-byte span differ, so a page
			// written at the wrong address shows in the comparison. Example: i = 300 gives 2100 +
			// 1 = 2101, stored as 53.
			for (int i = 0; i < 47104; i++)
				image[i] = (byte)(i * 7 + i / 256);
			Set("BTMX_LEN", 47104);
			// 47104 bytes are 1472 pages of 32, the payload of each flash read and write report,
			// and 23 of the library's 2048-byte erase blocks.
			Set("NPAGES", 47104 / 32);
			Call("RestartProgramming", null, EventArgs.Empty);
			Pump(() => Log().Contains("GetString88") || Log().Contains("GetString87") || Log().Contains("GetString89"));
			Assert.EndsWith("GetString86GetString88", Log());

			// Flash starts at byte 1088 of the device file, after the status reply and the
			// parameter block.
			byte[] flash = File.ReadAllBytes(deviceFile).Skip(1088).Take(47104).ToArray();
			Assert.Equal(image.Take(47104).ToArray(), flash);

			// A failed erase or write is logged and restarts the identity poll.
			File.Delete(deviceFile);
			Timer poll = Get<Timer>("poll_timer");
			// Switched off first, so its coming back on shows that the failure path ran.
			poll.Enabled = false;
			Call("RestartProgramming", null, EventArgs.Empty);
			Pump(() => poll.Enabled);
			Assert.EndsWith("GetString88GetString89", Log());
			poll.Enabled = false;
			// StartFlashWrite called on its own takes the same failure path.
			Call("StartFlashWrite", null, EventArgs.Empty);
			Pump(() => poll.Enabled);
			Assert.EndsWith("GetString89GetString89", Log());
		}

		[Fact]
		public void Crc16OfTheCheckStringIsBB3D()
		{
			Open();
			// Feeds the nine ASCII digits one at a time from zero, handing the running value back
			// into each call.
			ushort crc = 0;
			foreach (byte b in Encoding.ASCII.GetBytes("123456789"))
				crc = (ushort)Call("Crc16Update", crc, b);
			Assert.Equal(0xBB3D, crc);
		}

		[Fact]
		public void FirmwareFileWhoseNameDoesNotStartWithGetString82IsRefused()
		{
			Open();
			// The cancelled dialog leaves the default path, GetString81.
			File.WriteAllBytes("GetString81", new byte[] { 1, 2, 0, 0, 0, 3 });
			// The click opens a modal dialog and returns only when it closes; this timer ticks
			// inside the dialog's message loop and cancels every window other than the form.
			Timer cancel = new Timer();
			cancel.Interval = 200;
			cancel.Tick += (sender, e) =>
			{
				foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
					dialog.DialogResult = DialogResult.Cancel;
			};
			cancel.Start();
			Get<Button>("bTMX_write").PerformClick();
			cancel.Stop();
			Assert.EndsWith("GetString83", Log());
			// A refused file leaves no pages to program.
			Assert.Equal(0, Get<int>("NPAGES"));
		}

		[Fact]
		public void BootloaderStartLogsWhetherTheDeviceAnswered()
		{
			Attach(Status(), new byte[1024]);
			Open();
			Settle();
			Button update = Get<Button>("bTMX_update");
			// Both clicks run synchronously, so the log is checked right after each one.
			update.PerformClick();
			Assert.EndsWith("GetString93", Log());
			File.Delete(deviceFile);
			update.PerformClick();
			Assert.EndsWith("GetString92", Log());
		}

		[Fact]
		public void TestModeButtonSendsCommand13()
		{
			// With a file named GetString0 in the working folder, the test expects allowpr to be
			// shown.
			File.WriteAllText("GetString0", "");
			Attach(Status(), new byte[1024]);
			Open();
			Settle();
			Button allowpr = Get<Button>("allowpr");
			Assert.True(allowpr.Visible);
			allowpr.PerformClick();
			Assert.EndsWith("GetString99", Log());
			Assert.Equal(13, Get<byte[]>("PRG_HDR")[0]);
		}

		[Fact]
		public void ReleaseRecordGoesOverTheSerialLine()
		{
			File.WriteAllText("GetString0", "");
			Attach(Status(), new byte[1024]);
			Open();
			Settle();
			// Reading the identity first puts the SN123456 serial into lb_serial, which the
			// expected record uses.
			ReadIdentity();
			Button direct = Get<Button>("direct");
			// With no serial line present, the click logs GetString103.
			direct.PerformClick();
			Assert.EndsWith("GetString103", Log());

			// The stand-in line: a pseudo-terminal named GetString101, its other end copied to record.txt.
			ProcessStartInfo start = new ProcessStartInfo("socat", "-u pty,link=GetString101,raw,echo=0 OPEN:record.txt,creat");
			start.UseShellExecute = false;
			start.WorkingDirectory = folder;
			Process line = Process.Start(start);
			try
			{
				Pump(() => File.Exists("GetString101"));
				direct.PerformClick();
				Assert.EndsWith("GetString102", Log());
				string record = "GetString104GetString105GetString106" + Get<Label>("lb_serial").Text
					+ "GetString107GetString108" + DateTime.Now.Month + "GetString109" + DateTime.Now.Year + "GetString110GetString111";
				Assert.Contains("SN123456", record);
				// record.txt fills in after the click returns, so the test waits until enough
				// characters have arrived.
				Pump(() => File.ReadAllText("record.txt").Length >= record.Length);
				Assert.Equal(record, File.ReadAllText("record.txt"));
			}
			finally
			{
				// Run in finally, so socat is stopped even when an assert fails.
				line.Kill();
				line.WaitForExit();
			}
		}

		[Fact]
		public void RequestAllStartsOneJobATickInOrder()
		{
			Attach(Status(), new byte[1024]);
			Open();
			Settle();
			Get<Timer>("timer").Stop();
			// Queues identity, write and read; each Tick below starts at most one of them, in that
			// order.
			Call("RequestAll", null, EventArgs.Empty);

			Tick();
			Assert.False(Get<bool>("identityIdle"));
			// A second Tick while identity still runs starts nothing, and write and read stay
			// queued.
			Tick();
			Assert.True(Get<bool>("writeRequest") && Get<bool>("readRequest"));
			Pump(() => Get<bool>("identityIdle"));

			// Write starts only once identity is idle, while read waits for its turn.
			Tick();
			Assert.False(Get<bool>("writeIdle"));
			Assert.True(Get<bool>("readIdle") && Get<bool>("readRequest"));
			Pump(() => Get<bool>("writeIdle"));

			Tick();
			Assert.False(Get<bool>("readIdle"));
			Pump(() => Get<bool>("readIdle"));
		}

		// Presses the button and answers its file dialog as a user does: the full path in the dialog's
		// file-name box, then its OK button. Mono's dialog opens in the folder used last; where that is gone,
		// as each test's folder is, it turns to the Desktop folder, and while that is missing it refuses every file.
		private void ChooseFile(Button button, string path)
		{
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
			Timer choose = new Timer();
			choose.Interval = 200;
			choose.Tick += (sender, e) =>
			{
				foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
				{
					// Stops at the first dialog, so the path is entered only once.
					choose.Stop();
					dialog.ActiveControl.Text = path;
					((Button)dialog.AcceptButton).PerformClick();
				}
			};
			choose.Start();
			try
			{
				button.PerformClick();
			}
			finally
			{
				// Stopped in finally, so a click that throws leaves no timer running into the next
				// test.
				choose.Stop();
			}
		}

		[Fact]
		public void SaveParametersWritesTheBlockOnScreenToTheChosenFile()
		{
			Attach(Status(), Block());
			Open();
			Pump(() => Log().Contains("GetString79"));
			Settle();
			// tb_in2 sits at byte 16 of the block, as the saved file shows.
			Get<TextBox>("tb_in2").Text = "saved";
			string path = Path.Combine(folder, "params.bin");
			ChooseFile(Get<Button>("param_save"), path);

			byte[] saved = File.ReadAllBytes(path);
			Assert.Equal(1024, saved.Length);
			Assert.Equal("saved", Encoding.ASCII.GetString(saved, 16, 5));
			// SIC1 from the device block at byte 200 is still in the 1024 bytes saved.
			Assert.Equal("SIC1", Encoding.ASCII.GetString(saved, 200, 4));
			Assert.EndsWith("GetString98", Log());
		}

		[Fact]
		public void LoadParametersFillsTheFormFromTheChosenFile()
		{
			Open();
			// No device is attached, so the values can only come from the chosen file.
			byte[] block = new byte[1024];
			Encoding.ASCII.GetBytes("loaded").CopyTo(block, 0);
			block[64] = 33;
			block[252] = 1;
			string path = Path.Combine(folder, "params.bin");
			File.WriteAllBytes(path, block);
			ChooseFile(Get<Button>("param_load"), path);

			Assert.Equal("loaded", Get<TextBox>("tb_in1").Text.TrimEnd('\0'));
			Assert.Equal("33", Get<TextBox>("tb_tcr").Text);
			Assert.True(Get<CheckBox>("chk_ns").Checked);
			Assert.EndsWith("GetString94", Log());
		}

		[Fact]
		public void CopySerialPutsTheSerialOnTheClipboard()
		{
			Attach(Status(), new byte[1024]);
			Open();
			Settle();
			ReadIdentity();
			Get<Button>("copy_serial").PerformClick();
			Assert.StartsWith("SN123456", Clipboard.GetText());
			// StartsWith above allows for trailing padding; Equal shows that the clipboard holds
			// exactly the label's text.
			Assert.Equal(Get<Label>("lb_serial").Text, Clipboard.GetText());
		}

		[Fact]
		public void ClearLogLeavesGetString100()
		{
			Open();
			Get<TextBox>("rx1").Text = "old lines";
			// Earlier text is replaced, leaving only GetString100.
			Get<Button>("clear_log").PerformClick();
			Assert.Equal("GetString100", Log());
		}
	}
}
