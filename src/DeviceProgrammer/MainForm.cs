/*
 * Runs a Windows Forms front end for one USB HID device: it shows the device's identity, reads and
 * writes a 1024-byte parameter block, and loads, checks and flashes a firmware image. FormToRam
 * and RamToForm map the form's controls to fixed offsets in DS_RAM, and the block moves to and
 * from the device in 32-byte pages. Buttons, OnDeviceChanged and poll_timer only set request
 * flags. timer_Tick starts the identity, write or read worker, each only while the other two are
 * idle. Flashing is a separate chain of erase, write and verify workers linked through their
 * Completed handlers and the shared bErr flag, with poll_timer disabled when it starts. All
 * workers share PRG_HDR for device replies, and messages are appended to rx1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App.Resources;
using WFF_GenericHID_Communication_Library;
using WFF_GenericHID_Test_Application;

namespace DeviceProgrammer
{
	public class MainForm : Form
	{
		private const byte
		  PROG = 0,
		  PUMP = 1,
		  DSDX = 2,
		  BTMX = 3,
		  BTUP = 4;

		private const byte
		  PP_IDEN = 1,
		  PP_SEND = 2,
		  PP_ARMS = 3,
		  PP_RUNS = 4,
		  PP_RPUL = 5,
		  PP_PSHD = 6,
		  PP_CMD7 = 7,
		  PP_CMD8 = 8,
		  PP_CMD9 = 9,
		  PP_CSUC = 11,
		  PP_TIME = 12,
		  PP_FAIL = 13;

		/// <summary>
		/// Written by the identity, write and read workers and read by their Completed handlers;
		/// timer_Tick never runs two of these workers at once, so one field is enough.
		/// </summary>
		private byte state;      // result of the last worker run
		/// <summary>
		/// Set by each of the erase, write and verify workers on a failed device call; the next
		/// Completed handler reads it to decide whether the chain goes on.
		/// </summary>
		private bool bErr;       // firmware transfer failed

		/// <summary>
		/// ST_OK and ST_FAIL are the values given to state. PAGELEN is the byte count of one page,
		/// both for the parameter block and for flash.
		/// </summary>
		private const byte
		  ST_OK = 0,
		  ST_FAIL = 1,
		  ST_BUSY = 2,
		  PAGELEN = 32;

		/// <summary>
		/// Byte offsets into DS_RAM. String fields take 16 bytes, SP_TO takes 32 and SP_AMR gets at
		/// most 4. Each single-byte value sits at the start of a 4-byte slot, for example SP_TCR
		/// 64, SP_AMF 68, SP_REC 72.
		/// </summary>
		private const int
		  SP_IN1 = 0,
		  SP_IN2 = 16,
		  SP_IN3 = 32,
		  SP_CAM = 48,
		  SP_TCR = 64,
		  SP_AMF = 68,
		  SP_REC = 72,
		  SP_AMR = 76,
		  SP_HDD = 92,
		  SP_RDR = 108,
		  SP_BLC = 124,
		  SP_FSR = 140,
		  SP_TMF = 144,
		  SP_EBF = 160,
		  SP_EAF = 176,
		  SP_TMR = 192,
		  SP_PRG = 196,
		  SP_SIC = 200,
		  SP_EBR = 216,
		  SP_EAR = 232,
		  SP_BT  = 248,
		  SP_NS  = 252,
		  SP_TO  = 256,
		  SP_TME = 288,
		  SP_COI = 292,
		  SP_CEN = 296,
		  SP_CVD = 300,
		  SP_RFA = 304;

		/// <summary>
		/// Every device call goes through this object. This form treats the status, config, erase
		/// and flash calls as failed when they return true.
		/// </summary>
		private usbReferenceDevice device;

		/// <summary>
		/// timer_Tick clears each request as it starts the matching worker; OnDeviceChanged and
		/// bTMX_write_Click also clear them.
		/// </summary>
		private bool
		  verifyPending,     // compare parameters after the next read
		  identityRequest,   // identity read requested
		  writeRequest,      // parameter write requested
		  readRequest;       // parameter read requested

		/// <summary>
		/// Set only in bTMX_write_Click; RestartProgramming and the flash workers rely on those
		/// values.
		/// </summary>
		private int
		  NPAGES,            // number of firmware pages
		  BTMX_LEN;          // length of firmware image

		/// <summary>
		/// Serial text from the last identity reply, used by init_port. It stays null until
		/// ShowIdentity runs, and a null adds nothing to a C# string concatenation.
		/// </summary>
		private string SERIAL;
		/// <summary>
		/// Both set in the constructor when bFrm is true and shown in iDEN_stat by OnDeviceChanged.
		/// </summary>
		private string CONN_text;
		private string DISC_text;
		private bool bFnt;
		/// <summary>
		/// Incremented by the flash workers on their background threads and copied to the progress
		/// bar and lbl_prog by timer_Tick on the UI thread.
		/// </summary>
		private int progress;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button iDEN_read;
		private System.ComponentModel.BackgroundWorker identityWorker;
		private System.Windows.Forms.Label iDEN_stat;
		private System.Windows.Forms.Button param_write;
		private System.ComponentModel.BackgroundWorker writeWorker;
		private System.Windows.Forms.Timer timer;
		private System.ComponentModel.BackgroundWorker readWorker;
		private System.Windows.Forms.Button param_read;
		private System.Windows.Forms.Button bTMX_write;
		private System.Windows.Forms.Label lbl_len;
		private System.Windows.Forms.Label lbl_len_val;
		private System.Windows.Forms.Label lbl_pages;
		private System.Windows.Forms.Label lbl_pages_val;
		private System.ComponentModel.BackgroundWorker eraseWorker;
		private System.ComponentModel.BackgroundWorker flashWriteWorker;
		private System.Windows.Forms.Button bTMX_finish;
		private System.Windows.Forms.Label lbl_prog;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.ComponentModel.BackgroundWorker verifyWorker;
		private System.Windows.Forms.Label lbl_slash;
		private System.Windows.Forms.Label lbl_max;
		private System.Windows.Forms.Button bTMX_update;
		private System.Windows.Forms.Button bTMX_reset;
		private System.IO.Ports.SerialPort RS232;
		private System.Windows.Forms.TextBox rx1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox tb_in1;
		private System.Windows.Forms.TextBox tb_in2;
		private System.Windows.Forms.TextBox tb_in3;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label l_in3;
		private System.Windows.Forms.Label l_in2;
		private System.Windows.Forms.Label l_in1;
		private System.Windows.Forms.Label l_cam;
		private System.Windows.Forms.TextBox tb_cam;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label l_rec_unit;
		private System.Windows.Forms.TextBox tb_rec;
		private System.Windows.Forms.Label l_rec;
		private System.Windows.Forms.Label l_rec_hdr;
		private System.Windows.Forms.Label l_sep;
		private System.Windows.Forms.TextBox tb_amf;
		private System.Windows.Forms.Label l_amf;
		private System.Windows.Forms.TextBox tb_tcr;
		private System.Windows.Forms.Label l_tcr;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox tb_rdr;
		private System.Windows.Forms.TextBox tb_hdd;
		private System.Windows.Forms.TextBox tb_amr;
		private System.Windows.Forms.Label l_rdr;
		private System.Windows.Forms.Label l_hdd;
		private System.Windows.Forms.Label l_amr;
		private System.Windows.Forms.TextBox tb_blc;
		private System.Windows.Forms.Label l_blc;
		private System.Windows.Forms.Label l_fsr_hdr;
		private System.Windows.Forms.Label l_fsr_unit;
		private System.Windows.Forms.TextBox tb_fsr;
		private System.Windows.Forms.Label l_fsr;
		private System.Windows.Forms.Label l_eaf;
		private System.Windows.Forms.TextBox tb_eaf;
		private System.Windows.Forms.Label l_ebf;
		private System.Windows.Forms.TextBox tb_ebf;
		private System.Windows.Forms.Label l_tmf;
		private System.Windows.Forms.TextBox tb_tmf;
		private System.Windows.Forms.ComboBox cb_tmr;
		private System.Windows.Forms.Label l_tmr;
		private System.Windows.Forms.Button param_load;
		private System.Windows.Forms.Button param_save;
		private System.Windows.Forms.Button allowpr;
		private System.Windows.Forms.Label l_fw_hint;
		private System.Windows.Forms.Button clear_log;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.ComboBox cb_prg;
		private System.Windows.Forms.Label l_prg;
		private System.Windows.Forms.TextBox tb_ear;
		private System.Windows.Forms.Label l_ear;
		private System.Windows.Forms.TextBox tb_ebr;
		private System.Windows.Forms.Label l_ebr;
		private System.Windows.Forms.Label l_eb_hdr;
		private System.Windows.Forms.TextBox tb_sic;
		private System.Windows.Forms.Label l_sic;
		private System.Windows.Forms.Label l_sic_hdr;
		private System.Windows.Forms.CheckBox chk_bt;
		private System.Windows.Forms.CheckBox chk_ns;
		private System.Windows.Forms.Label l_ns_hdr;
		private System.Windows.Forms.TextBox tb_to;
		private System.Windows.Forms.Label l_to;
		private System.Windows.Forms.Button direct;
		private System.Windows.Forms.Label l_to_hdr;
		private System.Windows.Forms.Label l_tme_unit;
		private System.Windows.Forms.ComboBox cb_tme;
		private System.Windows.Forms.Label l_tme;
		private System.Windows.Forms.Timer poll_timer;
		private System.Windows.Forms.Label l_hw;
		private System.Windows.Forms.Label lb_hw;
		private System.Windows.Forms.Label l_name;
		private System.Windows.Forms.Label lb_name;
		private System.Windows.Forms.Label lb_date;
		private System.Windows.Forms.Label l_date;
		private System.Windows.Forms.Label lb_serial;
		private System.Windows.Forms.Label l_serial;
		private System.Windows.Forms.Label lb_ver;
		private System.Windows.Forms.Label l_ver;
		private System.Windows.Forms.Button copy_serial;
		private System.Windows.Forms.Label lb_time;
		private System.Windows.Forms.Label l_time;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TextBox tb_coi;
		private System.Windows.Forms.ComboBox cb_cen;
		private System.Windows.Forms.Label l_cen;
		private System.Windows.Forms.Label l_cvd;
		private System.Windows.Forms.ComboBox cb_cvd;
		private System.Windows.Forms.Label l_rfa;
		private System.Windows.Forms.ComboBox cb_rfa;
		private System.Windows.Forms.Label l_rfa_hdr;

		/// <summary>
		/// Each is cleared by timer_Tick when its worker starts and set again by that worker's
		/// Completed handler or by OnDeviceChanged. timer_Tick checks them to keep the three
		/// workers from overlapping.
		/// </summary>
		private bool
		  identityIdle = true,
		  writeIdle = true,
		  readIdle = true;

		/// <summary>
		/// All workers pass this one buffer to the device, and the payload of a reply starts at
		/// index 4.
		/// </summary>
		private byte[] PRG_HDR = new byte[64];      // Area for holding device replies
		/// <summary>
		/// 32 pages of PAGELEN bytes, so one page maps to DS_RAM[32*page] through
		/// DS_RAM[32*page+31].
		/// </summary>
		private byte[] DS_RAM = new byte[1024];     // Parameter block
		/// <summary>
		/// Filled in param_write_Click and compared with DS_RAM after the read that follows a
		/// successful write.
		/// </summary>
		private byte[] DS_SAV = new byte[1024];     // Parameter block before verify
		/// <summary>
		/// Only the first BTMX_LEN bytes are flashed and compared; the rest stay 0xff from the fill
		/// in bTMX_write_Click.
		/// </summary>
		private byte[] BTMX_RAM = new byte[128000]; // Firmware image
		private byte[] BTMX_OLD = new byte[128000]; // Firmware image read back

		/// <summary>
		/// Gates the text setup in the constructor and every log message appended to rx1 by the
		/// worker and button handlers.
		/// </summary>
		private bool bFrm = true;

		public MainForm()
		{
			InitializeComponent();

			try
			{
				// The file named by GetString0 is only opened and closed to test that it can be
				// opened. If that succeeds, allowpr and direct are shown. Any exception leaves
				// both hidden.
				new StreamReader(StringTable.GetString0()).Dispose();
				allowpr.Visible = true;
				direct.Visible = true;
			}
			catch (Exception)
			{
			}

			// The parameter buttons stay disabled until OnDeviceChanged sees a connected device.
			DisableParamButtons();
			// This timer drives timer_Tick, the only place that starts the identity, write and
			// read workers.
			timer.Start();

			if (bFrm)
			{
				this.Text = StringTable.GetString1();
				cb_tmr.Items.Add(StringTable.GetString2());
				cb_tmr.Items.Add(StringTable.GetString3());
				// The items must be added before SelectedIndex is set; index 1 selects the second
				// item. FormToRam later reads these indexes.
				cb_tmr.SelectedIndex = 1;
				cb_prg.Items.Add(StringTable.GetString2());
				cb_prg.Items.Add(StringTable.GetString3());
				cb_prg.SelectedIndex = 1;
				cb_tme.Items.Add(StringTable.GetString4());
				cb_tme.Items.Add(StringTable.GetString5());
				cb_tme.Items.Add(StringTable.GetString6());
				cb_tme.Items.Add(StringTable.GetString7());
				cb_tme.Items.Add(StringTable.GetString8());
				cb_tme.SelectedIndex = 0;
				cb_cen.Items.Add(StringTable.GetString9());
				cb_cen.Items.Add(StringTable.GetString10());
				cb_cen.SelectedIndex = 0;
				cb_cvd.Items.Add(StringTable.GetString11());
				cb_cvd.Items.Add(StringTable.GetString12());
				cb_cvd.SelectedIndex = 0;
				cb_rfa.Items.Add(StringTable.GetString13());
				cb_rfa.Items.Add(StringTable.GetString14());
				cb_rfa.Items.Add(StringTable.GetString15());
				cb_rfa.SelectedIndex = 0;
				groupBox3.Text = StringTable.GetString16();
				l_in1.Text = StringTable.GetString17();
				l_in2.Text = StringTable.GetString18();
				l_in3.Text = StringTable.GetString19();
				l_cam.Text = StringTable.GetString20();
				l_tmf.Text = StringTable.GetString21();
				l_ebf.Text = StringTable.GetString22();
				l_eaf.Text = StringTable.GetString23();
				chk_bt.Text = StringTable.GetString24();
				groupBox4.Text = StringTable.GetString25();
				l_rec_hdr.Text = StringTable.GetString26();
				l_rec.Text = StringTable.GetString27();
				l_rec_unit.Text = StringTable.GetString28();
				l_fsr.Text = StringTable.GetString29();
				l_fsr_unit.Text = StringTable.GetString30();
				l_tmr.Text = StringTable.GetString31();
				l_prg.Text = StringTable.GetString32();
				l_ns_hdr.Text = StringTable.GetString33();
				chk_ns.Text = StringTable.GetString34();
				l_to.Text = StringTable.GetString35();
				l_to_hdr.Text = StringTable.GetString36();
				l_tme.Text = StringTable.GetString37();
				groupBox5.Text = StringTable.GetString38();
				l_blc.Text = StringTable.GetString39();
				l_amr.Text = StringTable.GetString40();
				l_hdd.Text = StringTable.GetString41();
				l_rdr.Text = StringTable.GetString42();
				l_sic_hdr.Text = StringTable.GetString43();
				l_sic.Text = StringTable.GetString44();
				l_eb_hdr.Text = StringTable.GetString45();
				l_ebr.Text = StringTable.GetString46();
				l_ear.Text = StringTable.GetString47();
				groupBox7.Text = StringTable.GetString48();
				l_tcr.Text = StringTable.GetString49();
				l_amf.Text = StringTable.GetString50();
				l_cen.Text = StringTable.GetString51();
				l_cvd.Text = StringTable.GetString52();
				groupBox1.Text = StringTable.GetString53();
				bTMX_update.Text = StringTable.GetString54();
				bTMX_write.Text = StringTable.GetString55();
				iDEN_read.Text = StringTable.GetString56();
				groupBox2.Text = StringTable.GetString57();
				param_read.Text = StringTable.GetString58();
				param_write.Text = StringTable.GetString59();
				param_load.Text = StringTable.GetString60();
				param_save.Text = StringTable.GetString61();
				clear_log.Text = StringTable.GetString62();
				CONN_text = StringTable.GetString63();
				DISC_text = StringTable.GetString64();
				l_hw.Text = StringTable.GetString65();
				l_name.Text = StringTable.GetString66();
				l_date.Text = StringTable.GetString67();
				l_ver.Text = StringTable.GetString68();
			}

			// OnDeviceChanged is registered on the device's event interface before Start is called
			// on it.
			device = new usbReferenceDevice(0xA600, 0xE2B3);
			((DeviceEvents)device).SetCallback(new DeviceEvents.DeviceEventCallback(OnDeviceChanged));
			((DeviceEvents)device).Start();
		}

		/// <summary>
		/// Both branches reset all idle flags and clear pending requests, so no request made for a
		/// previous device carries over. A connection also queues a read, so the parameter block is
		/// loaded from the device when it connects.
		/// </summary>
		private void OnDeviceChanged(object sender, System.EventArgs e)
		{
			if (device.IsConnected())
			{
				iDEN_stat.Text = CONN_text;
				iDEN_stat.ForeColor = Color.LawnGreen;
				EnableParamButtons();
				identityIdle = true;
				writeIdle = true;
				readIdle = true;
				identityRequest = false;
				writeRequest = false;
				readRequest = true;
				return;
			}
			iDEN_stat.Text = DISC_text;
			iDEN_stat.ForeColor = Color.Red;
			DisableParamButtons();
			identityIdle = true;
			writeIdle = true;
			readIdle = true;
			identityRequest = false;
			writeRequest = false;
			readRequest = false;
		}

		/// <summary>
		/// Identity reply layout: name at bytes 4 to 11, ended by the first zero; hardware value at
		/// 12; version at 13 to 15; serial at 16 to 32, ended by the first zero; date value at 35
		/// and 36; hour and minute at 38 and 39.
		/// </summary>
		private void ShowIdentity()
		{
			// s is a new array of zeros, so the name ends at the first zero copied, or after 8
			// bytes when none is found.
			byte [] s = new byte [17];
			string data;

			for (int p = 0; p < 8; p++)
			{
				s[p] = PRG_HDR[4+p];
				if (PRG_HDR[4+p] == 0x00)
					break;
			}

			lb_name.Text = System.Text.Encoding.Default.GetString(s);

			lb_hw.Text = System.Convert.ToString(PRG_HDR[12]);
			lb_hw.Text += StringTable.GetString69();

			// Only byte 37 values 0 and 7 add a suffix; any other value leaves the hardware text
			// as the number plus GetString69.
			if (PRG_HDR[37] == 0)
				lb_hw.Text += StringTable.GetString70();
			if (PRG_HDR[37] == 7)
				lb_hw.Text += StringTable.GetString71();

			// Bytes 35 and 36 form a 16-bit number with 35 as the high byte. For example, 0 and 5
			// give "5", padded to "05" and split as "0" + GetString72 + "5". The values 1 and 2
			// give 258, shown as "25" + GetString72 + "8".
			data = System.Convert.ToString((PRG_HDR[35] << 8) + PRG_HDR[36]);
			data = data.PadLeft(2,'0');
			data = data.Insert(data.Length-1, StringTable.GetString72());
			data += StringTable.GetString73();
			lb_date.Text = data;

			s = new byte[17];

			// p runs from 12 to 28, so PRG_HDR[16] through PRG_HDR[32] land in s[0] through s[16],
			// stopping after the first zero.
			for (int p = 12; p < 29; p++)
			{
				s[p-12] = PRG_HDR[4+p];
				if (PRG_HDR[4+p] == 0x00)
					break;
			}

			lb_serial.Text = System.Text.Encoding.Default.GetString(s);
			SERIAL = System.Text.Encoding.Default.GetString(s);

			// The three version bytes are joined by GetString74; bytes 1, 4 and 0 give "1", "4"
			// and "0" with that separator between them.
			data = System.Convert.ToString(PRG_HDR[13]);
			data += StringTable.GetString74();
			data += System.Convert.ToString(PRG_HDR[14]);
			data += StringTable.GetString74();
			data += System.Convert.ToString(PRG_HDR[15]);
			lb_ver.Text = data;

			// Each value is padded to two digits, so hour 9 and minute 5 give "09" + GetString75 +
			// "05".
			string hour = System.Convert.ToString(PRG_HDR[38]).PadLeft(2,'0');
			string minute = System.Convert.ToString(PRG_HDR[39]).PadLeft(2,'0');
			lb_time.Text = hour + StringTable.GetString75() + minute;
		}

		private void EnableParamButtons()
		{
			param_write.Enabled = true;
			param_read.Enabled = true;
		}

		private void DisableParamButtons()
		{
			param_write.Enabled = false;
			param_read.Enabled = false;
		}

		/// <summary>
		/// Only queues the request; a later timer_Tick starts the worker once the read and write
		/// workers are idle.
		/// </summary>
		private void iDEN_read_Click(object sender, System.EventArgs e)
		{
			identityRequest = true;
		}

		/// <summary>
		/// RdStatus overwrites PRG_HDR with the reply, and a true return marks the run as failed.
		/// </summary>
		private void identityWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			state = ST_OK;
			if (device.RdStatus(PRG_HDR))
				state = ST_FAIL;
		}

		private void identityWorker_Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			// The reply counts as an identity only when its first byte is 7; other replies leave
			// the identity labels unchanged.
			if (state == ST_OK && PRG_HDR[0] == 7)
				ShowIdentity();
			identityIdle = true;
		}

		/// <summary>
		/// FormToRam uses Convert.ToByte on the numeric fields. Text that is not a number from 0 to
		/// 255 throws, and the exception leaves this handler before anything is queued.
		/// </summary>
		private void param_write_Click(object sender, System.EventArgs e)
		{
			FormToRam();
			// A write is queued only when tb_amr holds exactly 4 characters; otherwise the
			// GetString76 message is shown and nothing is queued.
			if (tb_amr.Text.Length == 4)
			{
				writeRequest = true;
				// A copy of the block as written, kept for the check that follows the read-back.
				for (int i = 0; i < 1024; i++) DS_SAV[i] = DS_RAM[i];
				return;
			}
			MessageBox.Show(StringTable.GetString76());
		}

		/// <summary>
		/// WrConfig gets the page number and the whole block, so 32 pages of 32 bytes cover DS_RAM.
		/// The loop stops at the first failed page and leaves later pages unwritten.
		/// </summary>
		private void writeWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			state = ST_OK;
			for (byte page = 0; page < 32; page++)
			{
				if (device.WrConfig(page, DS_RAM, PRG_HDR))
				{
					state = ST_FAIL;
					return;
				}
			}
		}

		/// <summary>
		/// On success a read is queued with verifyPending set, and the parameter buttons stay
		/// disabled until that read completes. On failure the buttons come back only if the device
		/// is still connected.
		/// </summary>
		private void writeWorker_Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			if (state == ST_OK)
			{
				readRequest = true;
				verifyPending = true;
			}
			else
			{
				if (bFrm) rx1.Text += StringTable.GetString77();
				if (device.IsConnected()) EnableParamButtons();
			}
			writeIdle = true;
		}

		private void param_read_Click(object sender, System.EventArgs e)
		{
			readRequest = true;
		}

		/// <summary>
		/// Each page's 32 payload bytes, PRG_HDR[4] to PRG_HDR[35], go to DS_RAM at 32*page; page 3
		/// fills 96 through 127. A failed page stops the loop and leaves the later pages of DS_RAM
		/// as they were.
		/// </summary>
		private void readWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			state = ST_OK;
			for (byte page = 0; page < 32; page++)
			{
				if (device.RdConfig(page, PRG_HDR))
				{
					state = ST_FAIL;
					return;
				}
				for (byte i = 0; i < PAGELEN; i++)
					DS_RAM[PAGELEN * page + i] = PRG_HDR[4 + i];
			}
		}

		private void readWorker_Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			if (state == ST_OK)
			{
				// Only a successful write sets this. The block read back must then match the
				// snapshot taken in param_write_Click byte for byte.
				if (verifyPending)
				{
					verifyPending = false;
					bool differs = false;
					for (int i = 0; i < 1024; i++)
						if (DS_SAV[i] != DS_RAM[i]) differs = true;

					if (!differs)
					{
						if (bFrm) rx1.Text += StringTable.GetString78();
					}
					else if (bFrm)
						rx1.Text += StringTable.GetString77();
				}
				// RamToForm runs after every successful read, so form edits not yet written are
				// replaced by the device's values.
				RamToForm();
				EnableParamButtons();
				// The message chosen depends only on whether tb_sic has any text after RamToForm.
				if (tb_sic.Text.Length > 0)
				{
					if (bFrm) rx1.Text += StringTable.GetString79();
				}
				else if (bFrm)
					rx1.Text += StringTable.GetString80();
			}
			else
			{
				if (bFrm) rx1.Text += StringTable.GetString80();
				if (device.IsConnected()) EnableParamButtons();
			}
			readIdle = true;
		}

		/// <summary>
		/// Workers are started in a fixed order: identity, then write, then read. Starting one
		/// clears its idle flag, so the later checks in the same tick fail. The other requests wait
		/// for following ticks.
		/// </summary>
		private void timer_Tick(object sender, System.EventArgs e)
		{
			if (identityRequest && readIdle && writeIdle)
			{
				identityRequest = false;
				identityIdle = false;
				try
				{
					identityWorker.RunWorkerAsync();
				}
				catch
				{
				}
			}
			if (writeRequest && readIdle && identityIdle)
			{
				writeRequest = false;
				writeIdle = false;
				DisableParamButtons();
				// The buttons stay disabled until the Completed handler or a device change turns
				// them back on.
				writeWorker.RunWorkerAsync();
			}
			if (readRequest && writeIdle && identityIdle)
			{
				readRequest = false;
				readIdle = false;
				DisableParamButtons();
				readWorker.RunWorkerAsync();
			}
			// Setting ProgressBar.Value outside Minimum..Maximum throws
			// ArgumentOutOfRangeException; the empty catch keeps the timer running in that case.
			try
			{
				lbl_prog.Text = System.Convert.ToString(progress);
				progressBar1.Value = progress;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Queues all three jobs. The write sends DS_RAM as it stands, because FormToRam is not
		/// called here, and no DS_SAV snapshot is taken.
		/// </summary>
		private void RequestAll(object sender, System.EventArgs e)
		{
			identityRequest = true;
			writeRequest = true;
			readRequest = true;
		}

		private void FormToRam()
		{
			// Clearing first gives unused bytes and string tails the value zero. Strings are cut
			// at 15 bytes so each 16-byte field keeps a zero at its end. tb_to is cut at 31 of
			// its 32 bytes, and tb_amr at 4.
			for (int i = 0; i < 1024; i++) DS_RAM[i] = 0;

			PutString(SP_IN1, tb_in1.Text, 15);
			PutString(SP_IN2, tb_in2.Text, 15);
			PutString(SP_IN3, tb_in3.Text, 15);
			PutString(SP_TMF, tb_tmf.Text, 15);
			PutString(SP_EBF, tb_ebf.Text, 15);
			PutString(SP_EAF, tb_eaf.Text, 15);
			PutString(SP_CAM, tb_cam.Text, 15);
			PutString(SP_AMR, tb_amr.Text, 4);
			PutString(SP_HDD, tb_hdd.Text, 15);
			PutString(SP_RDR, tb_rdr.Text, 15);
			PutString(SP_BLC, tb_blc.Text, 15);
			PutString(SP_SIC, tb_sic.Text, 15);
			PutString(SP_EBR, tb_ebr.Text, 15);
			PutString(SP_EAR, tb_ear.Text, 15);

			// Each of these fields goes into the first byte of its 4-byte slot; Convert.ToByte
			// accepts only 0 to 255.
			DS_RAM[SP_TCR] = System.Convert.ToByte(tb_tcr.Text);
			DS_RAM[SP_AMF] = System.Convert.ToByte(tb_amf.Text);
			DS_RAM[SP_COI] = System.Convert.ToByte(tb_coi.Text);
			DS_RAM[SP_REC] = System.Convert.ToByte(tb_rec.Text);
			DS_RAM[SP_FSR] = System.Convert.ToByte(tb_fsr.Text);

			if (cb_tmr.SelectedIndex == 0) DS_RAM[SP_TMR] = 0;
			else                           DS_RAM[SP_TMR] = 1;

			if (cb_prg.SelectedIndex == 0) DS_RAM[SP_PRG] = 0;
			else                           DS_RAM[SP_PRG] = 1;

			// An index of -1 or above 4 matches no case and leaves the 0 from the clearing loop;
			// the same holds for cb_rfa.
			if (cb_tme.SelectedIndex == 0) DS_RAM[SP_TME] = 0;
			if (cb_tme.SelectedIndex == 1) DS_RAM[SP_TME] = 1;
			if (cb_tme.SelectedIndex == 2) DS_RAM[SP_TME] = 2;
			if (cb_tme.SelectedIndex == 3) DS_RAM[SP_TME] = 3;
			if (cb_tme.SelectedIndex == 4) DS_RAM[SP_TME] = 4;

			if (cb_cen.SelectedIndex == 0) DS_RAM[SP_CEN] = 0;
			else                           DS_RAM[SP_CEN] = 1;

			if (cb_cvd.SelectedIndex == 0) DS_RAM[SP_CVD] = 0;
			else                           DS_RAM[SP_CVD] = 1;

			if (cb_rfa.SelectedIndex == 0) DS_RAM[SP_RFA] = 0;
			if (cb_rfa.SelectedIndex == 1) DS_RAM[SP_RFA] = 1;
			if (cb_rfa.SelectedIndex == 2) DS_RAM[SP_RFA] = 2;

			if (chk_bt.Checked) DS_RAM[SP_BT] = 1;
			else                DS_RAM[SP_BT] = 0;

			if (chk_ns.Checked) DS_RAM[SP_NS] = 1;
			else                DS_RAM[SP_NS] = 0;

			PutString(SP_TO, tb_to.Text, 31);
		}

		/// <summary>
		/// This is the inverse of FormToRam, using the same offsets. Stored values a combo box
		/// cannot show leave that box unchanged; for example, SP_TME 7 keeps the current cb_tme
		/// selection.
		/// </summary>
		private void RamToForm()
		{
			// GetString decodes all 16 bytes, zero bytes included, not just the text before the
			// first zero.
			tb_in1.Text = GetString(SP_IN1, 16);
			tb_in2.Text = GetString(SP_IN2, 16);
			tb_in3.Text = GetString(SP_IN3, 16);
			tb_tmf.Text = GetString(SP_TMF, 16);
			tb_ebf.Text = GetString(SP_EBF, 16);
			tb_eaf.Text = GetString(SP_EAF, 16);
			tb_cam.Text = GetString(SP_CAM, 16);
			tb_amr.Text = GetString(SP_AMR, 4);
			tb_hdd.Text = GetString(SP_HDD, 16);
			tb_rdr.Text = GetString(SP_RDR, 16);
			tb_blc.Text = GetString(SP_BLC, 16);
			tb_sic.Text = GetString(SP_SIC, 16);
			tb_ebr.Text = GetString(SP_EBR, 16);
			tb_ear.Text = GetString(SP_EAR, 16);

			tb_tcr.Text = System.Convert.ToString(DS_RAM[SP_TCR]);
			tb_amf.Text = System.Convert.ToString(DS_RAM[SP_AMF]);
			tb_coi.Text = System.Convert.ToString(DS_RAM[SP_COI]);
			tb_rec.Text = System.Convert.ToString(DS_RAM[SP_REC]);
			tb_fsr.Text = System.Convert.ToString(DS_RAM[SP_FSR]);

			if (DS_RAM[SP_TMR] == 0) cb_tmr.SelectedIndex = 0;
			else                     cb_tmr.SelectedIndex = 1;

			if (DS_RAM[SP_PRG] == 0) cb_prg.SelectedIndex = 0;
			else                     cb_prg.SelectedIndex = 1;

			if (DS_RAM[SP_TME] == 0) cb_tme.SelectedIndex = 0;
			if (DS_RAM[SP_TME] == 1) cb_tme.SelectedIndex = 1;
			if (DS_RAM[SP_TME] == 2) cb_tme.SelectedIndex = 2;
			if (DS_RAM[SP_TME] == 3) cb_tme.SelectedIndex = 3;
			if (DS_RAM[SP_TME] == 4) cb_tme.SelectedIndex = 4;

			if (DS_RAM[SP_CEN] == 0) cb_cen.SelectedIndex = 0;
			else                     cb_cen.SelectedIndex = 1;

			if (DS_RAM[SP_CVD] == 0) cb_cvd.SelectedIndex = 0;
			else                     cb_cvd.SelectedIndex = 1;

			if (DS_RAM[SP_RFA] == 0) cb_rfa.SelectedIndex = 0;
			if (DS_RAM[SP_RFA] == 1) cb_rfa.SelectedIndex = 1;
			if (DS_RAM[SP_RFA] == 2) cb_rfa.SelectedIndex = 2;

			// Only the value 1 checks the box; any other byte clears it.
			if (DS_RAM[SP_BT] == 1) chk_bt.Checked = true;
			else                    chk_bt.Checked = false;

			if (DS_RAM[SP_NS] == 1) chk_ns.Checked = true;
			else                    chk_ns.Checked = false;

			tb_to.Text = GetString(SP_TO, 32);
		}

		/// <summary>
		/// Writes only the encoded bytes at offset, so the rest of the field keeps the zeros from
		/// FormToRam's clearing loop.
		/// </summary>
		private void PutString(int offset, string text, int maxLen)
		{
			// Whole characters are dropped from the end until the UTF-8 bytes fit in maxLen.
			while (System.Text.Encoding.UTF8.GetByteCount(text) > maxLen)
				text = text.Substring(0, text.Length - 1);
			// For example, 14 ASCII letters plus a two-byte character count 16 bytes, which is
			// over 15. The last character is dropped, leaving 14 bytes.
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
			for (int i = 0; i < bytes.Length; i++)
				DS_RAM[offset + i] = bytes[i];
		}

		/// <summary>
		/// Decodes exactly len bytes from DS_RAM as UTF-8, so a field holding "abc" comes back as
		/// "abc" followed by 13 characters of value zero.
		/// </summary>
		private string GetString(int offset, int len)
		{
			byte[] bytes = new byte[len];
			for (int i = 0; i < len; i++)
				bytes[i] = DS_RAM[offset + i];
			return System.Text.Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// This is one byte of the reflected CRC-16 with polynomial 0xA001, the form used by
		/// CRC-16/ARC when started from 0. Starting from 0 with data 0x01, the eight shifts give
		/// 0xC0C1.
		/// </summary>
		private ushort Crc16Update(ushort crc, byte data)
		{
			crc ^= data;
			for (byte bit = 0; bit < 8; bit++)
			{
				ushort shifted = crc;
				shifted >>= 1;
				if ((crc & 1) != 0) crc = (ushort)(shifted ^ 0xA001);
				else                crc = shifted;
			}
			return crc;
		}

		private void bTMX_write_Click(object sender, System.EventArgs e)
		{
			// Pumps UI messages until a running identity read ends, then drops pending identity
			// requests and stops the poll. This keeps identity traffic from using PRG_HDR while
			// flashing.
			while (identityWorker.IsBusy)
				Application.DoEvents();
			identityRequest = false;
			poll_timer.Enabled = false;

			// This default path is kept when the dialog is cancelled.
			string path = StringTable.GetString81();
			OpenFileDialog dlg = new OpenFileDialog();
			if (dlg.ShowDialog() == DialogResult.OK)
				path = dlg.FileName;

			int i;
			// Both buffers start as 0xff, so bytes past the file's data read as 0xff in the CRC
			// and the compare.
			for (i = 0; i < 128000; i++)
			{
				BTMX_RAM[i] = 0xff;
				BTMX_OLD[i] = 0xff;
			}

			int sum, fileSum;
			using (BinaryReader br = new BinaryReader(File.Open(path, FileMode.Open)))
			{
				i = 0;
				sum = 0;
				// All bytes except the last four are image data. The sum is taken over the raw
				// bytes, before each stored byte is XORed with the low byte of its index. For
				// example, 0x41 at index 0x103 is stored as 0x41 ^ 0x03 = 0x42.
				while (br.BaseStream.Position < br.BaseStream.Length - 4L)
				{
					BTMX_RAM[i] = br.ReadByte();
					sum += BTMX_RAM[i];
					BTMX_RAM[i] ^= (byte)i;
					i++;
				}
				// The last four bytes form a big-endian total; 00 01 02 03 give 0x00010203 =
				// 66051.
				fileSum = br.ReadByte();
				fileSum <<= 8;
				fileSum += br.ReadByte();
				fileSum <<= 8;
				fileSum += br.ReadByte();
				fileSum <<= 8;
				fileSum += br.ReadByte();
			}

			// The file is read before its name is checked; a name not starting with GetString82
			// stops here with a log message.
			if (!Path.GetFileName(path).StartsWith(StringTable.GetString82()))
			{
				if (bFrm) rx1.Text += StringTable.GetString83();
				return;
			}

			if (sum == fileSum)
			{
				if (bFrm) rx1.Text += StringTable.GetString84();
			}
			else
			{
				if (bFrm) rx1.Text += StringTable.GetString85();
				return;
			}

			// The length is fixed at 47104 bytes, not taken from the file; 47104 / 32 gives 1472
			// pages.
			BTMX_LEN = 47104;
			NPAGES = BTMX_LEN / PAGELEN;
			lbl_pages_val.Text = System.Convert.ToString(NPAGES);
			lbl_len_val.Text = System.Convert.ToString(BTMX_LEN);

			// The CRC covers bytes 0 to 47099 of the XORed image. Its low byte is stored at 47100
			// and its high byte at 47101, so the flashed image carries the CRC at that position.
			ushort crc = 0;
			for (i = 0; i < BTMX_LEN - 4; i++)
				crc = Crc16Update(crc, BTMX_RAM[i]);
			byte lo = (byte)(crc & 0xff);
			crc >>= 8;
			byte hi = (byte)(crc & 0xff);
			BTMX_RAM[BTMX_LEN - 4] = lo;
			BTMX_RAM[BTMX_LEN - 3] = hi;

			progress = 0;
			progressBar1.Value = 0;
			// One step per erased block plus one per written and one per read page: 1472 * 2 + 23
			// = 2967.
			progressBar1.Maximum = NPAGES * 2 + 23;
			eraseWorker.RunWorkerAsync();
			lbl_max.Text = System.Convert.ToString(progressBar1.Maximum);
		}

		/// <summary>
		/// Erase, write and verify run as a chain. Each Completed handler starts the next worker
		/// only when bErr is clear, so a failure stops the chain. A failed erase or write logs
		/// GetString89, as a failed verify does, and restarts the identity poll.
		/// </summary>
		private void eraseWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			bErr = false;
			// 23 blocks, each adding one progress step; the first failed block sets bErr and ends
			// the erase.
			for (byte block = 0; block < 23; block++)
			{
				if (device.EraseFlash(block, PRG_HDR))
				{
					bErr = true;
					return;
				}
				progress++;
			}
		}

		private void eraseWorker_Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			if (!bErr)
				flashWriteWorker.RunWorkerAsync();
			else
			{
				if (bFrm) rx1.Text += StringTable.GetString89();
				poll_timer.Enabled = true;
			}
		}

		/// <summary>
		/// Resets progress and runs the whole erase, write and verify chain again on the image
		/// already prepared in BTMX_RAM, with NPAGES from the last bTMX_write_Click.
		/// </summary>
		private void RestartProgramming(object sender, System.EventArgs e)
		{
			progress = 0;
			progressBar1.Value = 0;
			progressBar1.Maximum = NPAGES * 2 + 40;
			eraseWorker.RunWorkerAsync();
		}

		/// <summary>
		/// Starts only the write stage without an erase; on success its Completed handler still
		/// goes on to verify.
		/// </summary>
		private void StartFlashWrite(object sender, System.EventArgs e)
		{
			flashWriteWorker.RunWorkerAsync();
		}

		/// <summary>
		/// addr advances by PAGELEN per page, so page 1471 is written at 47072. Each call passes
		/// the whole image together with that address.
		/// </summary>
		private void flashWriteWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			uint addr = 0;
			bErr = false;
			for (int page = 0; page < NPAGES; page++)
			{
				if (device.WriteFlash(addr, BTMX_RAM))
				{
					bErr = true;
					return;
				}
				progress++;
				addr += PAGELEN;
			}
		}

		private void flashWriteWorker_Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			if (!bErr)
				verifyWorker.RunWorkerAsync();
			else
			{
				if (bFrm) rx1.Text += StringTable.GetString89();
				poll_timer.Enabled = true;
			}
		}

		/// <summary>
		/// Reads each page back into BTMX_OLD at the same offset it came from, again from
		/// PRG_HDR[4] onward. It stops at the first failed read.
		/// </summary>
		private void verifyWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			uint addr = 0;
			bErr = false;
			for (int page = 0; page < NPAGES; page++)
			{
				if (device.ReadFlash(addr, PRG_HDR))
				{
					bErr = true;
					return;
				}
				progress++;
				addr += PAGELEN;
				for (int i = 0; i < PAGELEN; i++)
					BTMX_OLD[PAGELEN * page + i] = PRG_HDR[4 + i];
			}
		}

		/// <summary>
		/// Compares the first BTMX_LEN bytes of the image as sent with the bytes read back; one
		/// mismatch is enough to log GetString89.
		/// </summary>
		private void verifyWorker_Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			bool same = true;
			for (int i = 0; i < BTMX_LEN; i++)
				if (BTMX_RAM[i] != BTMX_OLD[i]) same = false;

			if (same)
			{
				if (bFrm) rx1.Text += StringTable.GetString86();
				// After a verified image, only a false result resets progress and restarts the
				// identity poll stopped in bTMX_write_Click.
				if (device.RunFirmware())
				{
					if (bFrm) rx1.Text += StringTable.GetString87();
				}
				else
				{
					if (bFrm) rx1.Text += StringTable.GetString88();
					progress = 0;
					poll_timer.Enabled = true;
				}
			}
			else if (bFrm)
				rx1.Text += StringTable.GetString89();
		}

		/// <summary>
		/// Logs one of two messages depending on RunFirmware's result; nothing else changes.
		/// </summary>
		private void bTMX_finish_Click(object sender, System.EventArgs e)
		{
			if (device.RunFirmware())
			{
				if (bFrm) rx1.Text += StringTable.GetString90();
			}
			else if (bFrm)
				rx1.Text += StringTable.GetString91();
		}

		/// <summary>
		/// Logs one of two messages depending on RunBootloader's result.
		/// </summary>
		private void bTMX_update_Click(object sender, System.EventArgs e)
		{
			if (device.RunBootloader())
			{
				if (bFrm) rx1.Text += StringTable.GetString92();
			}
			else if (bFrm)
				rx1.Text += StringTable.GetString93();
		}

		/// <summary>
		/// Calls LoadDefault without logging anything or queuing a read, so the form keeps its
		/// current values.
		/// </summary>
		private void bTMX_reset_Click(object sender, System.EventArgs e)
		{
			device.LoadDefault();
		}

		/// <summary>
		/// DS_RAM is filled from offset 0 with as many bytes as the file has; bytes past the file's
		/// end keep their earlier values. RamToForm then shows the result, and nothing is sent to
		/// the device.
		/// </summary>
		private void param_load_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				using (BinaryReader br = new BinaryReader(File.Open(dlg.FileName, FileMode.Open)))
				{
					int i = 0;
					while (br.BaseStream.Position < br.BaseStream.Length)
					{
						DS_RAM[i] = br.ReadByte();
						i++;
					}
				}
				RamToForm();
				if (bFrm) rx1.Text += StringTable.GetString94();
			}
		}

		private void param_save_Click(object sender, System.EventArgs e)
		{
			// Saves what the form shows, not what was last read, after the same Convert.ToByte
			// rules as a write.
			FormToRam();
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Title = StringTable.GetString95();
			dlg.Filter = StringTable.GetString96();
			dlg.FileName = StringTable.GetString97();
			dlg.AddExtension = true;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// FileMode.Create replaces an existing file, and all 1024 bytes of DS_RAM are
				// written.
				BinaryWriter bw = new BinaryWriter(new FileStream(dlg.FileName, FileMode.Create));
				bw.Write(DS_RAM);
				bw.Close();
				if (bFrm) rx1.Text += StringTable.GetString98();
			}
		}

		private void allowpr_Click(object sender, System.EventArgs e)
		{
			rx1.Text += StringTable.GetString99();
			// Only the first byte is set. The rest of PRG_HDR still holds whatever the last device
			// reply left there when SndCmd sends it.
			PRG_HDR[0] = 13;
			device.SndCmd(PRG_HDR);
		}

		private void clear_log_Click(object sender, System.EventArgs e)
		{
			rx1.Text = StringTable.GetString100();
		}

		/// <summary>
		/// Only sets the flag; timer_Tick starts the read when the other workers are idle.
		/// Disabling this timer stops the periodic identity reads.
		/// </summary>
		private void poll_timer_Tick(object sender, System.EventArgs e)
		{
			identityRequest = true;
		}

		private void copy_serial_Click(object sender, System.EventArgs e)
		{
			Clipboard.SetDataObject(lb_serial.Text);
		}

		/// <summary>
		/// Opens the serial port at 9600 baud on the port named by GetString101 and sends one text
		/// built from fixed strings, SERIAL and the current month and year. A failed open is logged
		/// by the catch, and IsOpen then skips the send.
		/// </summary>
		private void init_port(object sender, System.EventArgs e)
		{
			try
			{
				RS232.BaudRate = 9600;
				RS232.PortName = StringTable.GetString101();
				RS232.Open();
				rx1.Text += StringTable.GetString102();
			}
			catch (Exception)
			{
				rx1.Text += StringTable.GetString103();
			}
			if (RS232.IsOpen)
			{
				string release;
				// Month and year are not padded, so March gives "3".
				string month = DateTime.Now.Month.ToString();
				string year = DateTime.Now.Year.ToString();
				release  = StringTable.GetString104();
				release += StringTable.GetString105();
				release += StringTable.GetString106();
				release += SERIAL;
				release += StringTable.GetString107();
				release += StringTable.GetString108();
				release += month;
				release += StringTable.GetString109();
				release += year;
				release += StringTable.GetString110();
				release += StringTable.GetString111();
				RS232.Write(release);
				RS232.Close();
			}
		}

		/// <summary>
		/// components owns the two timers and the serial port, which were created with it in
		/// InitializeComponent.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates and lays out the controls and wires every event handler this form uses.
		/// poll_timer starts enabled with a 300 ms interval, so identity requests begin as soon as
		/// the form exists.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.iDEN_read = new System.Windows.Forms.Button();
			this.identityWorker = new System.ComponentModel.BackgroundWorker();
			this.iDEN_stat = new System.Windows.Forms.Label();
			this.param_write = new System.Windows.Forms.Button();
			this.writeWorker = new System.ComponentModel.BackgroundWorker();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.readWorker = new System.ComponentModel.BackgroundWorker();
			this.param_read = new System.Windows.Forms.Button();
			this.bTMX_write = new System.Windows.Forms.Button();
			this.lbl_len = new System.Windows.Forms.Label();
			this.lbl_len_val = new System.Windows.Forms.Label();
			this.lbl_pages = new System.Windows.Forms.Label();
			this.lbl_pages_val = new System.Windows.Forms.Label();
			this.eraseWorker = new System.ComponentModel.BackgroundWorker();
			this.flashWriteWorker = new System.ComponentModel.BackgroundWorker();
			this.bTMX_finish = new System.Windows.Forms.Button();
			this.lbl_prog = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.verifyWorker = new System.ComponentModel.BackgroundWorker();
			this.lbl_slash = new System.Windows.Forms.Label();
			this.lbl_max = new System.Windows.Forms.Label();
			this.bTMX_update = new System.Windows.Forms.Button();
			this.bTMX_reset = new System.Windows.Forms.Button();
			this.RS232 = new System.IO.Ports.SerialPort(this.components);
			this.rx1 = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.l_fw_hint = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.param_load = new System.Windows.Forms.Button();
			this.param_save = new System.Windows.Forms.Button();
			this.direct = new System.Windows.Forms.Button();
			this.allowpr = new System.Windows.Forms.Button();
			this.tb_in1 = new System.Windows.Forms.TextBox();
			this.tb_in2 = new System.Windows.Forms.TextBox();
			this.tb_in3 = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.chk_bt = new System.Windows.Forms.CheckBox();
			this.l_eaf = new System.Windows.Forms.Label();
			this.tb_eaf = new System.Windows.Forms.TextBox();
			this.l_ebf = new System.Windows.Forms.Label();
			this.tb_ebf = new System.Windows.Forms.TextBox();
			this.l_tmf = new System.Windows.Forms.Label();
			this.tb_tmf = new System.Windows.Forms.TextBox();
			this.l_cam = new System.Windows.Forms.Label();
			this.tb_cam = new System.Windows.Forms.TextBox();
			this.l_in3 = new System.Windows.Forms.Label();
			this.l_in2 = new System.Windows.Forms.Label();
			this.l_in1 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.l_tme = new System.Windows.Forms.Label();
			this.l_tme_unit = new System.Windows.Forms.Label();
			this.cb_tme = new System.Windows.Forms.ComboBox();
			this.l_to_hdr = new System.Windows.Forms.Label();
			this.tb_to = new System.Windows.Forms.TextBox();
			this.l_to = new System.Windows.Forms.Label();
			this.chk_ns = new System.Windows.Forms.CheckBox();
			this.l_ns_hdr = new System.Windows.Forms.Label();
			this.cb_prg = new System.Windows.Forms.ComboBox();
			this.l_prg = new System.Windows.Forms.Label();
			this.cb_tmr = new System.Windows.Forms.ComboBox();
			this.l_tmr = new System.Windows.Forms.Label();
			this.l_fsr_hdr = new System.Windows.Forms.Label();
			this.l_fsr_unit = new System.Windows.Forms.Label();
			this.tb_fsr = new System.Windows.Forms.TextBox();
			this.l_fsr = new System.Windows.Forms.Label();
			this.l_rec_unit = new System.Windows.Forms.Label();
			this.tb_rec = new System.Windows.Forms.TextBox();
			this.l_rec = new System.Windows.Forms.Label();
			this.l_rec_hdr = new System.Windows.Forms.Label();
			this.l_sep = new System.Windows.Forms.Label();
			this.tb_amf = new System.Windows.Forms.TextBox();
			this.l_amf = new System.Windows.Forms.Label();
			this.tb_tcr = new System.Windows.Forms.TextBox();
			this.l_tcr = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.tb_ear = new System.Windows.Forms.TextBox();
			this.l_ear = new System.Windows.Forms.Label();
			this.tb_ebr = new System.Windows.Forms.TextBox();
			this.l_ebr = new System.Windows.Forms.Label();
			this.l_eb_hdr = new System.Windows.Forms.Label();
			this.tb_sic = new System.Windows.Forms.TextBox();
			this.l_sic = new System.Windows.Forms.Label();
			this.l_sic_hdr = new System.Windows.Forms.Label();
			this.tb_blc = new System.Windows.Forms.TextBox();
			this.l_blc = new System.Windows.Forms.Label();
			this.tb_rdr = new System.Windows.Forms.TextBox();
			this.tb_hdd = new System.Windows.Forms.TextBox();
			this.tb_amr = new System.Windows.Forms.TextBox();
			this.l_rdr = new System.Windows.Forms.Label();
			this.l_hdd = new System.Windows.Forms.Label();
			this.l_amr = new System.Windows.Forms.Label();
			this.clear_log = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.lb_time = new System.Windows.Forms.Label();
			this.l_time = new System.Windows.Forms.Label();
			this.copy_serial = new System.Windows.Forms.Button();
			this.lb_ver = new System.Windows.Forms.Label();
			this.l_ver = new System.Windows.Forms.Label();
			this.lb_serial = new System.Windows.Forms.Label();
			this.l_serial = new System.Windows.Forms.Label();
			this.lb_date = new System.Windows.Forms.Label();
			this.l_date = new System.Windows.Forms.Label();
			this.lb_name = new System.Windows.Forms.Label();
			this.l_name = new System.Windows.Forms.Label();
			this.lb_hw = new System.Windows.Forms.Label();
			this.l_hw = new System.Windows.Forms.Label();
			this.poll_timer = new System.Windows.Forms.Timer(this.components);
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.cb_cvd = new System.Windows.Forms.ComboBox();
			this.l_cvd = new System.Windows.Forms.Label();
			this.cb_cen = new System.Windows.Forms.ComboBox();
			this.l_cen = new System.Windows.Forms.Label();
			this.tb_coi = new System.Windows.Forms.TextBox();
			this.l_rfa = new System.Windows.Forms.Label();
			this.cb_rfa = new System.Windows.Forms.ComboBox();
			this.l_rfa_hdr = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.SuspendLayout();
			//
			// iDEN_read
			//
			this.iDEN_read.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.iDEN_read.Location = new System.Drawing.Point(9, 143);
			this.iDEN_read.Name = StringTable.GetString113();
			this.iDEN_read.Size = new System.Drawing.Size(115, 23);
			this.iDEN_read.TabIndex = 13;
			this.iDEN_read.Text = StringTable.GetString56();
			this.iDEN_read.UseVisualStyleBackColor = true;
			this.iDEN_read.Visible = false;
			this.iDEN_read.Click += new System.EventHandler(this.iDEN_read_Click);
			//
			// identityWorker
			//
			this.identityWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.identityWorker_DoWork);
			this.identityWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.identityWorker_Completed);
			//
			// iDEN_stat
			//
			this.iDEN_stat.AutoSize = true;
			this.iDEN_stat.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.iDEN_stat.ForeColor = System.Drawing.Color.Red;
			this.iDEN_stat.Location = new System.Drawing.Point(3, 332);
			this.iDEN_stat.Name = StringTable.GetString114();
			this.iDEN_stat.Size = new System.Drawing.Size(124, 13);
			this.iDEN_stat.TabIndex = 0;
			this.iDEN_stat.Text = StringTable.GetString64();
			//
			// param_write
			//
			this.param_write.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.param_write.Location = new System.Drawing.Point(6, 58);
			this.param_write.Name = StringTable.GetString115();
			this.param_write.Size = new System.Drawing.Size(132, 23);
			this.param_write.TabIndex = 18;
			this.param_write.Text = StringTable.GetString59();
			this.param_write.UseVisualStyleBackColor = true;
			this.param_write.Click += new System.EventHandler(this.param_write_Click);
			//
			// writeWorker
			//
			this.writeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.writeWorker_DoWork);
			this.writeWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.writeWorker_Completed);
			//
			// timer
			//
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			//
			// readWorker
			//
			this.readWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.readWorker_DoWork);
			this.readWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.readWorker_Completed);
			//
			// param_read
			//
			this.param_read.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.param_read.Location = new System.Drawing.Point(6, 29);
			this.param_read.Name = StringTable.GetString116();
			this.param_read.Size = new System.Drawing.Size(132, 23);
			this.param_read.TabIndex = 19;
			this.param_read.Text = StringTable.GetString58();
			this.param_read.UseVisualStyleBackColor = true;
			this.param_read.Click += new System.EventHandler(this.param_read_Click);
			//
			// bTMX_write
			//
			this.bTMX_write.Location = new System.Drawing.Point(6, 58);
			this.bTMX_write.Name = StringTable.GetString117();
			this.bTMX_write.Size = new System.Drawing.Size(118, 23);
			this.bTMX_write.TabIndex = 23;
			this.bTMX_write.Text = StringTable.GetString55();
			this.bTMX_write.UseVisualStyleBackColor = true;
			this.bTMX_write.Click += new System.EventHandler(this.bTMX_write_Click);
			//
			// lbl_len
			//
			this.lbl_len.AutoSize = true;
			this.lbl_len.Location = new System.Drawing.Point(168, 651);
			this.lbl_len.Name = StringTable.GetString118();
			this.lbl_len.Size = new System.Drawing.Size(47, 13);
			this.lbl_len.TabIndex = 24;
			this.lbl_len.Text = StringTable.GetString119();
			this.lbl_len.Visible = false;
			//
			// lbl_len_val
			//
			this.lbl_len_val.AutoSize = true;
			this.lbl_len_val.Location = new System.Drawing.Point(226, 652);
			this.lbl_len_val.Name = StringTable.GetString120();
			this.lbl_len_val.Size = new System.Drawing.Size(13, 13);
			this.lbl_len_val.TabIndex = 25;
			this.lbl_len_val.Text = StringTable.GetString121();
			this.lbl_len_val.Visible = false;
			//
			// lbl_pages
			//
			this.lbl_pages.AutoSize = true;
			this.lbl_pages.Location = new System.Drawing.Point(168, 665);
			this.lbl_pages.Name = StringTable.GetString122();
			this.lbl_pages.Size = new System.Drawing.Size(37, 13);
			this.lbl_pages.TabIndex = 26;
			this.lbl_pages.Text = StringTable.GetString123();
			this.lbl_pages.Visible = false;
			//
			// lbl_pages_val
			//
			this.lbl_pages_val.AutoSize = true;
			this.lbl_pages_val.Location = new System.Drawing.Point(226, 665);
			this.lbl_pages_val.Name = StringTable.GetString124();
			this.lbl_pages_val.Size = new System.Drawing.Size(13, 13);
			this.lbl_pages_val.TabIndex = 28;
			this.lbl_pages_val.Text = StringTable.GetString121();
			this.lbl_pages_val.Visible = false;
			//
			// eraseWorker
			//
			this.eraseWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.eraseWorker_DoWork);
			this.eraseWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.eraseWorker_Completed);
			//
			// flashWriteWorker
			//
			this.flashWriteWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.flashWriteWorker_DoWork);
			this.flashWriteWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.flashWriteWorker_Completed);
			//
			// bTMX_finish
			//
			this.bTMX_finish.Location = new System.Drawing.Point(12, 646);
			this.bTMX_finish.Name = StringTable.GetString125();
			this.bTMX_finish.Size = new System.Drawing.Size(118, 23);
			this.bTMX_finish.TabIndex = 31;
			this.bTMX_finish.Text = StringTable.GetString126();
			this.bTMX_finish.UseVisualStyleBackColor = true;
			this.bTMX_finish.Visible = false;
			this.bTMX_finish.Click += new System.EventHandler(this.bTMX_finish_Click);
			//
			// lbl_prog
			//
			this.lbl_prog.AutoSize = true;
			this.lbl_prog.Location = new System.Drawing.Point(177, 674);
			this.lbl_prog.Name = StringTable.GetString127();
			this.lbl_prog.Size = new System.Drawing.Size(48, 13);
			this.lbl_prog.TabIndex = 32;
			this.lbl_prog.Text = StringTable.GetString128();
			this.lbl_prog.Visible = false;
			//
			// progressBar1
			//
			this.progressBar1.Location = new System.Drawing.Point(6, 113);
			this.progressBar1.Name = StringTable.GetString129();
			this.progressBar1.Size = new System.Drawing.Size(118, 23);
			this.progressBar1.TabIndex = 33;
			//
			// verifyWorker
			//
			this.verifyWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.verifyWorker_DoWork);
			this.verifyWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.verifyWorker_Completed);
			//
			// lbl_slash
			//
			this.lbl_slash.AutoSize = true;
			this.lbl_slash.Location = new System.Drawing.Point(230, 674);
			this.lbl_slash.Name = StringTable.GetString130();
			this.lbl_slash.Size = new System.Drawing.Size(12, 13);
			this.lbl_slash.TabIndex = 34;
			this.lbl_slash.Text = StringTable.GetString131();
			this.lbl_slash.Visible = false;
			//
			// lbl_max
			//
			this.lbl_max.AutoSize = true;
			this.lbl_max.Location = new System.Drawing.Point(268, 674);
			this.lbl_max.Name = StringTable.GetString132();
			this.lbl_max.Size = new System.Drawing.Size(34, 13);
			this.lbl_max.TabIndex = 35;
			this.lbl_max.Text = StringTable.GetString133();
			this.lbl_max.Visible = false;
			//
			// bTMX_update
			//
			this.bTMX_update.Location = new System.Drawing.Point(6, 30);
			this.bTMX_update.Name = StringTable.GetString134();
			this.bTMX_update.Size = new System.Drawing.Size(118, 23);
			this.bTMX_update.TabIndex = 36;
			this.bTMX_update.Text = StringTable.GetString54();
			this.bTMX_update.UseVisualStyleBackColor = true;
			this.bTMX_update.Click += new System.EventHandler(this.bTMX_update_Click);
			//
			// bTMX_reset
			//
			this.bTMX_reset.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.bTMX_reset.ForeColor = System.Drawing.Color.DarkRed;
			this.bTMX_reset.Location = new System.Drawing.Point(361, 697);
			this.bTMX_reset.Name = StringTable.GetString135();
			this.bTMX_reset.Size = new System.Drawing.Size(132, 23);
			this.bTMX_reset.TabIndex = 42;
			this.bTMX_reset.Text = StringTable.GetString136();
			this.bTMX_reset.UseVisualStyleBackColor = true;
			this.bTMX_reset.Visible = false;
			this.bTMX_reset.Click += new System.EventHandler(this.bTMX_reset_Click);
			//
			// rx1
			//
			this.rx1.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rx1.Location = new System.Drawing.Point(6, 22);
			this.rx1.Multiline = true;
			this.rx1.Name = StringTable.GetString137();
			this.rx1.Size = new System.Drawing.Size(189, 266);
			this.rx1.TabIndex = 53;
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.l_fw_hint);
			this.groupBox1.Controls.Add(this.iDEN_read);
			this.groupBox1.Controls.Add(this.bTMX_write);
			this.groupBox1.Controls.Add(this.bTMX_update);
			this.groupBox1.Controls.Add(this.progressBar1);
			this.groupBox1.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox1.Location = new System.Drawing.Point(369, 452);
			this.groupBox1.Name = StringTable.GetString138();
			this.groupBox1.Size = new System.Drawing.Size(130, 197);
			this.groupBox1.TabIndex = 55;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = StringTable.GetString53();
			//
			// l_fw_hint
			//
			this.l_fw_hint.AutoSize = true;
			this.l_fw_hint.Location = new System.Drawing.Point(6, 97);
			this.l_fw_hint.Name = StringTable.GetString139();
			this.l_fw_hint.Size = new System.Drawing.Size(120, 13);
			this.l_fw_hint.TabIndex = 80;
			this.l_fw_hint.Text = StringTable.GetString140();
			//
			// groupBox2
			//
			this.groupBox2.Controls.Add(this.param_load);
			this.groupBox2.Controls.Add(this.param_save);
			this.groupBox2.Controls.Add(this.param_read);
			this.groupBox2.Controls.Add(this.param_write);
			this.groupBox2.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox2.Location = new System.Drawing.Point(505, 452);
			this.groupBox2.Name = StringTable.GetString141();
			this.groupBox2.Size = new System.Drawing.Size(146, 197);
			this.groupBox2.TabIndex = 56;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = StringTable.GetString57();
			//
			// param_load
			//
			this.param_load.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.param_load.Location = new System.Drawing.Point(6, 113);
			this.param_load.Name = StringTable.GetString142();
			this.param_load.Size = new System.Drawing.Size(132, 23);
			this.param_load.TabIndex = 44;
			this.param_load.Text = StringTable.GetString60();
			this.param_load.UseVisualStyleBackColor = true;
			this.param_load.Click += new System.EventHandler(this.param_load_Click);
			//
			// param_save
			//
			this.param_save.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.param_save.Location = new System.Drawing.Point(6, 143);
			this.param_save.Name = StringTable.GetString143();
			this.param_save.Size = new System.Drawing.Size(132, 23);
			this.param_save.TabIndex = 43;
			this.param_save.Text = StringTable.GetString61();
			this.param_save.UseVisualStyleBackColor = true;
			this.param_save.Click += new System.EventHandler(this.param_save_Click);
			//
			// direct
			//
			this.direct.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.direct.ForeColor = System.Drawing.Color.Blue;
			this.direct.Location = new System.Drawing.Point(29, 565);
			this.direct.Name = StringTable.GetString144();
			this.direct.Size = new System.Drawing.Size(132, 45);
			this.direct.TabIndex = 45;
			this.direct.Text = StringTable.GetString145();
			this.direct.UseVisualStyleBackColor = true;
			this.direct.Visible = false;
			this.direct.Click += new System.EventHandler(this.init_port);
			//
			// allowpr
			//
			this.allowpr.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.allowpr.ForeColor = System.Drawing.Color.Red;
			this.allowpr.Location = new System.Drawing.Point(29, 509);
			this.allowpr.Name = StringTable.GetString146();
			this.allowpr.Size = new System.Drawing.Size(132, 45);
			this.allowpr.TabIndex = 14;
			this.allowpr.Text = StringTable.GetString147();
			this.allowpr.UseVisualStyleBackColor = true;
			this.allowpr.Visible = false;
			this.allowpr.Click += new System.EventHandler(this.allowpr_Click);
			//
			// tb_in1
			//
			this.tb_in1.Location = new System.Drawing.Point(81, 47);
			this.tb_in1.MaxLength = 16;
			this.tb_in1.Name = StringTable.GetString148();
			this.tb_in1.Size = new System.Drawing.Size(137, 20);
			this.tb_in1.TabIndex = 57;
			//
			// tb_in2
			//
			this.tb_in2.Location = new System.Drawing.Point(81, 73);
			this.tb_in2.MaxLength = 16;
			this.tb_in2.Name = StringTable.GetString149();
			this.tb_in2.Size = new System.Drawing.Size(137, 20);
			this.tb_in2.TabIndex = 58;
			//
			// tb_in3
			//
			this.tb_in3.Location = new System.Drawing.Point(81, 99);
			this.tb_in3.MaxLength = 16;
			this.tb_in3.Name = StringTable.GetString150();
			this.tb_in3.Size = new System.Drawing.Size(137, 20);
			this.tb_in3.TabIndex = 59;
			//
			// groupBox3
			//
			this.groupBox3.Controls.Add(this.chk_bt);
			this.groupBox3.Controls.Add(this.l_eaf);
			this.groupBox3.Controls.Add(this.tb_eaf);
			this.groupBox3.Controls.Add(this.l_ebf);
			this.groupBox3.Controls.Add(this.tb_ebf);
			this.groupBox3.Controls.Add(this.l_tmf);
			this.groupBox3.Controls.Add(this.tb_tmf);
			this.groupBox3.Controls.Add(this.l_cam);
			this.groupBox3.Controls.Add(this.tb_cam);
			this.groupBox3.Controls.Add(this.l_in3);
			this.groupBox3.Controls.Add(this.l_in2);
			this.groupBox3.Controls.Add(this.l_in1);
			this.groupBox3.Controls.Add(this.tb_in1);
			this.groupBox3.Controls.Add(this.tb_in3);
			this.groupBox3.Controls.Add(this.tb_in2);
			this.groupBox3.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox3.Location = new System.Drawing.Point(17, 12);
			this.groupBox3.Name = StringTable.GetString151();
			this.groupBox3.Size = new System.Drawing.Size(326, 273);
			this.groupBox3.TabIndex = 60;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = StringTable.GetString16();
			//
			// chk_bt
			//
			this.chk_bt.AutoSize = true;
			this.chk_bt.Font = new System.Drawing.Font(StringTable.GetString112(), 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chk_bt.Location = new System.Drawing.Point(15, 236);
			this.chk_bt.Name = StringTable.GetString152();
			this.chk_bt.Size = new System.Drawing.Size(203, 16);
			this.chk_bt.TabIndex = 70;
			this.chk_bt.Text = StringTable.GetString24();
			this.chk_bt.UseVisualStyleBackColor = true;
			//
			// l_eaf
			//
			this.l_eaf.AutoSize = true;
			this.l_eaf.Location = new System.Drawing.Point(12, 206);
			this.l_eaf.Name = StringTable.GetString153();
			this.l_eaf.Size = new System.Drawing.Size(33, 13);
			this.l_eaf.TabIndex = 68;
			this.l_eaf.Text = StringTable.GetString23();
			//
			// tb_eaf
			//
			this.tb_eaf.Location = new System.Drawing.Point(81, 203);
			this.tb_eaf.MaxLength = 16;
			this.tb_eaf.Name = StringTable.GetString154();
			this.tb_eaf.Size = new System.Drawing.Size(137, 20);
			this.tb_eaf.TabIndex = 69;
			//
			// l_ebf
			//
			this.l_ebf.AutoSize = true;
			this.l_ebf.Location = new System.Drawing.Point(12, 180);
			this.l_ebf.Name = StringTable.GetString155();
			this.l_ebf.Size = new System.Drawing.Size(33, 13);
			this.l_ebf.TabIndex = 66;
			this.l_ebf.Text = StringTable.GetString22();
			//
			// tb_ebf
			//
			this.tb_ebf.Location = new System.Drawing.Point(81, 177);
			this.tb_ebf.MaxLength = 16;
			this.tb_ebf.Name = StringTable.GetString156();
			this.tb_ebf.Size = new System.Drawing.Size(137, 20);
			this.tb_ebf.TabIndex = 67;
			//
			// l_tmf
			//
			this.l_tmf.AutoSize = true;
			this.l_tmf.Location = new System.Drawing.Point(12, 154);
			this.l_tmf.Name = StringTable.GetString157();
			this.l_tmf.Size = new System.Drawing.Size(33, 13);
			this.l_tmf.TabIndex = 64;
			this.l_tmf.Text = StringTable.GetString21();
			//
			// tb_tmf
			//
			this.tb_tmf.Location = new System.Drawing.Point(81, 151);
			this.tb_tmf.MaxLength = 16;
			this.tb_tmf.Name = StringTable.GetString158();
			this.tb_tmf.Size = new System.Drawing.Size(137, 20);
			this.tb_tmf.TabIndex = 65;
			//
			// l_cam
			//
			this.l_cam.AutoSize = true;
			this.l_cam.Location = new System.Drawing.Point(12, 132);
			this.l_cam.Name = StringTable.GetString159();
			this.l_cam.Size = new System.Drawing.Size(46, 13);
			this.l_cam.TabIndex = 63;
			this.l_cam.Text = StringTable.GetString20();
			//
			// tb_cam
			//
			this.tb_cam.Location = new System.Drawing.Point(81, 125);
			this.tb_cam.MaxLength = 16;
			this.tb_cam.Name = StringTable.GetString160();
			this.tb_cam.Size = new System.Drawing.Size(137, 20);
			this.tb_cam.TabIndex = 62;
			//
			// l_in3
			//
			this.l_in3.AutoSize = true;
			this.l_in3.Location = new System.Drawing.Point(12, 102);
			this.l_in3.Name = StringTable.GetString161();
			this.l_in3.Size = new System.Drawing.Size(33, 13);
			this.l_in3.TabIndex = 61;
			this.l_in3.Text = StringTable.GetString19();
			//
			// l_in2
			//
			this.l_in2.AutoSize = true;
			this.l_in2.Location = new System.Drawing.Point(12, 76);
			this.l_in2.Name = StringTable.GetString162();
			this.l_in2.Size = new System.Drawing.Size(33, 13);
			this.l_in2.TabIndex = 60;
			this.l_in2.Text = StringTable.GetString18();
			//
			// l_in1
			//
			this.l_in1.AutoSize = true;
			this.l_in1.Location = new System.Drawing.Point(12, 47);
			this.l_in1.Name = StringTable.GetString163();
			this.l_in1.Size = new System.Drawing.Size(33, 13);
			this.l_in1.TabIndex = 37;
			this.l_in1.Text = StringTable.GetString17();
			//
			// groupBox4
			//
			this.groupBox4.Controls.Add(this.l_rfa);
			this.groupBox4.Controls.Add(this.cb_rfa);
			this.groupBox4.Controls.Add(this.l_rfa_hdr);
			this.groupBox4.Controls.Add(this.l_tme);
			this.groupBox4.Controls.Add(this.l_tme_unit);
			this.groupBox4.Controls.Add(this.cb_tme);
			this.groupBox4.Controls.Add(this.l_to_hdr);
			this.groupBox4.Controls.Add(this.tb_to);
			this.groupBox4.Controls.Add(this.l_to);
			this.groupBox4.Controls.Add(this.chk_ns);
			this.groupBox4.Controls.Add(this.l_ns_hdr);
			this.groupBox4.Controls.Add(this.cb_prg);
			this.groupBox4.Controls.Add(this.l_prg);
			this.groupBox4.Controls.Add(this.cb_tmr);
			this.groupBox4.Controls.Add(this.l_tmr);
			this.groupBox4.Controls.Add(this.l_fsr_hdr);
			this.groupBox4.Controls.Add(this.l_fsr_unit);
			this.groupBox4.Controls.Add(this.tb_fsr);
			this.groupBox4.Controls.Add(this.l_fsr);
			this.groupBox4.Controls.Add(this.l_rec_unit);
			this.groupBox4.Controls.Add(this.tb_rec);
			this.groupBox4.Controls.Add(this.l_rec);
			this.groupBox4.Controls.Add(this.l_rec_hdr);
			this.groupBox4.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox4.Location = new System.Drawing.Point(17, 291);
			this.groupBox4.Name = StringTable.GetString164();
			this.groupBox4.Size = new System.Drawing.Size(326, 358);
			this.groupBox4.TabIndex = 61;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = StringTable.GetString25();
			//
			// l_tme
			//
			this.l_tme.AutoSize = true;
			this.l_tme.Location = new System.Drawing.Point(6, 281);
			this.l_tme.Name = StringTable.GetString165();
			this.l_tme.Size = new System.Drawing.Size(109, 13);
			this.l_tme.TabIndex = 89;
			this.l_tme.Text = StringTable.GetString37();
			//
			// l_tme_unit
			//
			this.l_tme_unit.AutoSize = true;
			this.l_tme_unit.Location = new System.Drawing.Point(224, 281);
			this.l_tme_unit.Name = StringTable.GetString166();
			this.l_tme_unit.Size = new System.Drawing.Size(15, 13);
			this.l_tme_unit.TabIndex = 88;
			this.l_tme_unit.Text = StringTable.GetString167();
			//
			// cb_tme
			//
			this.cb_tme.FormattingEnabled = true;
			this.cb_tme.Location = new System.Drawing.Point(126, 276);
			this.cb_tme.Name = StringTable.GetString168();
			this.cb_tme.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cb_tme.Size = new System.Drawing.Size(92, 21);
			this.cb_tme.TabIndex = 87;
			//
			// l_to_hdr
			//
			this.l_to_hdr.AutoSize = true;
			this.l_to_hdr.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l_to_hdr.Location = new System.Drawing.Point(6, 259);
			this.l_to_hdr.Name = StringTable.GetString169();
			this.l_to_hdr.Size = new System.Drawing.Size(104, 13);
			this.l_to_hdr.TabIndex = 84;
			this.l_to_hdr.Text = StringTable.GetString36();
			//
			// tb_to
			//
			this.tb_to.Location = new System.Drawing.Point(9, 226);
			this.tb_to.MaxLength = 32;
			this.tb_to.Name = StringTable.GetString170();
			this.tb_to.Size = new System.Drawing.Size(209, 20);
			this.tb_to.TabIndex = 71;
			//
			// l_to
			//
			this.l_to.AutoSize = true;
			this.l_to.Location = new System.Drawing.Point(6, 210);
			this.l_to.Name = StringTable.GetString171();
			this.l_to.Size = new System.Drawing.Size(152, 13);
			this.l_to.TabIndex = 83;
			this.l_to.Text = StringTable.GetString35();
			//
			// chk_ns
			//
			this.chk_ns.AutoSize = true;
			this.chk_ns.Font = new System.Drawing.Font(StringTable.GetString112(), 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chk_ns.Location = new System.Drawing.Point(9, 188);
			this.chk_ns.Name = StringTable.GetString172();
			this.chk_ns.Size = new System.Drawing.Size(133, 16);
			this.chk_ns.TabIndex = 71;
			this.chk_ns.Text = StringTable.GetString34();
			this.chk_ns.UseVisualStyleBackColor = true;
			//
			// l_ns_hdr
			//
			this.l_ns_hdr.AutoSize = true;
			this.l_ns_hdr.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l_ns_hdr.Location = new System.Drawing.Point(6, 169);
			this.l_ns_hdr.Name = StringTable.GetString173();
			this.l_ns_hdr.Size = new System.Drawing.Size(82, 13);
			this.l_ns_hdr.TabIndex = 82;
			this.l_ns_hdr.Text = StringTable.GetString33();
			//
			// cb_prg
			//
			this.cb_prg.FormattingEnabled = true;
			this.cb_prg.Location = new System.Drawing.Point(126, 142);
			this.cb_prg.Name = StringTable.GetString174();
			this.cb_prg.Size = new System.Drawing.Size(92, 21);
			this.cb_prg.TabIndex = 81;
			//
			// l_prg
			//
			this.l_prg.AutoSize = true;
			this.l_prg.Location = new System.Drawing.Point(6, 145);
			this.l_prg.Name = StringTable.GetString175();
			this.l_prg.Size = new System.Drawing.Size(121, 13);
			this.l_prg.TabIndex = 80;
			this.l_prg.Text = StringTable.GetString32();
			//
			// cb_tmr
			//
			this.cb_tmr.FormattingEnabled = true;
			this.cb_tmr.Location = new System.Drawing.Point(126, 116);
			this.cb_tmr.Name = StringTable.GetString176();
			this.cb_tmr.Size = new System.Drawing.Size(92, 21);
			this.cb_tmr.TabIndex = 79;
			//
			// l_tmr
			//
			this.l_tmr.AutoSize = true;
			this.l_tmr.Location = new System.Drawing.Point(6, 120);
			this.l_tmr.Name = StringTable.GetString177();
			this.l_tmr.Size = new System.Drawing.Size(121, 13);
			this.l_tmr.TabIndex = 78;
			this.l_tmr.Text = StringTable.GetString31();
			//
			// l_fsr_hdr
			//
			this.l_fsr_hdr.AutoSize = true;
			this.l_fsr_hdr.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l_fsr_hdr.Location = new System.Drawing.Point(6, 69);
			this.l_fsr_hdr.Name = StringTable.GetString178();
			this.l_fsr_hdr.Size = new System.Drawing.Size(113, 13);
			this.l_fsr_hdr.TabIndex = 77;
			this.l_fsr_hdr.Text = StringTable.GetString179();
			//
			// l_fsr_unit
			//
			this.l_fsr_unit.AutoSize = true;
			this.l_fsr_unit.Location = new System.Drawing.Point(164, 96);
			this.l_fsr_unit.Name = StringTable.GetString180();
			this.l_fsr_unit.Size = new System.Drawing.Size(37, 13);
			this.l_fsr_unit.TabIndex = 76;
			this.l_fsr_unit.Text = StringTable.GetString30();
			//
			// tb_fsr
			//
			this.tb_fsr.Location = new System.Drawing.Point(126, 93);
			this.tb_fsr.MaxLength = 2;
			this.tb_fsr.Name = StringTable.GetString181();
			this.tb_fsr.Size = new System.Drawing.Size(32, 20);
			this.tb_fsr.TabIndex = 74;
			this.tb_fsr.Text = StringTable.GetString182();
			this.tb_fsr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// l_fsr
			//
			this.l_fsr.AutoSize = true;
			this.l_fsr.Location = new System.Drawing.Point(6, 96);
			this.l_fsr.Name = StringTable.GetString183();
			this.l_fsr.Size = new System.Drawing.Size(121, 13);
			this.l_fsr.TabIndex = 75;
			this.l_fsr.Text = StringTable.GetString29();
			//
			// l_rec_unit
			//
			this.l_rec_unit.AutoSize = true;
			this.l_rec_unit.Location = new System.Drawing.Point(164, 46);
			this.l_rec_unit.Name = StringTable.GetString184();
			this.l_rec_unit.Size = new System.Drawing.Size(54, 13);
			this.l_rec_unit.TabIndex = 73;
			this.l_rec_unit.Text = StringTable.GetString28();
			//
			// tb_rec
			//
			this.tb_rec.Location = new System.Drawing.Point(126, 43);
			this.tb_rec.MaxLength = 2;
			this.tb_rec.Name = StringTable.GetString185();
			this.tb_rec.Size = new System.Drawing.Size(32, 20);
			this.tb_rec.TabIndex = 71;
			this.tb_rec.Text = StringTable.GetString14();
			this.tb_rec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// l_rec
			//
			this.l_rec.AutoSize = true;
			this.l_rec.Location = new System.Drawing.Point(6, 46);
			this.l_rec.Name = StringTable.GetString186();
			this.l_rec.Size = new System.Drawing.Size(28, 13);
			this.l_rec.TabIndex = 72;
			this.l_rec.Text = StringTable.GetString27();
			//
			// l_rec_hdr
			//
			this.l_rec_hdr.AutoSize = true;
			this.l_rec_hdr.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l_rec_hdr.Location = new System.Drawing.Point(6, 24);
			this.l_rec_hdr.Name = StringTable.GetString187();
			this.l_rec_hdr.Size = new System.Drawing.Size(93, 13);
			this.l_rec_hdr.TabIndex = 70;
			this.l_rec_hdr.Text = StringTable.GetString26();
			//
			// l_sep
			//
			this.l_sep.AutoSize = true;
			this.l_sep.Location = new System.Drawing.Point(196, 48);
			this.l_sep.Name = StringTable.GetString188();
			this.l_sep.Size = new System.Drawing.Size(11, 13);
			this.l_sep.TabIndex = 69;
			this.l_sep.Text = StringTable.GetString75();
			//
			// tb_amf
			//
			this.tb_amf.Location = new System.Drawing.Point(168, 45);
			this.tb_amf.MaxLength = 2;
			this.tb_amf.Name = StringTable.GetString189();
			this.tb_amf.Size = new System.Drawing.Size(28, 20);
			this.tb_amf.TabIndex = 68;
			this.tb_amf.Text = StringTable.GetString190();
			this.tb_amf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// l_amf
			//
			this.l_amf.AutoSize = true;
			this.l_amf.Location = new System.Drawing.Point(116, 48);
			this.l_amf.Name = StringTable.GetString191();
			this.l_amf.Size = new System.Drawing.Size(45, 13);
			this.l_amf.TabIndex = 66;
			this.l_amf.Text = StringTable.GetString50();
			//
			// tb_tcr
			//
			this.tb_tcr.Location = new System.Drawing.Point(76, 45);
			this.tb_tcr.MaxLength = 2;
			this.tb_tcr.Name = StringTable.GetString192();
			this.tb_tcr.Size = new System.Drawing.Size(32, 20);
			this.tb_tcr.TabIndex = 64;
			this.tb_tcr.Text = StringTable.GetString15();
			this.tb_tcr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// l_tcr
			//
			this.l_tcr.AutoSize = true;
			this.l_tcr.Location = new System.Drawing.Point(6, 48);
			this.l_tcr.Name = StringTable.GetString193();
			this.l_tcr.Size = new System.Drawing.Size(42, 13);
			this.l_tcr.TabIndex = 65;
			this.l_tcr.Text = StringTable.GetString49();
			//
			// groupBox5
			//
			this.groupBox5.Controls.Add(this.tb_ear);
			this.groupBox5.Controls.Add(this.l_ear);
			this.groupBox5.Controls.Add(this.tb_ebr);
			this.groupBox5.Controls.Add(this.l_ebr);
			this.groupBox5.Controls.Add(this.l_eb_hdr);
			this.groupBox5.Controls.Add(this.tb_sic);
			this.groupBox5.Controls.Add(this.l_sic);
			this.groupBox5.Controls.Add(this.l_sic_hdr);
			this.groupBox5.Controls.Add(this.tb_blc);
			this.groupBox5.Controls.Add(this.l_blc);
			this.groupBox5.Controls.Add(this.tb_rdr);
			this.groupBox5.Controls.Add(this.tb_hdd);
			this.groupBox5.Controls.Add(this.tb_amr);
			this.groupBox5.Controls.Add(this.l_rdr);
			this.groupBox5.Controls.Add(this.l_hdd);
			this.groupBox5.Controls.Add(this.l_amr);
			this.groupBox5.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox5.Location = new System.Drawing.Point(369, 12);
			this.groupBox5.Name = StringTable.GetString194();
			this.groupBox5.Size = new System.Drawing.Size(282, 273);
			this.groupBox5.TabIndex = 62;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = StringTable.GetString38();
			//
			// tb_ear
			//
			this.tb_ear.Location = new System.Drawing.Point(124, 233);
			this.tb_ear.MaxLength = 16;
			this.tb_ear.Name = StringTable.GetString195();
			this.tb_ear.Size = new System.Drawing.Size(137, 20);
			this.tb_ear.TabIndex = 78;
			//
			// l_ear
			//
			this.l_ear.AutoSize = true;
			this.l_ear.Location = new System.Drawing.Point(12, 236);
			this.l_ear.Name = StringTable.GetString196();
			this.l_ear.Size = new System.Drawing.Size(106, 13);
			this.l_ear.TabIndex = 77;
			this.l_ear.Text = StringTable.GetString47();
			//
			// tb_ebr
			//
			this.tb_ebr.Location = new System.Drawing.Point(124, 207);
			this.tb_ebr.MaxLength = 16;
			this.tb_ebr.Name = StringTable.GetString197();
			this.tb_ebr.Size = new System.Drawing.Size(137, 20);
			this.tb_ebr.TabIndex = 76;
			//
			// l_ebr
			//
			this.l_ebr.AutoSize = true;
			this.l_ebr.Location = new System.Drawing.Point(12, 210);
			this.l_ebr.Name = StringTable.GetString198();
			this.l_ebr.Size = new System.Drawing.Size(106, 13);
			this.l_ebr.TabIndex = 75;
			this.l_ebr.Text = StringTable.GetString46();
			//
			// l_eb_hdr
			//
			this.l_eb_hdr.AutoSize = true;
			this.l_eb_hdr.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l_eb_hdr.Location = new System.Drawing.Point(12, 188);
			this.l_eb_hdr.Name = StringTable.GetString199();
			this.l_eb_hdr.Size = new System.Drawing.Size(106, 13);
			this.l_eb_hdr.TabIndex = 74;
			this.l_eb_hdr.Text = StringTable.GetString45();
			//
			// tb_sic
			//
			this.tb_sic.Location = new System.Drawing.Point(124, 155);
			this.tb_sic.MaxLength = 16;
			this.tb_sic.Name = StringTable.GetString200();
			this.tb_sic.Size = new System.Drawing.Size(137, 20);
			this.tb_sic.TabIndex = 73;
			//
			// l_sic
			//
			this.l_sic.AutoSize = true;
			this.l_sic.Location = new System.Drawing.Point(12, 158);
			this.l_sic.Name = StringTable.GetString201();
			this.l_sic.Size = new System.Drawing.Size(78, 13);
			this.l_sic.TabIndex = 72;
			this.l_sic.Text = StringTable.GetString44();
			//
			// l_sic_hdr
			//
			this.l_sic_hdr.AutoSize = true;
			this.l_sic_hdr.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l_sic_hdr.Location = new System.Drawing.Point(12, 136);
			this.l_sic_hdr.Name = StringTable.GetString202();
			this.l_sic_hdr.Size = new System.Drawing.Size(85, 13);
			this.l_sic_hdr.TabIndex = 71;
			this.l_sic_hdr.Text = StringTable.GetString43();
			//
			// tb_blc
			//
			this.tb_blc.Location = new System.Drawing.Point(124, 22);
			this.tb_blc.MaxLength = 16;
			this.tb_blc.Name = StringTable.GetString203();
			this.tb_blc.Size = new System.Drawing.Size(137, 20);
			this.tb_blc.TabIndex = 70;
			//
			// l_blc
			//
			this.l_blc.AutoSize = true;
			this.l_blc.Location = new System.Drawing.Point(12, 25);
			this.l_blc.Name = StringTable.GetString204();
			this.l_blc.Size = new System.Drawing.Size(47, 13);
			this.l_blc.TabIndex = 69;
			this.l_blc.Text = StringTable.GetString39();
			//
			// tb_rdr
			//
			this.tb_rdr.Location = new System.Drawing.Point(124, 103);
			this.tb_rdr.MaxLength = 16;
			this.tb_rdr.Name = StringTable.GetString205();
			this.tb_rdr.Size = new System.Drawing.Size(137, 20);
			this.tb_rdr.TabIndex = 68;
			//
			// tb_hdd
			//
			this.tb_hdd.Location = new System.Drawing.Point(124, 77);
			this.tb_hdd.MaxLength = 16;
			this.tb_hdd.Name = StringTable.GetString206();
			this.tb_hdd.Size = new System.Drawing.Size(137, 20);
			this.tb_hdd.TabIndex = 67;
			//
			// tb_amr
			//
			this.tb_amr.Location = new System.Drawing.Point(124, 51);
			this.tb_amr.MaxLength = 4;
			this.tb_amr.Name = StringTable.GetString207();
			this.tb_amr.Size = new System.Drawing.Size(62, 20);
			this.tb_amr.TabIndex = 64;
			//
			// l_rdr
			//
			this.l_rdr.AutoSize = true;
			this.l_rdr.Location = new System.Drawing.Point(12, 106);
			this.l_rdr.Name = StringTable.GetString208();
			this.l_rdr.Size = new System.Drawing.Size(85, 13);
			this.l_rdr.TabIndex = 66;
			this.l_rdr.Text = StringTable.GetString42();
			//
			// l_hdd
			//
			this.l_hdd.AutoSize = true;
			this.l_hdd.Location = new System.Drawing.Point(12, 80);
			this.l_hdd.Name = StringTable.GetString209();
			this.l_hdd.Size = new System.Drawing.Size(85, 13);
			this.l_hdd.TabIndex = 65;
			this.l_hdd.Text = StringTable.GetString41();
			//
			// l_amr
			//
			this.l_amr.AutoSize = true;
			this.l_amr.Location = new System.Drawing.Point(12, 54);
			this.l_amr.Name = StringTable.GetString210();
			this.l_amr.Size = new System.Drawing.Size(71, 13);
			this.l_amr.TabIndex = 64;
			this.l_amr.Text = StringTable.GetString40();
			//
			// clear_log
			//
			this.clear_log.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.clear_log.Location = new System.Drawing.Point(41, 299);
			this.clear_log.Name = StringTable.GetString211();
			this.clear_log.Size = new System.Drawing.Size(120, 23);
			this.clear_log.TabIndex = 81;
			this.clear_log.Text = StringTable.GetString62();
			this.clear_log.UseVisualStyleBackColor = true;
			this.clear_log.Click += new System.EventHandler(this.clear_log_Click);
			//
			// groupBox6
			//
			this.groupBox6.Controls.Add(this.lb_time);
			this.groupBox6.Controls.Add(this.l_time);
			this.groupBox6.Controls.Add(this.copy_serial);
			this.groupBox6.Controls.Add(this.direct);
			this.groupBox6.Controls.Add(this.lb_ver);
			this.groupBox6.Controls.Add(this.l_ver);
			this.groupBox6.Controls.Add(this.lb_serial);
			this.groupBox6.Controls.Add(this.l_serial);
			this.groupBox6.Controls.Add(this.iDEN_stat);
			this.groupBox6.Controls.Add(this.allowpr);
			this.groupBox6.Controls.Add(this.lb_date);
			this.groupBox6.Controls.Add(this.l_date);
			this.groupBox6.Controls.Add(this.lb_name);
			this.groupBox6.Controls.Add(this.rx1);
			this.groupBox6.Controls.Add(this.l_name);
			this.groupBox6.Controls.Add(this.clear_log);
			this.groupBox6.Controls.Add(this.lb_hw);
			this.groupBox6.Controls.Add(this.l_hw);
			this.groupBox6.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox6.Location = new System.Drawing.Point(680, 14);
			this.groupBox6.Name = StringTable.GetString212();
			this.groupBox6.Size = new System.Drawing.Size(195, 635);
			this.groupBox6.TabIndex = 82;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = StringTable.GetString213();
			//
			// lb_time
			//
			this.lb_time.AutoSize = true;
			this.lb_time.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lb_time.Location = new System.Drawing.Point(70, 433);
			this.lb_time.Name = StringTable.GetString214();
			this.lb_time.Size = new System.Drawing.Size(31, 13);
			this.lb_time.TabIndex = 95;
			this.lb_time.Text = StringTable.GetString215();
			//
			// l_time
			//
			this.l_time.AutoSize = true;
			this.l_time.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l_time.Location = new System.Drawing.Point(3, 432);
			this.l_time.Name = StringTable.GetString216();
			this.l_time.Size = new System.Drawing.Size(36, 13);
			this.l_time.TabIndex = 94;
			this.l_time.Text = StringTable.GetString217();
			//
			// copy_serial
			//
			this.copy_serial.Font = new System.Drawing.Font(StringTable.GetString112(), 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.copy_serial.Location = new System.Drawing.Point(3, 468);
			this.copy_serial.Name = StringTable.GetString218();
			this.copy_serial.Size = new System.Drawing.Size(34, 17);
			this.copy_serial.TabIndex = 93;
			this.copy_serial.Text = StringTable.GetString219();
			this.copy_serial.UseVisualStyleBackColor = true;
			this.copy_serial.Click += new System.EventHandler(this.copy_serial_Click);
			//
			// lb_ver
			//
			this.lb_ver.AutoSize = true;
			this.lb_ver.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lb_ver.Location = new System.Drawing.Point(70, 412);
			this.lb_ver.Name = StringTable.GetString220();
			this.lb_ver.Size = new System.Drawing.Size(31, 13);
			this.lb_ver.TabIndex = 92;
			this.lb_ver.Text = StringTable.GetString215();
			//
			// l_ver
			//
			this.l_ver.AutoSize = true;
			this.l_ver.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l_ver.Location = new System.Drawing.Point(3, 412);
			this.l_ver.Name = StringTable.GetString221();
			this.l_ver.Size = new System.Drawing.Size(66, 13);
			this.l_ver.TabIndex = 91;
			this.l_ver.Text = StringTable.GetString68();
			//
			// lb_serial
			//
			this.lb_serial.AutoSize = true;
			this.lb_serial.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lb_serial.Location = new System.Drawing.Point(70, 452);
			this.lb_serial.Name = StringTable.GetString222();
			this.lb_serial.Size = new System.Drawing.Size(31, 13);
			this.lb_serial.TabIndex = 90;
			this.lb_serial.Text = StringTable.GetString215();
			//
			// l_serial
			//
			this.l_serial.AutoSize = true;
			this.l_serial.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l_serial.Location = new System.Drawing.Point(3, 452);
			this.l_serial.Name = StringTable.GetString223();
			this.l_serial.Size = new System.Drawing.Size(37, 13);
			this.l_serial.TabIndex = 89;
			this.l_serial.Text = StringTable.GetString224();
			//
			// lb_date
			//
			this.lb_date.AutoSize = true;
			this.lb_date.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lb_date.Location = new System.Drawing.Point(70, 392);
			this.lb_date.Name = StringTable.GetString225();
			this.lb_date.Size = new System.Drawing.Size(31, 13);
			this.lb_date.TabIndex = 88;
			this.lb_date.Text = StringTable.GetString215();
			//
			// l_date
			//
			this.l_date.AutoSize = true;
			this.l_date.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l_date.Location = new System.Drawing.Point(3, 392);
			this.l_date.Name = StringTable.GetString226();
			this.l_date.Size = new System.Drawing.Size(63, 13);
			this.l_date.TabIndex = 87;
			this.l_date.Text = StringTable.GetString67();
			//
			// lb_name
			//
			this.lb_name.AutoSize = true;
			this.lb_name.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lb_name.Location = new System.Drawing.Point(70, 372);
			this.lb_name.Name = StringTable.GetString227();
			this.lb_name.Size = new System.Drawing.Size(31, 13);
			this.lb_name.TabIndex = 86;
			this.lb_name.Text = StringTable.GetString215();
			//
			// l_name
			//
			this.l_name.AutoSize = true;
			this.l_name.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l_name.Location = new System.Drawing.Point(3, 372);
			this.l_name.Name = StringTable.GetString228();
			this.l_name.Size = new System.Drawing.Size(60, 13);
			this.l_name.TabIndex = 85;
			this.l_name.Text = StringTable.GetString66();
			//
			// lb_hw
			//
			this.lb_hw.AutoSize = true;
			this.lb_hw.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lb_hw.Location = new System.Drawing.Point(70, 352);
			this.lb_hw.Name = StringTable.GetString229();
			this.lb_hw.Size = new System.Drawing.Size(27, 13);
			this.lb_hw.TabIndex = 84;
			this.lb_hw.Text = StringTable.GetString230();
			//
			// l_hw
			//
			this.l_hw.AutoSize = true;
			this.l_hw.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l_hw.Location = new System.Drawing.Point(3, 352);
			this.l_hw.Name = StringTable.GetString231();
			this.l_hw.Size = new System.Drawing.Size(46, 13);
			this.l_hw.TabIndex = 83;
			this.l_hw.Text = StringTable.GetString65();
			//
			// poll_timer
			//
			this.poll_timer.Enabled = true;
			this.poll_timer.Interval = 300;
			this.poll_timer.Tick += new System.EventHandler(this.poll_timer_Tick);
			//
			// groupBox7
			//
			this.groupBox7.Controls.Add(this.cb_cvd);
			this.groupBox7.Controls.Add(this.l_cvd);
			this.groupBox7.Controls.Add(this.cb_cen);
			this.groupBox7.Controls.Add(this.l_cen);
			this.groupBox7.Controls.Add(this.tb_coi);
			this.groupBox7.Controls.Add(this.l_tcr);
			this.groupBox7.Controls.Add(this.tb_tcr);
			this.groupBox7.Controls.Add(this.l_amf);
			this.groupBox7.Controls.Add(this.tb_amf);
			this.groupBox7.Controls.Add(this.l_sep);
			this.groupBox7.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox7.Location = new System.Drawing.Point(369, 291);
			this.groupBox7.Name = StringTable.GetString232();
			this.groupBox7.Size = new System.Drawing.Size(282, 155);
			this.groupBox7.TabIndex = 81;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = StringTable.GetString48();
			//
			// cb_cvd
			//
			this.cb_cvd.FormattingEnabled = true;
			this.cb_cvd.Location = new System.Drawing.Point(76, 120);
			this.cb_cvd.Name = StringTable.GetString233();
			this.cb_cvd.Size = new System.Drawing.Size(160, 21);
			this.cb_cvd.TabIndex = 93;
			//
			// l_cvd
			//
			this.l_cvd.AutoSize = true;
			this.l_cvd.Location = new System.Drawing.Point(6, 123);
			this.l_cvd.Name = StringTable.GetString234();
			this.l_cvd.Size = new System.Drawing.Size(54, 13);
			this.l_cvd.TabIndex = 92;
			this.l_cvd.Text = StringTable.GetString52();
			//
			// cb_cen
			//
			this.cb_cen.FormattingEnabled = true;
			this.cb_cen.Location = new System.Drawing.Point(76, 84);
			this.cb_cen.Name = StringTable.GetString235();
			this.cb_cen.Size = new System.Drawing.Size(160, 21);
			this.cb_cen.TabIndex = 90;
			//
			// l_cen
			//
			this.l_cen.AutoSize = true;
			this.l_cen.Location = new System.Drawing.Point(6, 87);
			this.l_cen.Name = StringTable.GetString236();
			this.l_cen.Size = new System.Drawing.Size(49, 13);
			this.l_cen.TabIndex = 71;
			this.l_cen.Text = StringTable.GetString51();
			//
			// tb_coi
			//
			this.tb_coi.Location = new System.Drawing.Point(208, 45);
			this.tb_coi.MaxLength = 2;
			this.tb_coi.Name = StringTable.GetString237();
			this.tb_coi.Size = new System.Drawing.Size(28, 20);
			this.tb_coi.TabIndex = 70;
			this.tb_coi.Text = StringTable.GetString121();
			this.tb_coi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// l_rfa
			//
			this.l_rfa.AutoSize = true;
			this.l_rfa.Location = new System.Drawing.Point(6, 331);
			this.l_rfa.Name = StringTable.GetString238();
			this.l_rfa.Size = new System.Drawing.Size(60, 13);
			this.l_rfa.TabIndex = 92;
			this.l_rfa.Text = StringTable.GetString239();
			//
			// cb_rfa
			//
			this.cb_rfa.FormattingEnabled = true;
			this.cb_rfa.Location = new System.Drawing.Point(126, 326);
			this.cb_rfa.Name = StringTable.GetString240();
			this.cb_rfa.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cb_rfa.Size = new System.Drawing.Size(92, 21);
			this.cb_rfa.TabIndex = 91;
			//
			// l_rfa_hdr
			//
			this.l_rfa_hdr.AutoSize = true;
			this.l_rfa_hdr.Font = new System.Drawing.Font(StringTable.GetString112(), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.l_rfa_hdr.Location = new System.Drawing.Point(6, 309);
			this.l_rfa_hdr.Name = StringTable.GetString241();
			this.l_rfa_hdr.Size = new System.Drawing.Size(95, 13);
			this.l_rfa_hdr.TabIndex = 90;
			this.l_rfa_hdr.Text = StringTable.GetString242();
			//
			// MainForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(891, 678);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.bTMX_finish);
			this.Controls.Add(this.lbl_len);
			this.Controls.Add(this.lbl_len_val);
			this.Controls.Add(this.bTMX_reset);
			this.Controls.Add(this.lbl_pages);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.lbl_pages_val);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.lbl_max);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.lbl_prog);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lbl_slash);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString243())));
			this.MaximizeBox = false;
			this.Name = StringTable.GetString244();
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = StringTable.GetString245();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
