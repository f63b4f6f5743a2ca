using System;
using System.Windows.Forms;

namespace WFF_GenericHID_Test_Application
{
    class usbReferenceDevice : WFF_GenericHID_Communication_Library.WFF_GenericHID_Communication_Library
    //Bootloader, pro komunikaci pres USB HID
    //===============================================================
    {
        /// <summary>
        /// Byte offsets inside the 64-byte report. Data always starts at offset 4, after the
        /// command and three parameter bytes, to match the layout the device side expects.
        /// </summary>
        private const Byte USB_PKT_CMD = 0;
        private const Byte USB_PKT_PAR0 = 1;
        private const Byte USB_PKT_PAR1 = 2;
        private const Byte USB_PKT_PAR2 = 3;
        private const Byte USB_PKT_DATA0 = 4;

        //Vztah s kodem bootloaderu pro AVR, USB_BL_Fw_v0x05_PAGE64B/usb_hid.h !!!!!!
        private const Byte USB_CMD_ERASEFLASH = 1; //Maze pamet, priklad: 0x01, 0x00,  Bylo USB_CMD_TESTUSB
        private const Byte USB_CMD_READFLASH = 2;  //Cteni pameti
        private const Byte USB_CMD_WRITEFLASH = 3; //Zapis pameti
        private const Byte USB_CMD_LOADDEFAULT = 4; //Nahraje do flash defaultni konfiguraci ze souboru v firmware
        private const Byte USB_CMD_WRCONFIG = 5; //Zapis konfigurace, priklad: 0x05, 0x00, D0...Dm = rozsireni konfigurace na adresu 0x0020...
        private const Byte USB_CMD_RDCONFIG = 6; //Cteni konfigurace, priklad: 0x06, 0x00
        private const Byte USB_CMD_RDSTATUS = 7; //Cteni stavu, priklad: 0x07, 0x00, verze firmware, verze adresare protokolu, telerance pro rozpoznani tlacitek, doplnit vice bytu ostatnich parametru
        private const Byte USB_CMD_RUNFIRMWARE = 8; //Spusti se firmware
        private const Byte USB_CMD_RUNBOOTLOADER = 9; //Spusti se bootloader
        private const Byte USB_CMD_RDERRORS = 11; //Cteni vsech interniho registru chyb
        private const Byte USB_CMD_CLRERRORS = 12; //Mazani vsech interniho registru chyb
        private const Byte USB_CMD_TESTMODEZAP = 13; //Zapnuti testovaciho rezimu, bootloader se nebude moc presouvat at se neztrati zapnuty testovaci rezim
        /// <summary>
        /// Configuration is transferred in 32-byte parts indexed by DataPart; no method of this
        /// class uses this value.
        /// </summary>
        private const Byte USB_CONFIG_PKT_NUM = 1; //Konfigurace jde na adresu 0x0020 ve firmware ve flash

        /// <summary>
        /// Per-call state only; each public method resets ChybaUSB and returns it, so these fields
        /// carry no meaning between calls.
        /// </summary>
        private Boolean UsbOpOK;
        private Boolean ChybaUSB;

        //Maximalni velikost je 64 bytu
        private byte[] outputBuffer = new byte[64];
        /// <summary>
        /// Both buffers are shared by every command and never cleared, so bytes from an earlier
        /// command stay in unused positions of the next report. Not safe for concurrent calls on
        /// one instance.
        /// </summary>
        private byte[] inputBuffer = new byte[64];

        //Dedicnost od WFF_GenericHID_Communication_Library
        public usbReferenceDevice(int vid, int pid) : base(vid, pid) { } //Zavola se konstruktor v predku

        //Vraci Status
        public Boolean RdStatus(byte[] InBuffer)
        {
            // tx paket
            //      0: command (USB_CMD_RDSTATUS)
            // rx paket
            //      0: command = USB_CMD_RDSTATUS
            //      1: FW version
            //      2: protocol version
            //      3: high-level voltage THR tolerance and Vcc
            //      4-63: reserved

            //Plnim prvni byte outputBufferu = Command
            outputBuffer[USB_PKT_CMD] = USB_CMD_RDSTATUS;

            //Nastavim zadnou chybu
            ChybaUSB = false;

            //Odesila se report OutputBuffer
            UsbOpOK = writeSingleReportToDevice(outputBuffer);
            // A failed write does not stop the read; the read is still attempted and either
            // failure sets the result to true.
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            //Nacte se report InBuffer
            UsbOpOK = readSingleReportFromDevice(ref InBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            // The return value is true on error and false on success, the reverse of what the
            // underlying library calls return.
            return (ChybaUSB);
            
        }//RdStatus

        //Zapise jeden kus konfigurace
        public Boolean WrConfig(Byte DataPart, byte[] UsbRamKonfigurace, byte[] InBuffer)
        {
            // tx paket
            //      0: command (USB_CMD_WRCONFIG)
            //      1: config_no
            //      4-35: data (32 bytes)
            // rx paket
            //      0: command = USB_CMD_WRCONFIG

            //Plnim prvni byte outputBufferu = Command
            outputBuffer[USB_PKT_CMD] = USB_CMD_WRCONFIG;

            //Plnim Data v outputBufferu
            outputBuffer[USB_PKT_PAR0] = DataPart;
            // DataPart selects a 32-byte slice of UsbRamKonfigurace starting at 32 * DataPart, so
            // the array must hold at least 32 * (DataPart + 1) bytes. Example: DataPart 2 sends
            // bytes 64..95.
            for (Byte I = 0; I < 32; I++)
            {
                //Pro vazbu na usb_hid.c implementujeme offset USB_PKT_DATA0
                outputBuffer[USB_PKT_DATA0 + I] = UsbRamKonfigurace[I + 32 * DataPart];
            }

            //Nastavim zadnou chybu
            ChybaUSB = false;

            //Odesila se report OutputBuffer
            UsbOpOK = writeSingleReportToDevice(outputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            //Nacte se report InBuffer
            UsbOpOK = readSingleReportFromDevice(ref InBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            return (ChybaUSB);
        }//WrConfig

        //Vraci jeden kus konfigurace
        public Boolean RdConfig(Byte DataPart, byte[] InBuffer)
        {
            // tx paket
            //      0: command (USB_CMD_RDCONFIG)
            //      1: config_no
            // rx paket
            //      0: command = USB_CMD_RDCONFIG
            //      1: config_no
            //      2-33: data (32 bytes)

            //Plnim prvni byte outputBufferu = Command
            outputBuffer[USB_PKT_CMD] = USB_CMD_RDCONFIG;
            
            //Plnim Data v outputBufferu
            outputBuffer[USB_PKT_PAR0] = DataPart;

            //Nastavim zadnou chybu
            ChybaUSB = false;

            //Odesila se report OutputBuffer
            UsbOpOK = writeSingleReportToDevice(outputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            //Nacte se report InBuffer
            UsbOpOK = readSingleReportFromDevice(ref InBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            return (ChybaUSB);

        }//RdConfig

        //Customize bootloader commands, page 64B version
        public Boolean EraseFlash(Byte DataPart, byte[] InBuffer)
        {
            // tx paket:
            //      0: command = USB_CMD_ERASEFLASH
            //      
            //      1: page number
            // rx paket:
            //      0: command = USB_CMD_ERASEFLASH
            
            //Plnim prvni byte outputBufferu = Command
            outputBuffer[USB_PKT_CMD] = USB_CMD_ERASEFLASH;

            //Plnim Data v outputBufferu
            outputBuffer[USB_PKT_PAR0] = DataPart;

            //Nastavim zadnou chybu
            ChybaUSB = false;

            //Odesila se report OutputBuffer
            UsbOpOK = writeSingleReportToDevice(outputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            //Nacte se report InBuffer
            UsbOpOK = readSingleReportFromDevice(ref InBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            return (ChybaUSB);

        }//EraseFlash

        //Zapisuje do flash na zadanou adresu, zapisuji se data podle Adresa a 32B od akt.umisteni v poli BinFirmwarePoUprave
        public Boolean WriteFlash(UInt32 Adresa, byte[] BinFirmwarePoUprave)
        {
            // Address bytes PAR0..PAR2 are written fresh each call, but for commands that send
            // only PAR0, PAR1 and PAR2 keep the values of the last flash command.

            // tx paket:
            //      0: command = USB_CMD_WRITEFLASH
            //      
            //      1: adresa bity 16-23
            //      2: adresa bity 8-15
            //      3: adresa bity 0-7
            //      4-35: data
            // rx paket:
            //      0: command = USB_CMD_WRITEFLASH
            
            //Plnim prvni byte outputBufferu = Command
            outputBuffer[USB_PKT_CMD] = USB_CMD_WRITEFLASH;

            //Plnim Data v outputBufferu
            //Byte0 = CMD
            UInt32 AdActLo = Adresa & 0xFF;  //Dole Byte
            // Only the low 24 bits of Adresa reach the device, most significant byte first.
            // Example: 0x012345 is sent as 0x01, 0x23, 0x45; any bits above 23 are dropped.
            UInt32 AdActHi = (Adresa & 0xFF00) >> 8;  //Stredni Byte
            UInt32 AdAct24 = (Adresa & 0xFF0000) >> 16; //Nejvetsi z 24 bitu
            outputBuffer[USB_PKT_PAR0] = (Byte)(AdAct24); //Nejvetsi par
            outputBuffer[USB_PKT_PAR1] = (Byte)(AdActHi); //Stredni par
            outputBuffer[USB_PKT_PAR2] = (Byte)(AdActLo); //Nejmensi par
            // Adresa is used twice: as the device address in the three header bytes and as the
            // index into BinFirmwarePoUprave. The array must therefore be laid out so that index
            // equals flash address, and hold at least Adresa + 32 bytes.
            for (Byte I = 0; I < 32; I++)
            {
                //Musim postupne posunout data v poli abych nebyl zavisly z cim jsem to vyplnil, na starte ps vim kde zacina
                //Pro vazbu na usb_hid.c implementujeme offset USB_PKT_DATA0
                outputBuffer[USB_PKT_DATA0 + I] = BinFirmwarePoUprave[Adresa + I];
            }

            //Nastavim zadnou chybu
            ChybaUSB = false;

            //Odesila se report OutputBuffer
            UsbOpOK = writeSingleReportToDevice(outputBuffer); 
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            //Nacte se report InBuffer
            UsbOpOK = readSingleReportFromDevice(ref inputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            return(ChybaUSB);

        }//WriteFlash

        //Cte data z flash od adresy Adresa o delce 32B do InBuffer
        public Boolean ReadFlash(UInt32 Adresa, byte[] InBuffer)
        {
            //Plnim prvni byte outputBufferu = Command
            outputBuffer[USB_PKT_CMD] = USB_CMD_READFLASH;

            //Plnim Data v outputBufferu
            //Byte0 = CMD
            UInt32 AdActLo = Adresa & 0xFF;  //Dole Byte
            // The address encoding matches WriteFlash, 24 bits sent high byte first, so both
            // commands address the same flash location for the same Adresa.
            UInt32 AdActHi = (Adresa & 0xFF00) >> 8;  //Stredni Byte
            UInt32 AdAct24 = (Adresa & 0xFF0000) >> 16; //Nejvetsi z 24 bitu
            outputBuffer[USB_PKT_PAR0] = (Byte)(AdAct24); //Nejvetsi par
            outputBuffer[USB_PKT_PAR1] = (Byte)(AdActHi); //Stredni par
            outputBuffer[USB_PKT_PAR2] = (Byte)(AdActLo); //Nejmensi par

            //Nastavim zadnou chybu
            ChybaUSB = false;

            //Odesila se report OutputBuffer
            UsbOpOK = writeSingleReportToDevice(outputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            //Nacte se report InBuffer
            UsbOpOK = readSingleReportFromDevice(ref InBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            return (ChybaUSB);

        }//ReadFlash

        public Boolean RunFirmware()
        {
            //Plnim prvni byte outputBufferu = Command
            outputBuffer[USB_PKT_CMD] = USB_CMD_RUNFIRMWARE;
            
            //Nastavim zadnou chybu
            ChybaUSB = false;

            //Odesila se report OutputBuffer
            UsbOpOK = writeSingleReportToDevice(outputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            //Nacte se report InBuffer
            UsbOpOK = readSingleReportFromDevice(ref inputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            return(ChybaUSB);

        }//RunFirmware

        /// <summary>
        /// Sends only the command byte; the remaining report bytes are whatever the previous
        /// command left in outputBuffer.
        /// </summary>
        public Boolean RunBootloader()
        {
            // tx paket
            //      0: command (USB_CMD_RUNBOOTLOADER)

            //Plnim prvni byte outputBufferu = Command
            outputBuffer[USB_PKT_CMD] = USB_CMD_RUNBOOTLOADER;

            //Nastavim zadnou chybu
            ChybaUSB = false;

            //Odesila se report OutputBuffer
            UsbOpOK = writeSingleReportToDevice(outputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            //Nacte se report InBuffer
            UsbOpOK = readSingleReportFromDevice(ref inputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            return (ChybaUSB);

        }//RunBootloader

        public Boolean LoadDefault()
        {
            // tx paket
            //      0: command (USB_CMD_LOADDEFAULT)
            
            //Plnim prvni byte outputBufferu = Command
            outputBuffer[USB_PKT_CMD] = USB_CMD_LOADDEFAULT;

            //Nastavim zadnou chybu
            ChybaUSB = false;

            //Odesila se report OutputBuffer
            UsbOpOK = writeSingleReportToDevice(outputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            //Nacte se report InBuffer
            UsbOpOK = readSingleReportFromDevice(ref inputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            return (ChybaUSB);

        }//LoadDefault

        //Odesle prikaz zadany v prvnim bytu InBuffer a nacte odpoved do InBuffer
        public Boolean SndCmd(byte[] InBuffer)
        {

            // tx paket
            //      0: command (InBuffer[0])
            // rx paket
            //      0-63: odpoved zarizeni

            //Plnim prvni byte outputBufferu = Command
            outputBuffer[USB_PKT_CMD] = InBuffer[USB_PKT_CMD];

            //vynuluj InBuffer (pro jistotu)
            for (Byte I = 0; I < 64; I++)
            {
                InBuffer[I] = 0;
            }

            //Nastavim zadnou chybu
            ChybaUSB = false;

            //Odesila se report OutputBuffer
            UsbOpOK = writeSingleReportToDevice(outputBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            //Nacte se report InBuffer
            UsbOpOK = readSingleReportFromDevice(ref InBuffer);
            if (!UsbOpOK)
            {
                ChybaUSB = true;
            }

            return (ChybaUSB);

        }//SndCmd
    };

}
