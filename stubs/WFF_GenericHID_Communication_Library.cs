// Stand-in for the Windows-only USB HID communication library and for the controller behind it.
// The device is the file VVVV_PPPP.hid (VID and PID in hex) in the working folder, attached while
// the file exists. Bytes 0-63 are the status reply, 64-1087 the parameter block, from 1088 the flash.
using System;
using System.IO;
using System.Windows.Forms;

namespace WFF_GenericHID_Communication_Library
{
	public interface DeviceEvents
	{
		delegate void DeviceEventCallback(object sender, EventArgs e);

		void SetCallback(DeviceEventCallback callback);
		void Start();
	}

	public class WFF_GenericHID_Communication_Library : DeviceEvents
	{
		private const int PARAM_BASE = 64;
		private const int FLASH_BASE = 1088;
		private const int FLASH_BLOCK = 2048;

		private string path;
		private byte[] reply = new byte[64];
		private bool attached;
		private DeviceEvents.DeviceEventCallback callback;
		private Timer watch;

		public WFF_GenericHID_Communication_Library(int vid, int pid)
		{
			path = Path.GetFullPath(string.Format("{0:X4}_{1:X4}.hid", vid, pid));
		}

		public bool IsConnected()
		{
			return File.Exists(path);
		}

		public void SetCallback(DeviceEvents.DeviceEventCallback callback)
		{
			this.callback = callback;
		}

		// Raises the callback at once when attached, then on each attach and detach.
		public void Start()
		{
			attached = IsConnected();
			if (attached)
				callback(this, EventArgs.Empty);
			watch = new Timer();
			watch.Interval = 200;
			watch.Tick += new EventHandler(watch_Tick);
			watch.Start();
		}

		private void watch_Tick(object sender, EventArgs e)
		{
			if (IsConnected() == attached)
				return;
			attached = !attached;
			callback(this, EventArgs.Empty);
		}

		// Carries out the command in byte 0 on the device file and keeps its reply for the next read.
		public bool writeSingleReportToDevice(byte[] report)
		{
			reply = new byte[64];
			reply[0] = report[0];
			int address = (report[1] << 16) + (report[2] << 8) + report[3];
			try
			{
				using (FileStream device = new FileStream(path, FileMode.Open))
				{
					switch (report[0])
					{
						case 1:
							byte[] erased = new byte[FLASH_BLOCK];
							for (int i = 0; i < FLASH_BLOCK; i++) erased[i] = 0xFF;
							device.Seek(FLASH_BASE + FLASH_BLOCK * report[1], SeekOrigin.Begin);
							device.Write(erased, 0, FLASH_BLOCK);
							break;
						case 2:
							device.Seek(FLASH_BASE + address, SeekOrigin.Begin);
							device.Read(reply, 4, 32);
							break;
						case 3:
							device.Seek(FLASH_BASE + address, SeekOrigin.Begin);
							device.Write(report, 4, 32);
							break;
						case 5:
							device.Seek(PARAM_BASE + 32 * report[1], SeekOrigin.Begin);
							device.Write(report, 4, 32);
							break;
						case 6:
							device.Seek(PARAM_BASE + 32 * report[1], SeekOrigin.Begin);
							device.Read(reply, 4, 32);
							break;
						case 7:
							device.Read(reply, 0, 64);
							break;
					}
				}
				return true;
			}
			catch (IOException)
			{
				return false;
			}
		}

		public bool readSingleReportFromDevice(ref byte[] report)
		{
			if (!IsConnected())
				return false;
			reply.CopyTo(report, 0);
			return true;
		}
	}
}
