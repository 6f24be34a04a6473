/*
 * Drives remote devices over UDP: short text commands go out through SendCmd to the endpoint
 * paired with the chosen socket, and the reply datagram comes back through DataReceived.
 * file_streaming and file_downloading push a file's bytes to the device on rwcSock1 in binary
 * packets that start with a little-endian command word and a little-endian total length.
 * file_streaming sends only as many bytes as each 4-byte reply asks for, cutting ETI files into
 * frames first. file_downloading sends a start packet with type, length and name, then 508-byte
 * chunks that each wait for an acknowledgement, then a stop packet. Both transfers need
 * g_bDownThreadAlive set to true before the call, check it between packets so clearing it ends the
 * transfer, clear it themselves when the device stops answering, and report progress in fxDnProg;
 * every method shares the instance's buffers, so calls on one instance must not overlap.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace LORDENIA
{
    /// <summary>
    /// One instance holds the sockets, endpoints, buffers and transfer state used by every method
    /// below; the socket and endpoint fields are never assigned here, so the caller must fill them
    /// in before any query or transfer.
    /// </summary>
    public class rwcRmt
    {
		/// <summary>
		/// Size of the command and packet buffers; tx_data must hold the largest streaming packet,
		/// 1228 data bytes behind a 5-byte header.
		/// </summary>
		private static int  NW_DAT_BUF_SIZE = 2048;

        /// <summary>
        /// Reply codes: file_downloading compares the first reply byte with ACK and NAK, and a NAK
        /// only counts when it is the single byte of the reply.
        /// </summary>
        private byte RSP_NAK = 1;
        private byte RSP_ACK = 0;
        private byte RSP_ARQ = 2;

        /// <summary>
        /// SendCmd replaces this array with the encoded command on every call, so its starting size
        /// puts no limit on command length.
        /// </summary>
        byte[] cmd_tx_buff = new byte[NW_DAT_BUF_SIZE];
        /// <summary>
        /// Receives query replies and transfer acknowledgements; each method reads only the byte
        /// count that Receive returns.
        /// </summary>
        byte[] cmd_rx_buff = new byte[NW_DAT_BUF_SIZE];

        /// <summary>
        /// Outgoing binary packet: bytes 0-1 hold the command and bytes 2-3 the total length, both
        /// little-endian, followed by a type byte or payload.
        /// </summary>
        byte[] tx_data = new byte[NW_DAT_BUF_SIZE];
        // Also holds a whole 6144-byte ETI frame while file_streaming sends it in pieces.
        byte[] rd_data = new byte[0x1800];

        private int MAX_DATA_CHUNK_SIZE = 2048;

        /// <summary>
        /// Command words are written low byte first at the start of each packet, so 0x8497 goes out
        /// as 0x97, 0x84.
        /// </summary>
        private int CMD_FILE_TRANSFER = 0x8497;
        private ushort CMD_FILE_START = 0x8484;
        private ushort CMD_FILE_STOP = 0x8485;
        private ushort CMD_FILE_SEND = 0x8486;

        /// <summary>
        /// Type codes go into the type byte of transfer packets; find_ftype returns 0, the default
        /// value of FILE_TYPE_NONE, when no extension matches.
        /// </summary>
        private int FILE_TYPE_ETI = 1;
        private int FILE_TYPE_WAV = 2;
        private int FILE_TYPE_MP2 = 3;
        private int FILE_TYPE_DMB = 4;
        private int FILE_TYPE_DABP = 5;
        private int FILE_TYPE_BWS = 6;
        private int FILE_TYPE_TPEG = 7;
        private int FILE_TYPE_SVC = 8;
        private int FILE_TYPE_DRM30 = 9;
        private int FILE_TYPE_DRMP = 10;
        private int FILE_TYPE_MDI = 11;
        private int FILE_TYPE_EPG = 12;
        private int FILE_TYPE_SLS = 13;
        private int FILE_TYPE_TDC = 14;
        private int FILE_TYPE_IQ = 15;
        private int FILE_TYPE_DRMD = 16;
        private int FILE_TYPE_PNG = 17;
        private int FILE_TYPE_NONE;

        /// <summary>
        /// SendCmd pairs each socket with the endpoint of the same suffix, while both transfer
        /// methods use only rwcSock1 with RemoteIpEndPoint1.
        /// </summary>
        public Socket rwcSock1;
        public Socket rwcSock2;
        public Socket rwcSock3;
        public Socket rwcSock4;
        public Socket rwcSock_inf1;
        public Socket rwcSock_inf2;

        public IPAddress LocalAddress;
        public IPAddress DestAddress1;
        public IPAddress DestAddress2;
        public IPAddress DestAddress3;
        public IPAddress DestAddress4;
        public IPAddress DestAddress_inf1;
        public IPAddress DestAddress_inf2;

        public IPEndPoint RemoteIpEndPoint1;
        public IPEndPoint RemoteIpEndPoint2;
        public IPEndPoint RemoteIpEndPoint3;
        public IPEndPoint RemoteIpEndPoint4;
        public IPEndPoint RemoteIpEndPoint_inf1;
        public IPEndPoint RemoteIpEndPoint_inf2;

        public IPEndPoint LocalIpEndPoint;

		/// <summary>
		/// Run flag for transfers: each transfer returns at once when it is false, polls it between
		/// packets, and sets it false itself when the device stops answering.
		/// </summary>
		public bool g_bDownThreadAlive = false;
		/// <summary>
		/// Progress in percent: the file offset reached for streaming, or the bytes acknowledged
		/// for downloading.
		/// </summary>
		public double fxDnProg = 0;
		public long gflength = 0;
        /// <summary>
        /// Current read offset in the file during file_streaming; file_downloading only resets it
        /// to 0.
        /// </summary>
        public long gfs = 0;
        /// <summary>
        /// Start point for file_streaming as a percent of file length, e.g. 25 on a 10,000-byte
        /// file starts reading at offset 2500.
        /// </summary>
        public double gRtxStartPosition = 0;

        /// <summary>
        /// Sends a text command and returns the reply with every CR and LF removed and one LF
        /// appended, so a missing reply comes back as "\n"; a null socket returns "" without
        /// sending.
        /// </summary>
        public string query_remote_cmd_2(Socket sock, string cmd)
        {
            if (sock == null)
            { 
                return ""; 
            }


            Array.Clear(cmd_rx_buff, 0, 1024);
            // A command without an LF gets one at the end; a command with an LF anywhere is sent
            // unchanged.
            if (!cmd.Contains("\n"))
            {
                cmd += "\n";
            }

            SendCmd(sock, cmd);
            String strrsp = DataReceived(sock);

            string r = strrsp.Replace("\r", "");
            r = r.Replace("\n", "");
            r += "\n";


            return r;
        }


        /// <summary>
        /// Same exchange as query_remote_cmd_2, but every CR and LF is removed and nothing is
        /// appended, so a missing reply gives an empty string.
        /// </summary>
        public string query_cmd(Socket sock, string cmd)
        {
            if (sock == null)
            {
                return "";
            }



            Array.Clear(cmd_rx_buff, 0, 1024);
            if (!cmd.Contains("\n"))
            {
                cmd += "\n";
            }

            SendCmd(sock, cmd);

            String strrsp = DataReceived(sock);

            string r = strrsp.Replace("\n", "");
            r = r.Replace("\r", "");


            return r;
        }

        #region UDP Server/Client
        private void DataReceivedUI(IPEndPoint endPoint, string data)
        {
        }
        
        /// <summary>
        /// Sets the socket's timeouts by command, ASCII-encodes the text and sends it as one
        /// datagram; the receive timeout set here bounds each of the two tries in DataReceived.
        /// </summary>
        public void SendCmd(Socket sock, string text)
        {

            
            // The first matching substring decides, so a text holding both *RST and *IDN? gets the
            // 5 s values.
            if (text.Contains("*RST"))
            {
                sock.SendTimeout = 5000;
                sock.ReceiveTimeout = 5000;
                
            }
            else if (text.Contains("TESTER_MODE"))
            {
                sock.SendTimeout = 15000;
                sock.ReceiveTimeout = 15000;

            }
            else if (text.Contains("*IDN?"))
            {
                sock.SendTimeout = 1000;
                sock.ReceiveTimeout = 1000;
                
            }
            else
            {
                // Any other command waits up to 5 s for its reply, which makes up to 10 s over the
                // two tries in DataReceived.
                sock.SendTimeout = 1000;
                sock.ReceiveTimeout = 5000;
                
            }

            // The ASCII encoder turns characters outside ASCII into '?'.
            cmd_tx_buff = System.Text.Encoding.ASCII.GetBytes(text);

			
			// Sockets are matched by reference and the first equal field wins; a socket equal to
			// none of the six sends nothing, so the following receive only times out.
			if (sock == rwcSock1 )
			{
				sock.SendTo(cmd_tx_buff, cmd_tx_buff.Length, SocketFlags.None, RemoteIpEndPoint1);	
			}
			else if (sock == rwcSock2)
			{
				sock.SendTo(cmd_tx_buff, cmd_tx_buff.Length, SocketFlags.None, RemoteIpEndPoint2);
            }
            else if (sock == rwcSock3)
            {
                sock.SendTo(cmd_tx_buff, cmd_tx_buff.Length, SocketFlags.None, RemoteIpEndPoint3);
            }
            
            else if (sock == rwcSock4)
            {
                sock.SendTo(cmd_tx_buff, cmd_tx_buff.Length, SocketFlags.None, RemoteIpEndPoint4);
            }
            else if (sock == rwcSock_inf1)
            {
                sock.SendTo(cmd_tx_buff, cmd_tx_buff.Length, SocketFlags.None, RemoteIpEndPoint_inf1);
            }
            else if (sock == rwcSock_inf2)
            {
                sock.SendTo(cmd_tx_buff, cmd_tx_buff.Length, SocketFlags.None, RemoteIpEndPoint_inf2);
            }
			

        }

        /// <summary>
        /// Reads one reply datagram with up to two Receive tries; a timeout or other socket error
        /// counts as a failed try, and so does a zero-byte datagram.
        /// </summary>
        string DataReceived(Socket sock)
        {
            try
            {

                Array.Clear(cmd_rx_buff, 0, 1024);
                int recv = 0;
                int retry = 2;
                do
                {
                    try
                    {
                        recv = sock.Receive(cmd_rx_buff);
                        if (recv != 0)
                        {
                            break;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    retry--;
                    if (retry == 0)
                    {
                        break;
                    }

                } while (true);
                // Parse data received

                if (recv != 0)
                {
                    // Only the bytes received are decoded as UTF-8, so older bytes further along
                    // the buffer never appear in the result.
                    return System.Text.Encoding.UTF8.GetString(cmd_rx_buff, 0, recv);
                }
                else
                {
                    return "";
                }
                
            }
            catch (ObjectDisposedException)
            {
                return "";
            }
        }
        #endregion

        /// <summary>
        /// Returns the text after the last dot with LF removed, or the whole name when it has no
        /// dot, because Regex.Split then returns the unsplit string as its single element; the
        /// extension is shown in a message box before the LF is removed.
        /// </summary>
        private string find_ext(string fname)
        {
            string ext = "";

            string[] fname_temp = Regex.Split(fname, "\\.");

            if (fname_temp.Length > 0)
            {
                ext = fname_temp[fname_temp.Length - 1];
                MessageBox.Show(ext);
                ext = ext.Replace("\n", "");
                return ext;
            }
            return "";
        }
       

        /// <summary>
        /// Maps a name to a type code by the first extension found anywhere in the string, tested
        /// in the order below. Only all-lower or all-upper forms match, so "a.Eti" gives 0, and
        /// "x.mp2.wav" gives FILE_TYPE_MP2 because .mp2 is tested before .wav.
        /// </summary>
        private int find_ftype(String fname)
        {
            int ftype_temp = 0;

            if (fname.Contains(".dmb") || fname.Contains(".DMB"))
                ftype_temp = FILE_TYPE_DMB;
            else if (fname.Contains(".mp2") || fname.Contains(".MP2"))
                ftype_temp = FILE_TYPE_MP2;
            else if (fname.Contains(".eti") || fname.Contains(".ETI"))
                ftype_temp = FILE_TYPE_ETI;
            else if (fname.Contains(".dabp") || fname.Contains(".DABP"))
                ftype_temp = FILE_TYPE_DABP;
            else if (fname.Contains(".tpeg") || fname.Contains(".TPEG"))
                ftype_temp = FILE_TYPE_TPEG;
            else if (fname.Contains(".svc") || fname.Contains(".SVC"))
                ftype_temp = FILE_TYPE_SVC;
            else if (fname.Contains(".bws") || fname.Contains(".BWS"))
                ftype_temp = FILE_TYPE_BWS;
            else if (fname.Contains(".wav") || fname.Contains(".WAV"))
                ftype_temp = FILE_TYPE_WAV;
            else if (fname.Contains(".drm30") || fname.Contains(".DRM30"))
                ftype_temp = FILE_TYPE_DRM30;
            else if (fname.Contains(".drmp") || fname.Contains(".DRMP"))
                ftype_temp = FILE_TYPE_DRMP;
            else if (fname.Contains(".mdi") || fname.Contains(".MDI"))
                ftype_temp = FILE_TYPE_MDI;
            else if (fname.Contains(".epg") || fname.Contains(".EPG"))
                ftype_temp = FILE_TYPE_EPG;
            else if (fname.Contains(".sls") || fname.Contains(".SLS"))
                ftype_temp = FILE_TYPE_SLS;
            else if (fname.Contains(".tdc") || fname.Contains(".TDC"))
                ftype_temp = FILE_TYPE_TDC;
            else if (fname.Contains(".iq")  || fname.Contains(".IQ"))
                ftype_temp = FILE_TYPE_IQ;
            else if (fname.Contains(".drmd") || fname.Contains(".DRMD"))
                ftype_temp = FILE_TYPE_DRMD;
            else if (fname.Contains(".png") || fname.Contains(".PNG"))
                ftype_temp = FILE_TYPE_PNG;

            return ftype_temp;
        }


        /// <summary>
        /// Streams a file over rwcSock1 at the pace the device sets: each round sends one
        /// FILE_TRANSFER packet, then waits for a 4-byte reply that gives the data length for the
        /// next packet. Returns -1 when the flag is clear at entry, on a stop seen just before a
        /// send, or on a reply that is not exactly 4 bytes, and 0 otherwise, including when the
        /// file does not exist.
        /// </summary>
        public int file_streaming(string full_fname)
        {
            // Largest data length per packet, 1228 bytes; larger requests from the device are cut
            // down to this.
            Int32 CHUNK_SIZE = 0x4CC;
            UInt32 MPEG_HEADER = 0x073AB6;
            UInt32 MPEG_HEADER2 = 0xF8C549;

            UInt32 header = 0;
            int HEADER_SIZE = 0x1800;


            // In every packet, ETI or not, the data starts after the 5-byte header.
            int ETI_PUT_OFFSET = 5;
            int make_eti = 0;

            Int32 send_len = 0;
            Int32 read_len = 0;

            int ch1 = 0;
            int retry = 0;

            double percent = 0;
            int sync_ok = 0;
            // 1 when the next data must come from a fresh frame; it starts at 1 so the first
            // request reads a frame.
            int hnew = 1;

            int fcnt = 0;
            int frame_cnt = 0;
            int eti_pad = 0;
            // Counts data packets sent; only the first one carries bit 7 in the type byte.
            uint fnew_block = 0;
            int ftype = 0;

            long flen = 0;

            if (g_bDownThreadAlive == false)
            {
                return -1;
            }

            string[] fext = Regex.Split(full_fname, "\\.");
            if (fext.Length == 0)
            {
                return (-1);
            }

            // Framing depends only on the last dot piece, matched as a substring, while ftype
            // below is taken from the whole path.
            if (fext[fext.Length - 1].Contains("eti") || fext[fext.Length - 1].Contains("ETI"))
            {
                make_eti = 1;
            }
            else
            {
                make_eti = 0;
            }

            ftype = find_ftype(full_fname);

            try
            {
                string name = Path.GetFileName(full_fname);
            }
            catch
            {

            }


            gfs = 0;
            FileStream mp2_file = null;


            if (File.Exists(full_fname) == true)
            {
                mp2_file = new FileStream(full_fname, FileMode.Open, FileAccess.Read, FileShare.Read);
                flen = mp2_file.Length;
                gflength = flen;
                gfs = 0;
                // Start offset taken from the gRtxStartPosition percent; the 128-byte read below
                // does not move gfs, because every later read seeks to gfs first.
                gfs = (long)(gRtxStartPosition * flen / 100.0);

                int remain = 0;

                try
                {
                    mp2_file.Seek(gfs, SeekOrigin.Begin);
                    mp2_file.Read(rd_data, 0, 128);
                }
                catch
                {

                }




                // read_len starts at 0, so the first pass sends a 5-byte packet with no data to
                // get the device's first request; a request of 0 repeats this.
                while (g_bDownThreadAlive && ((flen - gfs) > 0))
                {
                    if (g_bDownThreadAlive == false)
                    {
                        break;
                    }

                    // Data is added only when the device asked for 1 to 1228 bytes.
                    if (read_len > 0 && read_len <= CHUNK_SIZE)
                    {
                        if (make_eti == 1)
                        {
                            if (hnew == 1)
                            {
                                // Once sync is found it is not searched again; later frames are
                                // read whole in 6144-byte steps.
                                if (sync_ok == 0)
                                {
                                    // Slides a 4-byte window through the file one byte at a time
                                    // until window bytes 1-3 equal either sync value, which leaves
                                    // rd_data[0] as the byte just before them.
                                    while (1 == 1)
                                    {
                                        rd_data[0] = rd_data[1];
                                        rd_data[1] = rd_data[2];
                                        rd_data[2] = rd_data[3];

                                        // Each pass reads the next byte of the file.
                                        mp2_file.Seek(gfs, SeekOrigin.Begin);
                                        mp2_file.Read(rd_data, 3, 1);
                                        gfs++;

                                        // Builds a big-endian 24-bit value from rd_data[1..3]:
                                        // bytes 0x07, 0x3A, 0xB6 give 0x073AB6.
                                        header = (UInt32)((((0xFFu) & rd_data[1]) << 16 | ((0xFFu) & rd_data[2]) << 8 | (0xFFu) & rd_data[3]) & 0xFFFFFFu);
                                        if (header == MPEG_HEADER || header == MPEG_HEADER2)
                                        {
                                            sync_ok = 1;
                                            break;
                                        }

                                        fcnt++;

                                        if (header == MPEG_HEADER || header == MPEG_HEADER2)
                                        {
                                            break;
                                        }

                                        // After 6145 failed tests the search stops, and the frame
                                        // read next starts wherever the window ended.
                                        if (fcnt == (HEADER_SIZE +1))
                                        {
                                            break;
                                        }
                                    }
                                    // The rest of the frame follows its 4 sync bytes, and the
                                    // next frame follows it.
                                    mp2_file.Seek(gfs, SeekOrigin.Begin);
                                    mp2_file.Read(rd_data, 4, (HEADER_SIZE - 4));
                                    remain = 0;
                                    frame_cnt++;

                                    // gfs now points just past this frame; a short read at end of
                                    // file still advances it by the full 6140.
                                    gfs = gfs + (HEADER_SIZE - 4);

                                }
                                else
                                {
                                    // A final partial frame is read only as far as the file goes,
                                    // and the bytes after it in rd_data keep the previous frame's
                                    // content.
                                    if ((flen - gfs) < HEADER_SIZE)
                                    {
                                        
                                        if (flen > gfs)
                                        {
                                            mp2_file.Seek(gfs, SeekOrigin.Begin);
                                            mp2_file.Read(rd_data, 0, (int)(flen - gfs));
                                            gfs = (System.Int64)flen;
                                        }
                                        
                                    }
                                    else
                                    {

                                        mp2_file.Seek(gfs, SeekOrigin.Begin);
                                        mp2_file.Read(rd_data, 0, HEADER_SIZE);
                                        gfs = gfs + HEADER_SIZE;
                                    }
                                    remain = 0;
                                    frame_cnt++;
                                }
                                // Bytes of this frame to send are 4 × (11-bit value from the low 3
                                // bits of byte 6 and all of byte 7, plus 4). E.g. 0x01, 0x2C give
                                // 300, so 4 × 304 = 1216, and the rest of the 6144 bytes is not
                                // sent.
                                eti_pad = 4 * ((((0x7 & rd_data[6]) << 8) | rd_data[7]) + 4);
                            }

                            // Cuts the frame into pieces of the requested size: with eti_pad 1216
                            // and requests of 500, the pieces are 500, 500, then 216, and that
                            // last piece sets hnew so the next request starts a new frame. A
                            // request of 1228 takes all 1216 bytes at once.
                            if (read_len + remain >= eti_pad)
                            {
                                read_len = eti_pad - remain;
                                hnew = 1;
                            }
                            else
                            {
                                hnew = 0;
                            }

                            Buffer.BlockCopy(rd_data, remain, tx_data, ETI_PUT_OFFSET, read_len);
                            fnew_block++;
                            remain = remain + read_len;
                        }
                        else
                        {
                            // Other files: the requested count is cut to the bytes left, then read
                            // straight into the packet behind the header.
                            if (read_len > 0 && read_len <= CHUNK_SIZE)
                            {
                                if (read_len > flen - gfs)
                                {
                                    read_len = (int)(flen - gfs);
                                }
                                mp2_file.Seek(gfs, SeekOrigin.Begin);
                                mp2_file.Read(tx_data, ETI_PUT_OFFSET, read_len);
                                fnew_block++;
                                gfs = gfs + read_len;
                            }
                        }
                    }

                    byte chk_sum = 0x00;

                    // Total datagram length with the header included; it is 5 when no data is
                    // sent.
                    send_len = read_len + ETI_PUT_OFFSET;

                    // Type byte: ftype in the low 7 bits, plus 0x80 on the first data packet only,
                    // so an ETI file sends 0x81 and then 0x01.
                    if (fnew_block == 1)
                    {
                        chk_sum = (byte)((0x7F & ftype) + 128);
                    }
                    else
                    {
                        chk_sum = (byte)((0x7F & ftype) + 0);
                    }


                    // Header: command 0x8497 low byte first, total length low byte first, then the
                    // type byte.
                    tx_data[0] = (byte)((0xFF & CMD_FILE_TRANSFER));
                    tx_data[1] = (byte)(0xFF & (CMD_FILE_TRANSFER >> 8));
                    tx_data[2] = (byte)((0xFF & send_len));
                    tx_data[3] = (byte)(0xFF & (send_len >> 8));
                    tx_data[4] = (byte)((0xFF & chk_sum));

                    // A stop is taken before the packet goes out, so no reply is left unread.
                    if (g_bDownThreadAlive == false)
                    {
                        if (mp2_file.CanRead == true)
                        {
                            mp2_file.Close();
                        }
                        return -1;
                    }

                    rwcSock1.SendTo(tx_data, send_len, SocketFlags.None, RemoteIpEndPoint1);

                    ch1 = 0;

                    retry = 5;

                    // Up to 5 Receive tries, each bounded by the socket's current ReceiveTimeout;
                    // errors count as failed tries.
                    do
                    {
                        try
                        {
                            ch1 = 0;
                            ch1 = rwcSock1.Receive(rd_data);
                        }
                        catch (Exception)
                        {

                        }


                        if (ch1 != 0)
                        {
                            break;
                        }
                        retry--;

                        if (retry == 0)
                        {
                            break;
                        }

                    } while (true);

                    // A 4-byte reply is a big-endian request length: 00 00 04 CC gives 1228.
                    // Larger values are cut to 1228 and values of 0 or below become 0; a reply of
                    // any other size, or none, ends the stream with the flag cleared.
                    if (ch1 == 4)
                    {
                        read_len = ((0xFF & rd_data[0]) << 24 | ((0xFF & rd_data[1]) << 16) | ((0xFF & rd_data[2]) << 8) | (0xFF & rd_data[3]));

                        if (read_len >= CHUNK_SIZE)
                        {
                            read_len = CHUNK_SIZE;
                        }
                        else if (read_len <= 0)
                        {
                            read_len = 0;
                        }
                    }
                    else
                    {
                        if (mp2_file.CanRead == true)
                        {
                            mp2_file.Close();
                        }
                        g_bDownThreadAlive = false;
                        return -1;
                    }

                    // Progress follows the file offset reached, not the bytes the device has
                    // accepted.
                    percent = gfs * 100.0 / flen;
                    fxDnProg = percent;
                }
                if (mp2_file.CanRead == true)
                {
                    mp2_file.Close();
                }
            }

            return 0;

        }

		/// <summary>
		/// Uploads a whole file over rwcSock1 in three phases: FILE_START with type, length and
		/// name, then FILE_SEND packets of at most 508 data bytes that each wait for an ACK, then
		/// FILE_STOP. Returns -1 when the flag is clear at entry or the device answers a phase with
		/// a single NAK byte, and 0 otherwise, including after a stop, after retries run out, and
		/// when the file does not exist.
		/// </summary>
		public int file_downloading(String full_fname)
		{
			// Offset of the name bytes in the FILE_START packet.
			Int32 fseek = 10;
			Int32 send_len = 0;
			Int32 chunk_size = 0;

			Int64 file_len = 0;
			Int64 Query_Byte = 0;

			Int32 retry =0;

			Int32 ch1 = 0;

            int ftype_temp = 0;

            string s_fname = "";

            if (g_bDownThreadAlive == false)
            {
                return -1;
            }

            try
			{
				s_fname = Path.GetFileName(full_fname); 
			}
			catch
			{

			}

			gfs = 0;

			FileStream mp2_file = null;

            if (File.Exists(full_fname) == true)
			{
				mp2_file = new FileStream(full_fname, FileMode.Open, FileAccess.Read, FileShare.Read);

                // The type comes from the bare file name, so directory names cannot affect it.
                ftype_temp = find_ftype(s_fname);

                file_len = mp2_file.Length;
				gflength = file_len;

				gfs = 0;

				// FILE_START layout: bytes 0-1 command, 2-3 length, 4 type, 5-8 file length low
				// byte first (low 32 bits only), 9 name length (low 8 bits), then the name from
				// byte 10.
				tx_data[0] = (byte)((0xFF & CMD_FILE_START));
				tx_data[1] = (byte)(0xFF & (CMD_FILE_START >> 8));

				tx_data[4] = (byte)(ftype_temp);
				tx_data[5] = (byte)((0xFF & file_len));
				tx_data[6] = (byte)(0xFF & (file_len >> 8));
				tx_data[7] = (byte)(0xFF & (file_len >> 16));
				tx_data[8] = (byte)(0xFF & (file_len >> 24));
				tx_data[9] = (byte)(s_fname.Length);
                
                try
                {
                    for (int k = 0; k < s_fname.Length; k++)
                    {
                        // Each char is cut to its low 8 bits; a 5-char name such as a.eti gives a
                        // 15-byte packet.
                        tx_data[fseek + k] = (byte)(s_fname[k]);
                    }
                }
                catch (Exception)
                {

                }
                
                send_len = fseek + s_fname.Length;

				tx_data[2] = (byte)((0xFF & send_len));
				tx_data[3] = (byte)(0xFF & (send_len >> 8));

				retry = 0x0A;

				// Sends FILE_START up to 10 times with a 2 s reply wait and a 1 s pause between
				// tries, about 30 s at most; any non-empty reply ends the loop.
				do
				{
					if (g_bDownThreadAlive == false)
                    {
                        MessageBox.Show("g_bDownThreadAlive =false");
						break;
					}
                    rwcSock1.ReceiveTimeout = 2000;
                    rwcSock1.SendTo(tx_data, send_len, SocketFlags.None, RemoteIpEndPoint1);
					try
					{
						ch1=0;

                        ch1 = rwcSock1.Receive(cmd_rx_buff);
                    }
					catch
					{
						ch1 = 0;
					}
					if(ch1 != 0)
					{
						break;
					}

                    Thread.Sleep(1000);
					retry--;
				}while(retry!=0);

				// After 10 unanswered tries the flag is cleared, so the check below returns 0
				// without sending any data.
				if(retry == 0)
				{
					g_bDownThreadAlive = false;
				}
				

				// A single 0x01 byte refuses the transfer; any other reply is taken as permission
				// to send.
				if(ch1 == 1 && cmd_rx_buff[0] == 0x01)
				{
                    MessageBox.Show(" no resp ");
                    mp2_file.Close();
					return (-1);
				}



                Query_Byte = 0;

				if(g_bDownThreadAlive == false)
				{
                    mp2_file.Close();
                    return 0;
				}
                byte chk_sum = 0x00;
                // Data bytes per FILE_SEND packet; with the 4-byte header and 1 checksum byte, a
                // full packet is 513 bytes.
                int CHUNK_SIZE_SEND = 508;
                // Query_Byte is the offset of the next chunk and moves only when the wait loop
                // ends with tries left; an empty file skips straight to FILE_STOP.
                while (file_len - Query_Byte > 0)
                {
                    // A stop between chunks sends a 4-byte FILE_STOP, waits for one reply whatever
                    // it says, closes the file and returns 0.
                    if (g_bDownThreadAlive == false)
                    {
                        send_len = 4;
                        tx_data[0] = (byte)((0xFF & CMD_FILE_STOP));
                        tx_data[1] = (byte)(0xFF & (CMD_FILE_STOP >> 8));
                        tx_data[2] = (byte)((0xFF & send_len));
                        tx_data[3] = (byte)(0xFF & (send_len >> 8));
                        retry = 0x0A;
                        ch1 = 0;
                        rwcSock1.ReceiveTimeout = 2000;
                        rwcSock1.SendTo(tx_data, send_len, SocketFlags.None, RemoteIpEndPoint1);
                        try
                        {
                            ch1 = rwcSock1.Receive(cmd_rx_buff);
                        }
                        catch
                        {
                        }
                        mp2_file.Close();
                        return 0;
                    }
                    
					// The last chunk takes what is left, so a 1000-byte file goes out as 508 and
					// then 492 bytes.
					if((file_len - Query_Byte) < CHUNK_SIZE_SEND)
					{
						chunk_size = (Int32)(file_len - Query_Byte);
					}
					else
					{
						chunk_size = CHUNK_SIZE_SEND;
					}
					
					send_len = chunk_size + 5;

					tx_data[0] = (byte)((0xFF & CMD_FILE_SEND));
					tx_data[1] = (byte)(0xFF & (CMD_FILE_SEND >> 8));
					tx_data[2] = (byte)((0xFF & send_len));
					tx_data[3] = (byte)(0xFF & (send_len >> 8));

					try
					{
						mp2_file.Seek(Query_Byte, SeekOrigin.Begin);
						mp2_file.Read(rd_data,0, chunk_size);
					}
					catch	{   }

					try
					{
						Buffer.BlockCopy(rd_data,0, tx_data,4, chunk_size);
					}
					catch	{   }

					int k = 0;
					chk_sum = 0;
					// XOR over bytes 2 to send_len-2, which covers both length bytes and all data
					// but not the command word. For a full chunk send_len is 513, so 0x01, 0x02
					// and the 508 data bytes are folded, and the result goes to tx_data[512].
					for ( ; k < (send_len - 3); k++)
					{
                        chk_sum = (byte)(chk_sum ^ tx_data[k + 2]);
					}

					tx_data[4 + chunk_size] = chk_sum;

					retry = 0x0A;

					// The same packet is resent until the device answers with a first byte of 0
					// (ACK) or a single NAK byte, which ends the upload below. That is at most 10
					// tries of 2 s timeout plus 0.5 s each.
					do
					{
                        System.Buffer.SetByte(cmd_rx_buff , 0, 0x00);

                        // A stop during the wait sends FILE_STOP and leaves the loop with tries
                        // left, so the code after the loop judges the STOP reply as it would a
                        // chunk reply.
                        if (g_bDownThreadAlive == false)
                        {
                            send_len = 4;
                            tx_data[0] = (byte)((0xFF & CMD_FILE_STOP));
                            tx_data[1] = (byte)(0xFF & (CMD_FILE_STOP >> 8));
                            tx_data[2] = (byte)((0xFF & send_len));
                            tx_data[3] = (byte)(0xFF & (send_len >> 8));
                            retry = 0x0A;
                            ch1 = 0;
                            rwcSock1.ReceiveTimeout = 2000;
                            rwcSock1.SendTo(tx_data, send_len, SocketFlags.None, RemoteIpEndPoint1);
                            try
                            {
                                ch1 = 0;
                                ch1 = rwcSock1.Receive(cmd_rx_buff);
                            }
                            catch
                            {
                                ch1 = 0;
                            }
                            break;
                        }

                        rwcSock1.ReceiveTimeout = 2000;
                        rwcSock1.SendTo(tx_data, send_len, SocketFlags.None, RemoteIpEndPoint1);
                        try
                        {
                            ch1 = 0;
                            ch1 = rwcSock1.Receive(cmd_rx_buff);
                        }
                        catch
                        {
                            ch1 = 0;
                        }
								
						if((ch1 !=0 && cmd_rx_buff[0] == RSP_ACK) || (ch1 == 1 && cmd_rx_buff[0] == RSP_NAK))
						{
							break;
						}
                                    
                        Thread.Sleep(500);

						retry--;
					}while(retry != 0);

                    // After 10 unanswered sends the flag is cleared and FILE_STOP goes out once.
                    // Query_Byte stays put, so the next outer pass finds the flag clear, sends
                    // FILE_STOP again and returns 0.
                    if (retry == 0)
                    {
                        g_bDownThreadAlive = false;
                        send_len = 4;
                        tx_data[0] = (byte)((0xFF & CMD_FILE_STOP));
                        tx_data[1] = (byte)(0xFF & (CMD_FILE_STOP >> 8));
                        tx_data[2] = (byte)((0xFF & send_len));
                        tx_data[3] = (byte)(0xFF & (send_len >> 8));

                        retry = 0x0A;
                        rwcSock1.ReceiveTimeout = 2000;
                        rwcSock1.SendTo(tx_data, send_len, SocketFlags.None, RemoteIpEndPoint1);
                        try
                        {
                            ch1 = 0;
                            ch1 = rwcSock1.Receive(cmd_rx_buff);
                        }
                        catch
                        {
                            ch1 = 0;
                        }
                    }
                    else
                    {
                        
                        if (ch1 == 1 && cmd_rx_buff[0] == RSP_NAK)
                        {
                            mp2_file.Close();
                            return (-1);
                        }

                        Query_Byte = Query_Byte + chunk_size;

                        // Progress counts acknowledged bytes: 508 of a 1000-byte file gives 50.8.
                        fxDnProg = Query_Byte * 100.0 / file_len;
                    }
                    if (Query_Byte >= file_len)
                    {
                        break;
                    }

                }
                // The closing FILE_STOP is retried up to 10 times, with a 2 s wait and 1 s pause,
                // until a reply starts with 0; a single 0x01 byte returns -1, and running out of
                // tries only clears the flag.
                if (g_bDownThreadAlive == true)
                {
                    send_len = 4;
                    tx_data[0] = (byte)((0xFF & CMD_FILE_STOP));
                    tx_data[1] = (byte)(0xFF & (CMD_FILE_STOP >> 8));
                    tx_data[2] = (byte)((0xFF & send_len));
                    tx_data[3] = (byte)(0xFF & (send_len >> 8));
                    retry = 0x0A;
                    do
                    {
                        if (g_bDownThreadAlive == false)
                        {
                            break;
                        }

                        ch1 = 0;

                        rwcSock1.ReceiveTimeout = 2000;
                        rwcSock1.SendTo(tx_data, send_len, SocketFlags.None, RemoteIpEndPoint1);
                        try
                        {
                            ch1 = 0;
                            ch1 = rwcSock1.Receive(cmd_rx_buff);
                        }
                        catch
                        {
                            ch1 = 0;
                        }
                        if (ch1 != 0 && cmd_rx_buff[0] == 0x00)
                        {
                            break;
                        }

                        System.Threading.Thread.Sleep(1000);

                        retry--;
                    } while (retry != 0);

                    if (retry == 0)
                    {
                        g_bDownThreadAlive = false;
                    }


                    if (ch1 == 1 && cmd_rx_buff[0] == 0x01)
                    {
                        if (mp2_file.CanRead == true)
                        {
                            mp2_file.Close();
                        }
                        return (-1);
                    }

                }
                if (mp2_file.CanRead == true)
                {
                    mp2_file.Close();
                }
			}

			return 0;

		}		
    }
}
