using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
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
			folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			Environment.CurrentDirectory = folder;
			deviceFile = Path.Combine(folder, "A600_E2B3.hid");
		}

		public void Dispose()
		{
			if (form != null)
				form.Dispose();
			Environment.CurrentDirectory = Path.GetTempPath();
			Directory.Delete(folder, true);
		}

		// Status reply (the identity), then the parameter block, as the device file lays them out.
		private void Attach(byte[] status, byte[] block)
		{
			byte[] data = new byte[64 + 1024];
			status.CopyTo(data, 0);
			block.CopyTo(data, 64);
			File.WriteAllBytes(deviceFile, data);
		}

		private void Open()
		{
			form = new MainForm();
			form.Show();
		}

		private T Get<T>(string name)
		{
			return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		private void Pump(Func<bool> done)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done() && watch.ElapsedMilliseconds < 30000)
				Application.DoEvents();
			Assert.True(done());
		}

		[Fact]
		public void OpensConnectedToTheDeviceFile()
		{
			Attach(new byte[64], new byte[1024]);
			Open();
			Assert.Equal("GetString63", Get<Label>("iDEN_stat").Text);
		}
	}
}
