/*
 * Drives a serial link to a device. It opens and probes COM ports, sends text commands, collects
 * replies, and converts between plain hex strings and Intel HEX records for uploads and downloads.
 * All traffic goes through one SerialPort: Purge drops stale input, Write sends a command in
 * packets, and Read collects characters until a read times out. Version sets the protocol mode
 * that Write and Upload then follow; until it runs, the older mode without echo checks is used.
 * Optional ProgressBar arguments are advanced as data moves.
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace PrisaTia.MivonorProducts.MivonorProductComm
{
    public class DeviceComm
    {
        /// <summary>
        /// The one port every method uses. open() reconfigures and reopens it, so only one device
        /// is connected at a time.
        /// </summary>
        private SerialPort comm = new SerialPort();
        public DeviceComm()
        {
        }

        /// <summary>
        /// Drops unread input, writes the command with progress, then returns everything the device
        /// sends until a read times out. When the port is closed it sends nothing and returns null.
        /// </summary>
        public string Command(string command, ProgressBar pb)
        {
            if (IsOpen())
            {
                Purge();
                Write(command, pb);
                return Read();
            }
            return null;
        }

        public string Command(string command)
        {
            return Command(command, null);
        }
        /// <summary>
        /// Same exchange, but the progress bar follows the reply instead of the write, scaled to
        /// the expected reply length.
        /// </summary>
        public string Command(string command, ProgressBar pb, UInt32 bytes)
        {
            if (IsOpen())
            {
                Purge();
                Write(command);
                return Read(pb, bytes);
            }
            return null;
        }

        /// <summary>
        /// Set by Version when the device answers the probe. While true, Upload puts a space after
        /// its header, and Write checks the device's echo of a leading '!' and of every packet.
        /// </summary>
        bool useNewComm; 

        public string Version()
        {
            try
            {
                // Reset first so that the probe below is not treated as an echoed write.
                useNewComm = false;
                Purge();
                // The probe bypasses Write. If the device answers '!' within 500 ms, the newer
                // mode is switched on and the byte after the '!' is read and dropped.
                comm.Write("!");
                var limit = DateTime.Now.AddMilliseconds(500);
                do
                {
                    if (comm.BytesToRead >= 1)
                    {
                        byte[] b1 = new byte[1];
                        if (comm.Read(b1, 0, 1) == 1 && b1[0] == '!')
                        {
                            useNewComm = true;
                            comm.Read(b1, 0, 1);
                            break;
                        }
                    }
                    Thread.Sleep(10);
                }
                while (DateTime.Now <= limit);
                // Command goes through Write, so in the newer mode the device must first answer
                // the leading '!' with '!' and '-'.
                var v1 = Command("!V");
                // Only a reply of at least six characters whose third is ':' counts as a version;
                // anything else, a TimeoutException or a CommunicationException gives null.
                if (v1.Length >= 6 && v1[2] == ':')
                {
                    return v1.Substring(0, 6);
                }
            }
            catch (TimeoutException)
            {
            }
            catch (CommunicationException)
            {
            }
            return null;
        }

        public void Upload(string intelhex)
        {
            Upload(intelhex, null);
        }

        /// <summary>
        /// Sends the header, then the Intel HEX text with progress.
        /// </summary>
        public void Upload(string intelhex, ProgressBar pb)
        {
            Purge();
            if (useNewComm)
            {
                Write("!U ");
            }
            else
            {
                Write("!U");
            }
            Write(intelhex, pb);
            string s1 = Read();
            // An empty reply counts as success. A reply starting with anything but a carriage
            // return is a device error.
            if (s1.Length > 0 && s1[0] != '\r')
            {
                throw new CommunicationException("Error reported by device");
            }
        }

        public void UploadZwave(string intelhex)
        {
            UploadZwave(intelhex, null);
        }

        /// <summary>
        /// Same steps as Upload, but the header is always "!UZ", whatever mode Version chose.
        /// </summary>
        public void UploadZwave(string intelhex, ProgressBar pb)
        {
            Purge();
            Write("!UZ");
            Write(intelhex, pb);
            string s1 = Read();
            if (s1.Length > 0 && s1[0] != '\r')
            {
                throw new CommunicationException("Error reported by device");
            }
        }

        public string DownloadZwave(UInt32 startadress, UInt32 numbytes)
        {
            return DownloadZwave(startadress, numbytes, null);
        }

        public string DownloadZwave(UInt32 startadress, UInt32 numbytes, ProgressBar pb)
        {
            string padress = Convert.ToString(startadress, 16);
            padress = padress.PadLeft(4, '0');
            string pbytes = Convert.ToString(numbytes, 16);
            pbytes = pbytes.PadLeft(4, '0');
            string m = "!DZ " + padress + " " + pbytes + " 00 00";
            UInt32 r;
            // Same reply-size estimate as Download; see there.
            r = (numbytes + 15) / 16;
            numbytes = r * 13 + numbytes * 2 + 16;
            return Command(m, pb, numbytes);
        }

        public string Download(UInt32 startadress, UInt32 numbytes)
        {
            return Download(startadress, numbytes, null);
        }

        /// <summary>
        /// Builds "!D aaaa nnnn 00 00" with lowercase hex fields padded to four digits. PadLeft
        /// never shortens, so values above 0xFFFF give longer fields.
        /// </summary>
        public string Download(UInt32 startadress, UInt32 numbytes, ProgressBar pb)
        {
            string padress = Convert.ToString(startadress, 16);
            padress = padress.PadLeft(4, '0');
            string pbytes = Convert.ToString(numbytes, 16);
            pbytes = pbytes.PadLeft(4, '0');
            string m = "!D " + padress + " " + pbytes + " 00 00";
            UInt32 r;
            // The estimate only scales the progress bar. Each row of up to 16 bytes adds 13
            // characters of record overhead, as CreateIntelHex writes it, and each byte adds two
            // hex characters, plus 16. For 32 bytes: 2 rows, 2*13 + 64 + 16 = 106.
            r = (numbytes + 15) / 16;
            numbytes = r * 13 + numbytes * 2 + 16;
            return Command(m, pb, numbytes);
        }

        public static string CreateIntelHex(string src, int adress)
        {
            return CreateIntelHex(src, adress, 16);
        }

        /// <summary>
        /// Turns a hex string, two characters per byte, into type 00 data records starting at
        /// adress, then appends the end-of-file record. An odd last character is ignored, and an
        /// empty string yields only the end-of-file record. Count, address and checksum are
        /// lowercase because Convert.ToString writes lowercase hex; data characters are copied as
        /// given.
        /// </summary>
        public static string CreateIntelHex(string src, int adress, int rowSize)
        {
            string strHex = "";
            int chars = src.Length / 2;
            int srcOffset = 0;
            int rowCount;

            bool isFirst = true;
            while (chars > 0)
            {
                if (isFirst)
                {
                    isFirst = false;
                    // The first row stops at the next rowSize boundary, so later rows start
                    // aligned. Address 5 with rowSize 16 gives a first row of 11 bytes, then rows
                    // at 0x10, 0x20 and so on.
                    rowCount = rowSize - adress % rowSize;
                    if (rowCount > chars)
                    {
                        rowCount = chars;
                    }
                }
                else if (chars >= rowSize)
                {
                    rowCount = rowSize;
                }
                else
                {
                    rowCount = chars;
                }
                // The checksum covers the count, both address bytes and every data byte; record
                // type 00 adds nothing. One byte 01 at address 0 gives sum 2, checksum 0xfe and
                // record ":0100000001fe".
                byte sum = (byte)(rowCount + ((adress & 0xFF00) >> 8) + (adress & 0x00FF));
                int i;
                for (i = 0; i < rowCount; i++)
                {
                    sum += (byte)Convert.ToUInt32(src.Substring(srcOffset + 2 * i, 2), 16);
                }
                string s1 = Convert.ToString(rowCount, 16);
                s1 = s1.PadLeft(2, '0');
                string s2 = Convert.ToString(adress, 16);
                s2 = s2.PadLeft(4, '0');
                string s3 = Convert.ToString(((~(int)sum) + 1) & 0xFF, 16);
                s3 = s3.PadLeft(2, '0');
                strHex += ":" + s1 + s2 + "00" + src.Substring(srcOffset, 2 * rowCount) + s3 + "\r\n";
                srcOffset += 2 * rowCount;
                adress += rowCount;
                chars -= rowCount;
            }
            strHex += ":00000001FF\r\n";
            return strHex;
        }

        /// <summary>
        /// Joins the data fields of every record in order, ignoring addresses and record types.
        /// Gaps between addresses are not filled, and the end-of-file record adds nothing.
        /// Characters outside records are skipped one at a time, and data characters keep their
        /// case.
        /// </summary>
        public static string ExtractIntelHex(string src)
        {
            string dest = "";
            UInt32 pos = 0;
            while (pos + 3 < src.Length)
            {
                if (src[(int)pos] == ':')
                {
                    byte sum = 0;
                    UInt32 count = Convert.ToUInt32(src.Substring((int)pos + 1, 2), 16);
                    pos += 3;
                    sum += (byte)count;
                    // A record with too few characters left for its address, type, data and
                    // checksum is skipped without checking. Its count characters are still consumed.
                    if (pos + ((count + 4) * 2) <= src.Length)
                    {
                        UInt32 i;
                        for (i = 3; i > 0; i--)
                        {
                            UInt32 s = Convert.ToUInt32(src.Substring((int)pos, 2), 16);
                            sum += (byte)s;
                            pos += 2;
                        }
                        for (i = count; i > 0; i--)
                        {
                            string s1 = src.Substring((int)pos, 2);
                            dest += s1;
                            sum += (byte)Convert.ToUInt32(s1, 16);
                            pos += 2;
                        }
                        UInt32 c = Convert.ToUInt32(src.Substring((int)pos, 2), 16);
                        sum += (byte)c;
                        pos = pos + 2;
                        // A valid record sums to zero modulo 256, checksum included. For
                        // ":0100000001FE", 1 + 0 + 0 + 0 + 1 + 0xFE = 0x100. Any other total stops
                        // the whole extraction.
                        if (sum != 0)
                        {
                            throw new CommunicationException("Wrong checksum");
                        }
                    }
                }
                else
                {
                    pos++;
                }
            }
            return dest;
        }

        /// <summary>
        /// Closes the port and ignores an UnauthorizedAccessException.
        /// </summary>
        public void Close()
        {
            try
            {
                comm.Close();
            }
            catch (UnauthorizedAccessException) { }
        }

        public List<string> GetProducts()
        {
            return GetProducts(null);
        }

        /// <summary>
        /// Opens each port from PortList in turn, waits two seconds, asks for the identity and
        /// closes the port again. With a progress bar, the wait becomes 100 steps of 20 ms per
        /// port, on a bar sized ports times 100. A port that fails to open yields the identity
        /// GetProductIdentity builds without asking a device.
        /// </summary>
        public List<string> GetProducts(ProgressBar pb)
        {
            List<string> products = new List<string>();
            string[] portlist = PortList();
            if (pb != null)
            {
                pb.Minimum = 0;
                pb.Maximum = portlist.Length * 100;
                pb.Value = 0;
                pb.Step = 1;
                pb.Visible = true;
            }
            foreach (string comname in portlist)
            {
                open(comname);
                if (pb == null)
                {
                    Thread.Sleep(2000);
                }
                else
                {
                    UInt32 i;
                    for (i = 0; i < 100; i++)
                    {
                        pb.PerformStep();
                        pb.Update();
                        Thread.Sleep(20);
                    }
                }
                ProductIdentity pi = GetProductIdentity();
                Close();
                // Only ports whose model is defined are listed, as "COMn, name".
                if (pi.Model != ProductIdentity.MODEL.UNDEFINED_PRODUCT)
                {
                    products.Add(comname + ", " + pi.Name);
                }
            }
            return products;
        }

        public ProductIdentity Open(UInt32 portnum)
        {
            return Open("COM" + Convert.ToString(portnum, 10));
        }

        /// <summary>
        /// Closes any open port before reconfiguring it: 9600 baud, one stop bit, no parity, no
        /// handshake and 500 ms timeouts. Any exception is swallowed, so the result only tells
        /// whether the port ended up open.
        /// </summary>
        private bool open(string portname)
        {
            if (comm.IsOpen)
            {
                comm.Close();
            }

            try
            {
                comm.PortName = portname;
                comm.StopBits = StopBits.One;
                comm.BaudRate = 9600;
                comm.Handshake = Handshake.None;
                comm.Parity = Parity.None;
                comm.ReadTimeout = 500;
                comm.WriteTimeout = 500;
                comm.Handshake = Handshake.None;
                comm.WriteBufferSize = 100000;
                comm.Open();
            }
            catch (Exception)
            {

            }
            return comm.IsOpen;
        }

        /// <summary>
        /// Asks the device only when the port is open. Otherwise the new ProductIdentity is
        /// returned as constructed.
        /// </summary>
        public ProductIdentity GetProductIdentity()
        {
            ProductIdentity pi = new ProductIdentity();
            if (IsOpen())
            {
                pi.LoadFromDevice(this);
            }
            return pi;
        }

        /// <summary>
        /// Waits two seconds after opening before querying the device. The port stays open only
        /// when the device reports a defined model; otherwise it is closed and a newly constructed
        /// ProductIdentity is returned.
        /// </summary>
        public ProductIdentity Open(string portname)
        {
            if (open(portname))
            {
                Thread.Sleep(2000);
                ProductIdentity pi = GetProductIdentity();
                if (pi.Model != ProductIdentity.MODEL.UNDEFINED_PRODUCT)
                {
                    return pi;
                }
                Close();
            }
            return new ProductIdentity();
        }

        public static string[] PortList()
        {
            string[] st = SerialPort.GetPortNames();
            List<UInt32> list = new List<UInt32>();
            foreach (string s in st)
            {
                // Keeps names that start with "com" in any case and whose rest parses as a decimal
                // number. Other names are dropped.
                if (s.Substring(0, 3).ToLower() == "com")
                {
                    try
                    {
                        list.Add(Convert.ToUInt32(s.Substring(3), 10));
                    }
                    catch
                    {
                    }
                }
            }
            // Sorting the numbers, not the names, puts COM10 after COM9 instead of after COM1.
            // Names are rebuilt with uppercase "COM", and duplicates remain.
            list.Sort();
            st = new string[list.Count];
            UInt32 i;
            for (i = 0; i < list.Count; i++)
            {
                st[i] = "COM" + Convert.ToString(list[(int)i], 10);
            }
            return st;
        }

        /// <summary>
        /// Drops unread input so that a reply is not mixed with earlier bytes. An IOException is
        /// ignored.
        /// </summary>
        public void Purge()
        {
            try
            {
                comm.DiscardInBuffer();
            }
            catch (System.IO.IOException) { }
        }

        public void Write(string data)
        {
            Write(data, null);
        }

        /// <summary>
        /// Nothing is sent when the port is closed. Timeouts become CommunicationException, but a
        /// bad handshake reply or echo mismatch raises a plain Exception, which callers catching
        /// only CommunicationException will not catch.
        /// </summary>
        public void Write(string data, ProgressBar pb)
        {
            if (IsOpen())
            {
                int PacketSize;
                // Length/20 + 1 characters per packet keeps the count at 20 writes or fewer. 100
                // characters give packets of 6 and 17 writes.
                PacketSize = (data.Length / 20);
                PacketSize++;
                if (pb != null)
                {
                    pb.Value = 1;
                    pb.Minimum = 0;
                    pb.Maximum = data.Length;
                    pb.Step = PacketSize;
                }
                char[] d = data.ToCharArray();
                int pos = 0;
                try
                {
                    // The time in ms to send one packet at ten bits per character. Above 300 ms,
                    // the write timeout becomes that plus 500. At 9600 baud, 400 characters give
                    // 400*1000/960 = 416, so 916 ms.
                    int TimeOut = (PacketSize * 1000) / (comm.BaudRate / 10);
                    if (TimeOut > 300)
                        comm.WriteTimeout = TimeOut + 500;
                    // A leading '!' goes out alone. In the newer mode the device must answer '!'
                    // then '-' before the rest is sent, each within the read timeout.
                    if (d[0] == '!')
                    {
                        comm.Write(d, pos, 1);
                        pos++;
                        if (useNewComm)
                        {
                            if ((ushort)comm.ReadChar() != '!')
                                throw new Exception("Invalid ! response to ! using new comm");
                            if ((ushort)comm.ReadChar() != '-')
                                throw new Exception("Invalid - response to ! using new comm");
                        }
                    }
                    while (pos < d.Length)
                    {
                        int num = d.Length - pos;
                        if (num > PacketSize)
                            num = PacketSize;
                        comm.Write(d, pos, num);

                        // Handle echo with new comm
                        if (useNewComm)
                        {
                            byte[] b = new byte[num];
                            int last = 0;
                            int count = 100;
                            int bytes;
                            // Polls every 10 ms until the whole echo has arrived. It allows about
                            // one second for the first byte, and each time more bytes arrive the
                            // allowance resets to about half a second.
                            do
                            {
                                Thread.Sleep(10);
                                bytes = comm.BytesToRead;
                                if (bytes > last)
                                {
                                    count = 50;
                                    last = bytes;
                                }
                                if (bytes >= num)
                                    break;
                            } while (--count != 0);
                            if (count == 0)
                                throw new CommunicationException("Timeout reading echo using new comm");

                            int r = comm.Read(b, 0, num);
                            if (r != num)
                                throw new Exception("Unable to read echo using new comm");
                            for (int i = 0; i < num; i++)
                            {
                                // The echo must match the sent characters byte for byte.
                                if (b[i] != d[pos + i])
                                    throw new Exception("Invalid echo using new comm");
                            }
                        }
                        pos += num;

                        if (pb != null)
                        {
                            pb.PerformStep();
                            pb.Update();
                        }
                    }
                }
                catch (TimeoutException)
                {
                    // A write cut short by a stalled device must not pass for a complete one.
                    throw new CommunicationException("Timeout writing to device");
                }
                finally
                {
                    // Restores the 500 ms default after a raised packet timeout, even when the
                    // write failed.
                    if (comm.WriteTimeout != 500)
                        comm.WriteTimeout = 500;
                }
            } // if (IsOpen())
        }

        public string Read()
        {
            return Read(null, 0);
        }
        // Read with timeout of 500mS
        public string Read(ProgressBar pb, UInt32 bytes)
        {
            if (pb != null)
            {
                pb.Minimum = 0;
                pb.Value = 0;
                pb.Step = 1;
                pb.Maximum = (int)bytes;
                pb.Visible = true;
            }
            string strRetVal = "";
            try
            {
                char[] rb = new char[1];
                // Each one-character read waits up to the 500 ms read timeout, and the loop ends
                // at the first timeout. So every call waits one timeout after the last character,
                // and returns an empty string if nothing arrives. The bytes argument only sizes
                // the progress bar; the reply is not cut to it.
                while (comm.Read(rb, 0, 1) == 1) 
                {
                    strRetVal += rb[0];
                    if (pb != null)
                    {
                        pb.PerformStep();
                        pb.Update();
                    }
                }
                
            }
            catch (TimeoutException) { }
            return strRetVal;
        }

        public bool IsOpen()
        {
            return comm.IsOpen;
        }
    }
}
