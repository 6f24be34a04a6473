/*
 * Connects the form to up to six remote instruments over UDP, fills four script panels with fixed
 * command templates, and runs those scripts on worker threads. con_rwc serves every connect
 * button: the caption "CONNECT" means not connected, a click then opens a connected UDP socket
 * with a 5000 ms receive timeout, probes it with "*IDN?" through query_remote_cmd, and marks the
 * button "CONNECTED" only on a non-empty reply. Sockets and endpoints are kept on rmt, and each
 * run handler hands the matching socket to run_script_thread, which sends the panel's lines one at
 * a time. Running and stopping are coordinated by a per-panel flag field, the run button caption,
 * and a check that blocks disconnecting equipment 1 to 4 while its run button reads "STOP".
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace LORDENIA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Picks the branch by reference equality against six buttons, so any other button does
        /// nothing. In each branch the caption alone decides between connect and disconnect, so the
        /// caption must stay in step with the socket's real state.
        /// </summary>
        void con_rwc(Button myBT)
        {
            // Equipment 1 is the only branch that also colours its equipment group, fetches a file
            // list for the 2010B model and reads the software version into gSwVer.
            if (myBT == BT_CONNECT_1)
            {
                // Any caption other than "CONNECT" (normally "CONNECTED") takes the disconnect
                // path below.
                if (myBT.Text.Equals("CONNECT"))
                {
                    // The outer try catches bad address or port text. IPAddress.Parse rejects text
                    // that is not a literal IP address and does not resolve host names,
                    // Convert.ToInt32 rejects non-numeric or oversized text, and IPEndPoint
                    // rejects ports outside 0 to 65535.
                    try
                    {
                        // The port comes from the shared TB_SERVER_PORT box, so every instrument
                        // is reached on the same port and only the address differs.
                        IPAddress Ip_addr = IPAddress.Parse(TB_EQP_IP_1.Text);

                        /* define remote end point for UDP */
                        rmt.RemoteIpEndPoint1 = new IPEndPoint(Ip_addr, Convert.ToInt32(TB_SERVER_PORT.Text));

                        // The inner try covers socket setup and the probe, so a failure here
                        // clears the endpoint and closes the socket without touching the button.
                        try
                        {   /* define local end point for UDP */
                            // IPAddress.Any is an IPv4 address, so the socket is created for IPv4.
                            // An IPv6 address typed in the box makes Connect throw, and the inner
                            // catch handles that.
                            rmt.LocalAddress = IPAddress.Any;
                            // Connect on a datagram socket sends nothing. It only fixes the
                            // default peer, so later Send and Receive calls need no endpoint and
                            // datagrams from other addresses are dropped.
                            rmt.rwcSock1 = new Socket(rmt.LocalAddress.AddressFamily, SocketType.Dgram, ProtocolType.Udp);

                            /* UDP connect */
                            rmt.rwcSock1.Connect(rmt.RemoteIpEndPoint1);
                            /* set timeout value */
                            rmt.rwcSock1.ReceiveTimeout = 5000;

                            /* send test connection */
                            String Msg = query_remote_cmd(rmt.rwcSock1, "*IDN?");
                            // An empty reply closes the socket and leaves the caption as
                            // "CONNECT", so the next click retries from scratch. The endpoint
                            // stored above is left in place on this path.
                            if (Msg.Length == 0)
                            {
                                rmt.rwcSock1.Close();
                            }
                            else
                            {
                                // From here on the next click takes the disconnect path, and
                                // BT_RUN_SCRIPT_1 stops returning early because the caption is no
                                // longer "CONNECT".
                                myBT.Text = "CONNECTED";
                                myBT.BackColor = Color.Azure;

                                // "2010B" is tested first, so a reply containing both model
                                // strings is labelled RWC2010B. A reply with neither, for example
                                // one containing only "2000A", is labelled "NONE" but still counts
                                // as connected.
                                if (Msg.Contains("2010B"))
                                    LB_EQP_1.Text = "RWC2010B";
                                else
                                if (Msg.Contains("2100F"))
                                    LB_EQP_1.Text = "RWC2100F";
                                else
                                    LB_EQP_1.Text = "NONE";

                                // White marks the equipment group as live. The outer catch and the
                                // disconnect path set it back to DarkGray.
                                GR_DRM_MRR_RWC_EQ_1.BackColor = Color.White;

                                // get_rwc2010_flist is called only for the 2010B model, after the
                                // socket is open and before the version query.
                                if(Msg.Contains("2010B"))
                                    get_rwc2010_flist();

                                // Unlike the "*IDN?" probe, this query is sent with a trailing
                                // "\n".
                                string getVer = query_remote_cmd(rmt.rwcSock1, "READ:SETUP:SYSTEM:SW_VERSION?\n");

                                // A reply that is not a number under the current culture leaves
                                // gSwVer at 0 and returns. The button has already been switched to
                                // "CONNECTED", so a connection with an unreadable version still
                                // counts as open.
                                try {double.Parse(getVer); }
                                catch (Exception)
                                {
                                    gSwVer = 0;
                                    return;
                                }
                                // This second parse cannot fail, because the same text has just
                                // parsed in the try above.
                                gSwVer = double.Parse(getVer);
                            }
                        }
                        catch (Exception)
                        {
                            // Inner failure (socket creation, connect or query) clears the
                            // endpoint and closes the socket. The button caption and colour stay
                            // as they were before this branch.
                            rmt.RemoteIpEndPoint1 = null;
                            // The null check covers a failure inside the Socket constructor,
                            // before rwcSock1 holds the new socket. If a socket from an earlier
                            // connect is still stored, that one is closed here instead.
                            if (rmt.rwcSock1 != null) rmt.rwcSock1.Close();
                        }
                    }
                    catch (Exception)
                    {
                        // Reached only when the address or port text is rejected, before any
                        // socket exists. It puts the button and the group back into the
                        // disconnected look.
                        myBT.BackColor = Color.LightGray;
                        GR_DRM_MRR_RWC_EQ_1.BackColor = Color.DarkGray;
                        myBT.Text = "CONNECT";
                    }
                }
                else
                {
                    // Disconnecting is refused while a script is running on this socket. The
                    // button stays "CONNECTED" and nothing is closed.
                    if (BT_RUN_SCRIPT_1.Text.Equals("STOP"))
                        return;

                    // The caption is reset before the socket is closed. rmt.RemoteIpEndPoint1 and
                    // rmt.rwcSock1 keep their old references, and the next connect replaces both.
                    myBT.Text = "CONNECT";
                    GR_DRM_MRR_RWC_EQ_1.BackColor = Color.DarkGray;
                    myBT.BackColor = Color.LightGray;
                    if (rmt.rwcSock1 != null)
                        rmt.rwcSock1.Close();
                }
            }
            else
            if (myBT == BT_CONNECT_2)
            {
                // Same flow as equipment 1, without the group colour, the file list or the version
                // query.
                if (myBT.Text.Equals("CONNECT"))
                {
                    try
                    {
                        // Address from TB_EQP_IP_2, with the same shared port.
                        IPAddress Ip_addr = IPAddress.Parse(TB_EQP_IP_2.Text);

                        /* define remote end point for UDP */
                        rmt.RemoteIpEndPoint2 = new IPEndPoint(Ip_addr, Convert.ToInt32(TB_SERVER_PORT.Text));

                        // As in branch 1, the socket and probe are inside the inner try, so a
                        // probe exception closes rwcSock2 and leaves the caption as "CONNECT".
                        try
                        {   /* define local end point for UDP */
                            rmt.LocalAddress = IPAddress.Any;
                            rmt.rwcSock2 = new Socket(rmt.LocalAddress.AddressFamily, SocketType.Dgram, ProtocolType.Udp);

                            /* UDP connect */
                            rmt.rwcSock2.Connect(rmt.RemoteIpEndPoint2);
                            /* set timeout value */
                            rmt.rwcSock2.ReceiveTimeout = 5000;
                            /* send test connection */
                            String Msg = query_remote_cmd(rmt.rwcSock2, "*IDN?");
                            // An empty probe reply closes the socket and leaves the caption
                            // unchanged.
                            if (Msg.Length == 0)
                            {
                                rmt.rwcSock2.Close();
                            }
                            else
                            {
                                // Success switches the caption, which enables BT_RUN_SCRIPT_2 and
                                // routes the next click to the disconnect path.
                                myBT.Text = "CONNECTED";
                                myBT.BackColor = Color.Azure;

                                // Same model matching as equipment 1, with "2010B" winning when
                                // both strings appear.
                                if (Msg.Contains("2010B"))
                                    LB_EQP_2.Text = "RWC2010B";
                                else
                                if (Msg.Contains("2100F"))
                                    LB_EQP_2.Text = "RWC2100F";
                                else
                                    LB_EQP_2.Text = "NONE";

                            }
                        }
                        catch (Exception)
                        {
                            // Clears the endpoint and closes any socket that was created.
                            rmt.RemoteIpEndPoint2 = null;
                            if (rmt.rwcSock2 != null) rmt.rwcSock2.Close();
                        }
                    }
                    catch (Exception)
                    {
                        // Reached only for bad address or port text.
                        myBT.BackColor = Color.LightGray;
                        myBT.Text = "CONNECT";
                    }
                }
                else
                {
                    // Disconnecting is blocked while script 2 is running.
                    if (BT_RUN_SCRIPT_2.Text.Equals("STOP"))
                        return;

                    // The caption resets first, then the socket closes. The endpoint field keeps
                    // its value.
                    myBT.Text = "CONNECT";
                    myBT.BackColor = Color.LightGray;
                    if (rmt.rwcSock2 != null)
                        rmt.rwcSock2.Close();
                }
            }
            else
            if (myBT == BT_CONNECT_3)
            {
                // Same probe-and-label flow as equipment 2, but only socket creation and Connect
                // are inside the inner try.
                if (myBT.Text.Equals("CONNECT"))
                {
                    try
                    {
                        // Address from TB_EQP_IP_3, with the shared port.
                        IPAddress Ip_addr = IPAddress.Parse(TB_EQP_IP_3.Text);

                        /* define remote end point for UDP */
                        rmt.RemoteIpEndPoint3 = new IPEndPoint(Ip_addr, Convert.ToInt32(TB_SERVER_PORT.Text));

                        // Only socket creation, Connect and the timeout are guarded here. A
                        // failure returns at once and skips the probe.
                        try
                        {   /* define local end point for UDP */
                            rmt.LocalAddress = IPAddress.Any;
                            rmt.rwcSock3 = new Socket(rmt.LocalAddress.AddressFamily, SocketType.Dgram, ProtocolType.Udp);

                            /* UDP connect */
                            rmt.rwcSock3.Connect(rmt.RemoteIpEndPoint3);
                            /* set timeout value */
                            rmt.rwcSock3.ReceiveTimeout = 5000;
                        }
                        catch (Exception)
                        {
                            // Clears the endpoint and closes any socket created before the
                            // failure.
                            rmt.RemoteIpEndPoint3 = null;
                            if (rmt.rwcSock3 != null) rmt.rwcSock3.Close();
                            // The return leaves the caption as "CONNECT", so nothing else changes.
                            return;
                        }

                        /* send test connection */
                        string Msg = query_remote_cmd(rmt.rwcSock3, "*IDN?");
                        // The probe runs outside the inner try. An exception from query_remote_cmd
                        // here lands in the outer catch, which resets the button but does not
                        // close rwcSock3.
                        if (Msg.Length == 0)
                        {
                            rmt.rwcSock3.Close();
                        }
                        else
                        {
                            // A non-empty reply switches the button to the connected state.
                            myBT.Text = "CONNECTED";
                            myBT.BackColor = Color.Azure;

                            // Same model matching as the other equipment branches.
                            if (Msg.Contains("2010B"))
                                LB_EQP_3.Text = "RWC2010B";
                            else
                            if (Msg.Contains("2100F"))
                                LB_EQP_3.Text = "RWC2100F";
                            else
                                LB_EQP_3.Text = "NONE";
                        }
                    }
                    catch (Exception)
                    {
                        // Catches bad address or port text, and also exceptions from the probe
                        // above.
                        myBT.BackColor = Color.LightGray;
                        myBT.Text = "CONNECT";
                    }
                }
                else
                {
                    // Disconnecting is blocked while script 3 is running.
                    if (BT_RUN_SCRIPT_3.Text.Equals("STOP"))
                        return;

                    // The socket is closed after the caption reset, and the endpoint field is
                    // kept.
                    myBT.Text = "CONNECT";
                    myBT.BackColor = Color.LightGray;
                    if (rmt.rwcSock3 != null)
                        rmt.rwcSock3.Close();
                }
            }
            else
            if (myBT == BT_CONNECT_4)
            {
                // Same flow as equipment 2, using TB_EQP_IP_4, rwcSock4 and LB_EQP_4.
                if (myBT.Text.Equals("CONNECT"))
                {
                    try
                    {
                        // Address from TB_EQP_IP_4, with the shared port.
                        IPAddress Ip_addr = IPAddress.Parse(TB_EQP_IP_4.Text);

                        /* define remote end point for UDP */
                        rmt.RemoteIpEndPoint4 = new IPEndPoint(Ip_addr, Convert.ToInt32(TB_SERVER_PORT.Text));

                        // The inner try covers socket setup and the probe, so any failure here
                        // clears the endpoint and closes rwcSock4.
                        try
                        {
                            /* define local end point for UDP */
                            rmt.LocalAddress = IPAddress.Any;
                            // This is an IPv4 datagram socket, as in the other branches.
                            rmt.rwcSock4 = new Socket(rmt.LocalAddress.AddressFamily, SocketType.Dgram, ProtocolType.Udp);

                            /* UDP connect */
                            rmt.rwcSock4.Connect(rmt.RemoteIpEndPoint4);
                            /* set timeout value */
                            rmt.rwcSock4.ReceiveTimeout = 5000;

                            /* send test connection */
                            String Msg = query_remote_cmd(rmt.rwcSock4, "*IDN?");
                            // An empty reply closes the socket and keeps the "CONNECT" caption.
                            if (Msg.Length == 0)
                            {
                                rmt.rwcSock4.Close();
                            }
                            else
                            {
                                // Success enables BT_RUN_SCRIPT_4 through the caption change.
                                myBT.Text = "CONNECTED";
                                myBT.BackColor = Color.Azure;

                                // "2010B" is checked before "2100F".
                                if (Msg.Contains("2010B"))
                                    LB_EQP_4.Text = "RWC2010B";
                                else
                                if (Msg.Contains("2100F"))
                                    LB_EQP_4.Text = "RWC2100F";
                                else
                                    LB_EQP_4.Text = "NONE";
                            }
                        }
                        catch (Exception)
                        {
                            // Clears the endpoint and closes any socket that was created.
                            rmt.RemoteIpEndPoint4 = null;
                            if (rmt.rwcSock4 != null) rmt.rwcSock4.Close();
                        }
                    }
                    catch (Exception)
                    {
                        // Reached only for bad address or port text.
                        myBT.BackColor = Color.LightGray;
                        myBT.Text = "CONNECT";
                    }
                }
                else
                {
                    // Disconnecting is blocked while script 4 is running.
                    if (BT_RUN_SCRIPT_4.Text.Equals("STOP"))
                        return;

                    // The endpoint and socket references stay in place after the close.
                    myBT.Text = "CONNECT";
                    myBT.BackColor = Color.LightGray;
                    if (rmt.rwcSock4 != null)
                        rmt.rwcSock4.Close();
                }
            }
            else
            if(myBT == BT_CON_INTERFERE)
            {
                // First interference source: no model label, no script-running check on
                // disconnect, and its status is shown on GR_DRM_MRR_RWC_EQ_2.
                if (myBT.Text.Equals("CONNECT"))
                {
                    try
                    {
                        // Address from TB_INTF1_IP, with the shared TB_SERVER_PORT.
                        IPAddress Ip_addr = IPAddress.Parse(TB_INTF1_IP.Text);

                        /* define remote end point for UDP */
                        rmt.RemoteIpEndPoint_inf1 = new IPEndPoint(Ip_addr, Convert.ToInt32(TB_SERVER_PORT.Text));

                        // Unlike the equipment branches, this inner catch also dims the group box.
                        try
                        {   /* define local end point for UDP */
                            // LocalAddress is shared by every branch and is rewritten with the
                            // same value on each connect.
                            rmt.LocalAddress = IPAddress.Any;
                            rmt.rwcSock_inf1 = new Socket(rmt.LocalAddress.AddressFamily, SocketType.Dgram, ProtocolType.Udp);

                            /* UDP connect */
                            rmt.rwcSock_inf1.Connect(rmt.RemoteIpEndPoint_inf1);
                            /* set timeout value */
                            rmt.rwcSock_inf1.ReceiveTimeout = 5000;

                            /* send test connection */
                            String Msg = query_remote_cmd(rmt.rwcSock_inf1, "*IDN?");
                            // An empty reply closes the socket but leaves the group colour as it
                            // was.
                            if (Msg.Length == 0)
                            {
                                rmt.rwcSock_inf1.Close();
                            }
                            else
                            {
                                // No model check here. Any non-empty "*IDN?" reply counts as
                                // success.
                                myBT.Text = "CONNECTED";
                                myBT.BackColor = Color.Azure;

                                // White marks the interference group as live.
                                GR_DRM_MRR_RWC_EQ_2.BackColor = Color.White;
                            }
                        }
                        catch (Exception)
                        {
                            // Clears the endpoint, closes any created socket and greys the group.
                            rmt.RemoteIpEndPoint_inf1 = null;
                            if (rmt.rwcSock_inf1 != null) rmt.rwcSock_inf1.Close();

                            // The button caption is not touched here, so it stays "CONNECT".
                            GR_DRM_MRR_RWC_EQ_2.BackColor = Color.DarkGray;
                        }
                    }
                    catch (Exception)
                    {
                        // Reached only for bad address or port text.
                        myBT.BackColor = Color.LightGray;
                        GR_DRM_MRR_RWC_EQ_2.BackColor = Color.DarkGray;
                        myBT.Text = "CONNECT";
                    }
                }
                else
                {
                    // No check for a running script, so this source can always be disconnected.
                    myBT.Text = "CONNECT";
                    myBT.BackColor = Color.LightGray;
                    GR_DRM_MRR_RWC_EQ_2.BackColor = Color.DarkGray;
                    // The socket is closed last, after the UI is reset.
                    if (rmt.rwcSock_inf1 != null)
                        rmt.rwcSock_inf1.Close();
                }

            }
            else
            if (myBT == BT_CON_INTERFERE2)
            {
                // Second interference source. It mirrors the first one, using TB_INTF2_IP,
                // rwcSock_inf2 and GR_DRM_MRR_RWC_EQ_3.
                if (myBT.Text.Equals("CONNECT"))
                {
                    try
                    {
                        // Address from TB_INTF2_IP, with the shared port.
                        IPAddress Ip_addr = IPAddress.Parse(TB_INTF2_IP.Text);

                        /* define remote end point for UDP */
                        rmt.RemoteIpEndPoint_inf2 = new IPEndPoint(Ip_addr, Convert.ToInt32(TB_SERVER_PORT.Text));

                        // Setup and probe are guarded together, so a failure here dims the group.
                        try
                        {   /* define local end point for UDP */
                            // Same shared LocalAddress as every other branch.
                            rmt.LocalAddress = IPAddress.Any;
                            rmt.rwcSock_inf2 = new Socket(rmt.LocalAddress.AddressFamily, SocketType.Dgram, ProtocolType.Udp);

                            /* UDP connect */
                            rmt.rwcSock_inf2.Connect(rmt.RemoteIpEndPoint_inf2);
                            /* set timeout value */
                            rmt.rwcSock_inf2.ReceiveTimeout = 5000;

                            /* send test connection */
                            string Msg = query_remote_cmd(rmt.rwcSock_inf2, "*IDN?");
                            // An empty reply closes the socket and leaves the caption "CONNECT".
                            if (Msg.Length == 0)
                            {
                                rmt.rwcSock_inf2.Close();
                            }
                            else
                            {
                                // Any non-empty reply marks this source connected and its group
                                // live.
                                myBT.Text = "CONNECTED";
                                GR_DRM_MRR_RWC_EQ_3.BackColor = Color.White;
                                myBT.BackColor = Color.Azure;
                            }
                        }
                        catch (Exception)
                        {
                            // Clears the endpoint, closes any created socket and dims the group.
                            rmt.RemoteIpEndPoint_inf2 = null;
                            if (rmt.rwcSock_inf2 != null) rmt.rwcSock_inf2.Close();
                            GR_DRM_MRR_RWC_EQ_3.BackColor = Color.DarkGray;
                        }
                    }
                    catch (Exception)
                    {
                        // Reached only for bad address or port text.
                        myBT.BackColor = Color.LightGray;
                        GR_DRM_MRR_RWC_EQ_3.BackColor = Color.DarkGray;
                        myBT.Text = "CONNECT";
                    }
                }
                else
                {
                    // Disconnect resets the UI and then closes the socket, with no script check.
                    myBT.Text = "CONNECT";
                    myBT.BackColor = Color.LightGray;
                    GR_DRM_MRR_RWC_EQ_3.BackColor = Color.DarkGray;
                    if (rmt.rwcSock_inf2 != null)
                        rmt.rwcSock_inf2.Close();
                }
            }
        }
        /// <summary>
        /// Each connect handler passes its own button, which is how con_rwc picks the branch.
        /// </summary>
        private void BT_CONNECT_1_Click(object sender, EventArgs e)
        {
            con_rwc(BT_CONNECT_1);
        }

        private void BT_CONNECT_2_Click(object sender, EventArgs e)
        {
            con_rwc(BT_CONNECT_2);
        }

        private void BT_CONNECT_3_Click(object sender, EventArgs e)
        {
            con_rwc(BT_CONNECT_3);
        }

        private void BT_CONNECT_4_Click(object sender, EventArgs e)
        {
            con_rwc(BT_CONNECT_4);
        }
        /// <summary>
        /// Double-clicking a debug box clears its text.
        /// </summary>
        private void RTB_DEBUG_1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RTB_DEBUG_1.Clear();
        }

        private void RTB_DEBUG_2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RTB_DEBUG_2.Clear();
        }

        private void RTB_DEBUG_3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RTB_DEBUG_3.Clear();
        }

        private void RTB_DEBUG_4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RTB_DEBUG_4.Clear();
        }
        /// <summary>
        /// Replaces the matching control panel's text with a fixed command script chosen by the
        /// combo box's exact text. Any other text leaves the panel empty.
        /// </summary>
        void template_ex(ComboBox myCB)
        {
            // The placeholder control only matters if myCB is none of the four combos. Then the
            // clear and appends go to an unattached control, and no visible panel changes.
            RichTextBox selRTB = new RichTextBox();

            // The four tests are independent, and each combo matches at most one of them.
            if (myCB == CB_TEMPLATE_1) selRTB = RTB_CTRL_PANEL_1;
            if (myCB == CB_TEMPLATE_2) selRTB = RTB_CTRL_PANEL_2;
            if (myCB == CB_TEMPLATE_3) selRTB = RTB_CTRL_PANEL_3;
            if (myCB == CB_TEMPLATE_4) selRTB = RTB_CTRL_PANEL_4;

            // The panel is cleared even when the selected text matches no template.
            selRTB.Clear();

            // Only an exact, case-sensitive match of the item text selects a template.
            if (myCB.Text.Equals("(RWC2010B) dab ensemble setting"))
            {
                // Every later line starts with "\n", so the script has no trailing blank line.
                // Each line becomes one command for run_script_thread.
                selRTB.AppendText("*RST");
                // RF is switched off before the ensemble is configured and switched back on as the
                // last command.
                selRTB.AppendText("\nCONF:SETUP:BASIS:RF OFF");
                selRTB.AppendText("\nCONF:SETUP:TESTER_MODE DAB");
                selRTB.AppendText("\nCONF:DAB:ENSEMBLE:CH_TYPE EUROPE");
                selRTB.AppendText("\nCONF:DAB:ENSEMBLE:CHANNEL EU_5A");
                selRTB.AppendText("\nCONF:SETUP:BASIS:POWER -10");
                selRTB.AppendText("\nCONF:DAB:ENSEMBLE:LABEL RWC");
                // Services 0 and 1 get different modes, DAB and DAB+, and different content files.
                selRTB.AppendText("\nCONF:DAB:ENSEMBLE:ENSEMBLE_ID 0xE000");
                selRTB.AppendText("\nCONF:DAB:ENSEMBLE:SERVICE 0 ON");
                selRTB.AppendText("\nCONF:DAB:SERVICE:PROGRAM 0 NEWS");
                selRTB.AppendText("\nCONF:DAB:SERVICE:LABEL 0 RWC_SRV0");
                selRTB.AppendText("\nCONF:DAB:COMPONENT:MODE 0 DAB");
                selRTB.AppendText("\nCONF:DAB:COMPONENT:CONTENTS 0 dab_linking.mp2");
                selRTB.AppendText("\nCONF:DAB:COMPONENT:PAD_TYPE 0 DLS");
                selRTB.AppendText("\nCONF:DAB:COMPONENT:DLS 0 RWC DLS test");
                selRTB.AppendText("\nCONF:DAB:ENSEMBLE:SERVICE 1 ON");
                selRTB.AppendText("\nCONF:DAB:SERVICE:PROGRAM 1 SPORTS");
                selRTB.AppendText("\nCONF:DAB:SERVICE:LABEL 1 RWC_SRV1");
                selRTB.AppendText("\nCONF:DAB:COMPONENT:MODE 1 DAB+");
                selRTB.AppendText("\nCONF:DAB:COMPONENT:CONTENTS 1 dab+_linking_32K.dabp");
                selRTB.AppendText("\nCONF:DAB:COMPONENT:EEP_BPS 1 32");
                // Turning RF on is the final step, after all settings are in place.
                selRTB.AppendText("\nCONF:SETUP:BASIS:RF ON");
            }
            // Three transmitter channels are all set to FM. Each channel's RF output is turned
            // off, the channel is configured, and the output is turned on again just before the
            // next channel's output is turned off.
            if (myCB.Text.Equals("(RWC2100F) fm rds setting"))
            {
                selRTB.AppendText("*RST");
                /* ASSIGN FM */
                selRTB.AppendText("\nCONF:TX:AM_FM_SEL 1 FM");
                selRTB.AppendText("\nCONF:TX:AM_FM_SEL 2 FM");
                selRTB.AppendText("\nCONF:TX:AM_FM_SEL 3 FM");
                /* CH1 CONFIG */
                selRTB.AppendText("\nCONF:TX:RF_OUT 1 OFF");
                // Channel frequencies are 87.7, 87.9 and 88.1. Each channel's alternate-frequency
                // list holds the other two channels, so channel 1 lists 87.9 and 88.1.
                selRTB.AppendText("\nCONF:FM_TX:FREQ 1 87.7");
                selRTB.AppendText("\nCONF:FM_TX:POWER_DBM 1 -10");
                selRTB.AppendText("\nCONF:FM_TX:AUDIO_VOLUME 1 90");
                selRTB.AppendText("\nCONF:FM_TX:AUDIO_SOURCE 1 FILE");
                selRTB.AppendText("\nCONF:FM_TX:RDS_MODE 1 CONFIG");
                // Each channel gets its own PID, ending in 1, 2 or 3.
                selRTB.AppendText("\nCONF:FM_TX:PID 1 0xE001");
                selRTB.AppendText("\nCONF:FM_TX:PS_NAME 1 RWC1");
                selRTB.AppendText("\nCONF:FM_TX:RT 1 RWC RADIO TEXT TEST 1");
                selRTB.AppendText("\nCONF:FM_TX:PRG_TYPE 1 NEWS");
                selRTB.AppendText("\nCONF:FM_TX:AF_NUM 1 2");
                selRTB.AppendText("\nCONF:FM_TX:AF_FREQ 1 1 87.9");
                selRTB.AppendText("\nCONF:FM_TX:AF_FREQ 1 2 88.1");
                selRTB.AppendText("\nCONF:FM_TX:TP 1 ON");
                selRTB.AppendText("\nCONF:FM_TX:TA 1 OFF");

                /* CH2 CONFIG */
                selRTB.AppendText("\nCONF:TX:RF_OUT 1 ON");
                selRTB.AppendText("\nCONF:TX:RF_OUT 2 OFF");
                selRTB.AppendText("\nCONF:FM_TX:FREQ 2 87.9");
                selRTB.AppendText("\nCONF:FM_TX:POWER_DBM 2 -10");
                selRTB.AppendText("\nCONF:FM_TX:AUDIO_VOLUME 2 90");
                // Each channel uses a different audio source: FILE on channel 1, TONE_STEREO on
                // channel 2, TONE_MONO on channel 3.
                selRTB.AppendText("\nCONF:FM_TX:AUDIO_SOURCE 2 TONE_STEREO");
                selRTB.AppendText("\nCONF:FM_TX:AUDIO_FREQ_R 2 1");
                selRTB.AppendText("\nCONF:FM_TX:AUDIO_FREQ_L 2 2");
                selRTB.AppendText("\nCONF:FM_TX:RDS_MODE 2 CONFIG");
                selRTB.AppendText("\nCONF:FM_TX:PID 2 0xE002");
                selRTB.AppendText("\nCONF:FM_TX:PS_NAME 2 RWC2");
                selRTB.AppendText("\nCONF:FM_TX:RT 2 RWC RADIO TEXT TEST 2");
                selRTB.AppendText("\nCONF:FM_TX:PRG_TYPE 2 SPORTS");
                selRTB.AppendText("\nCONF:FM_TX:AF_NUM 2 2");
                // Channel 2 lists channels 1 and 3, at 87.7 and 88.1.
                selRTB.AppendText("\nCONF:FM_TX:AF_FREQ 2 1 87.7");
                selRTB.AppendText("\nCONF:FM_TX:AF_FREQ 2 2 88.1");
                selRTB.AppendText("\nCONF:FM_TX:TP 2 ON");
                selRTB.AppendText("\nCONF:FM_TX:TA 2 OFF");
                /* CH3 CONFIG */
                selRTB.AppendText("\nCONF:TX:RF_OUT 2 ON");
                selRTB.AppendText("\nCONF:TX:RF_OUT 3 OFF");
                selRTB.AppendText("\nCONF:FM_TX:FREQ 3 88.1");
                selRTB.AppendText("\nCONF:FM_TX:POWER_DBM 3 -10");
                selRTB.AppendText("\nCONF:FM_TX:AUDIO_VOLUME 3 90");
                selRTB.AppendText("\nCONF:FM_TX:AUDIO_SOURCE 3 TONE_MONO");
                selRTB.AppendText("\nCONF:FM_TX:AUDIO_FREQ 3 1");
                selRTB.AppendText("\nCONF:FM_TX:RDS_MODE 3 CONFIG");
                selRTB.AppendText("\nCONF:FM_TX:PID 3 0xE003");
                selRTB.AppendText("\nCONF:FM_TX:PS_NAME 3 RWC3");
                selRTB.AppendText("\nCONF:FM_TX:RT 3 RWC RADIO TEXT TEST 3");

                selRTB.AppendText("\nCONF:FM_TX:PRG_TYPE 3 SPORTS");
                selRTB.AppendText("\nCONF:FM_TX:AF_NUM 3 2");
                // Channel 3 lists channels 1 and 2, at 87.7 and 87.9.
                selRTB.AppendText("\nCONF:FM_TX:AF_FREQ 3 1 87.7");
                selRTB.AppendText("\nCONF:FM_TX:AF_FREQ 3 2 87.9");
                selRTB.AppendText("\nCONF:FM_TX:TP 3 ON");
                selRTB.AppendText("\nCONF:FM_TX:TA 3 OFF");
                // The last channel's output is switched on at the very end.
                selRTB.AppendText("\nCONF:TX:RF_OUT 3 ON");
            }
            // Same off-configure-on sequence per channel as the FM template, with the three
            // channels set to AM.
            if (myCB.Text.Equals("(RWC2100F) am setting"))
            {
                selRTB.AppendText("*RST");
                /* ASSIGN AM */
                selRTB.AppendText("\nCONF:TX:AM_FM_SEL 1 AM");
                selRTB.AppendText("\nCONF:TX:AM_FM_SEL 2 AM");
                selRTB.AppendText("\nCONF:TX:AM_FM_SEL 3 AM");
                /* CH1 CONFIG */
                selRTB.AppendText("\nCONF:TX:RF_OUT 1 OFF");
                // Channels 2 and 3 both use 700, and channel 1 uses 500.
                selRTB.AppendText("\nCONF:AM_TX:FREQ 1 500");
                selRTB.AppendText("\nCONF:AM_TX:POWER_DBM 1 -10");
                selRTB.AppendText("\nCONF:AM_TX:INDEX 1 90");
                selRTB.AppendText("\nCONF:AM_TX:AUDIO_SOURCE 1 FILE");

                /* CH2 CONFIG */
                selRTB.AppendText("\nCONF:TX:RF_OUT 1 ON");
                selRTB.AppendText("\nCONF:TX:RF_OUT 2 OFF");
                selRTB.AppendText("\nCONF:AM_TX:FREQ 2 700");
                selRTB.AppendText("\nCONF:AM_TX:POWER_DBM 2 -10");
                selRTB.AppendText("\nCONF:AM_TX:INDEX 2 90");
                selRTB.AppendText("\nCONF:AM_TX:AUDIO_SOURCE 2 TONE");
                selRTB.AppendText("\nCONF:AM_TX:AUDIO_FREQ 2 1");

                /* CH3 CONFIG */
                selRTB.AppendText("\nCONF:TX:RF_OUT 2 ON");
                selRTB.AppendText("\nCONF:TX:RF_OUT 3 OFF");
                selRTB.AppendText("\nCONF:AM_TX:FREQ 3 700");
                selRTB.AppendText("\nCONF:AM_TX:POWER_DBM 3 -10");
                selRTB.AppendText("\nCONF:AM_TX:INDEX 3 90");
                // Channel 3 uses a sweep source defined by start, stop and time values.
                selRTB.AppendText("\nCONF:AM_TX:AUDIO_SOURCE 3 SWEEP");
                selRTB.AppendText("\nCONF:AM_TX:SWEEP_START 3 0.4");
                selRTB.AppendText("\nCONF:AM_TX:SWEEP_STOP 3 4");
                selRTB.AppendText("\nCONF:AM_TX:SWEEP_TIME 3 1000");
                selRTB.AppendText("\nCONF:TX:RF_OUT 3 ON");
            }
        }

        /// <summary>
        /// Each template combo rebuilds only its own panel.
        /// </summary>
        private void CB_TEMPLATE_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            template_ex(CB_TEMPLATE_1);
        }

        private void CB_TEMPLATE_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            template_ex(CB_TEMPLATE_2);
        }

        private void CB_TEMPLATE_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            template_ex(CB_TEMPLATE_3);
        }

        private void CB_TEMPLATE_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            template_ex(CB_TEMPLATE_4);
        }

        /// <summary>
        /// Each add button passes its own panel to add_cmd_to_ctrl_pn.
        /// </summary>
        private void BT_ADD_ACT_1_Click(object sender, EventArgs e)
        {
            add_cmd_to_ctrl_pn(RTB_CTRL_PANEL_1);
        }

        private void BT_ADD_ACT_2_Click(object sender, EventArgs e)
        {
            add_cmd_to_ctrl_pn(RTB_CTRL_PANEL_2);
        }

        private void BT_ADD_ACT_3_Click(object sender, EventArgs e)
        {
            add_cmd_to_ctrl_pn(RTB_CTRL_PANEL_3);
        }

        private void BT_ADD_ACT_4_Click(object sender, EventArgs e)
        {
            add_cmd_to_ctrl_pn(RTB_CTRL_PANEL_4);
        }

        /// <summary>
        /// Runs on script_run_thr_1. The socket reference is read once, when the thread starts. UI
        /// updates after the run go through Invoke because WinForms controls must be changed on the
        /// thread that created them.
        /// </summary>
        void script_thrd_1()
        {
            // The flag field is passed by ref, so the loop reads the field itself and stops at its
            // next line once the stop handler writes false.
            run_script_thread(rmt.rwcSock1, RTB_CTRL_PANEL_1, ref gRunning_Script_1_Flag);
            // Invoke blocks until the form's thread has run the delegate, so the caption is back
            // to "RUN" before the flag is cleared.
            Invoke((MethodInvoker)delegate {
            BT_RUN_SCRIPT_1.Text = "RUN";
            set_run_btn(BT_RUN_SCRIPT_1);
            });
            // Clearing the flag here also covers a script that ended by reaching its last line.
            gRunning_Script_1_Flag = false;
        }
        /// <summary>
        /// Same as script_thrd_1, for socket 2 and panel 2.
        /// </summary>
        void script_thrd_2()
        {
            run_script_thread(rmt.rwcSock2, RTB_CTRL_PANEL_2, ref gRunning_Script_2_Flag);
            Invoke((MethodInvoker)delegate {
            BT_RUN_SCRIPT_2.Text = "RUN";
            set_run_btn(BT_RUN_SCRIPT_2);
            });
            gRunning_Script_2_Flag = false;
        }
        /// <summary>
        /// Same as script_thrd_1, for socket 3 and panel 3.
        /// </summary>
        void script_thrd_3()
        {
            run_script_thread(rmt.rwcSock3, RTB_CTRL_PANEL_3, ref gRunning_Script_3_Flag);
            Invoke((MethodInvoker)delegate {
            BT_RUN_SCRIPT_3.Text = "RUN";
            set_run_btn(BT_RUN_SCRIPT_3);
            });
            gRunning_Script_3_Flag = false;
        }
        /// <summary>
        /// Same as script_thrd_1, for socket 4 and panel 4.
        /// </summary>
        void script_thrd_4()
        {
            run_script_thread(rmt.rwcSock4, RTB_CTRL_PANEL_4, ref gRunning_Script_4_Flag);
            Invoke((MethodInvoker)delegate {
            BT_RUN_SCRIPT_4.Text = "RUN";
            set_run_btn(BT_RUN_SCRIPT_4);
            });
            gRunning_Script_4_Flag = false;
        }

        /// <summary>
        /// Sends the panel's lines to the socket one by one, with a 100 ms gap, until the lines run
        /// out or running_flag turns false. Replies from query_remote_cmd are ignored, and only
        /// "sleep" lines are handled locally.
        /// </summary>
        void run_script_thread(Socket mySock, RichTextBox myRTB, ref bool running_flag)
        {
            int i = 0;
            // The lines are copied once at start, on the form's thread, so edits to the panel
            // during a run do not affect it.
            string[] lines = (string[])Invoke(new Func<string[]>(() => myRTB.Lines));

            // The flag is tested before each line, so a stop request takes effect between lines
            // and does not cut a command or sleep short.
            for (i=0; i<lines.Length; i++)
            {
                if(running_flag == false)
                {
                    break;
                }
                // Any line containing "#" anywhere is skipped as a comment, even when "#" appears
                // inside a command.
                if (!lines[i].Contains("#") && !lines[i].Equals("\n"))
                {
                    // The match ignores case and may appear anywhere in the line, so a command
                    // containing "sleep" is treated as a pause and never sent.
                    if (lines[i].ToLower().Contains("sleep"))
                    {
                        string delay = "";
                        // Splitting on single spaces makes the last word the delay in
                        // milliseconds. For example, "SLEEP 500" gives ["SLEEP","500"] and a 500
                        // ms pause.
                        string[] myWord = System.Text.RegularExpressions.Regex.Split(lines[i], " ");
                        // A bare "sleep" gives one word and no pause. Only the usual 100 ms gap
                        // follows.
                        if (myWord.Length > 1)
                        {
                            if (myWord[myWord.Length - 1].Length > 0)
                            {
                                // "sleep  250", with two spaces, still works because the last
                                // element is "250".
                                delay = myWord[myWord.Length - 1];
                            }
                            else
                            {
                                // A trailing space, as in "sleep ", leaves an empty last word, so
                                // the delay becomes 0.
                                delay = "0";
                            }


                            // A non-numeric delay, as in "sleep 1s", hits the continue, which also
                            // skips the 100 ms gap for that line.
                            try { int.Parse(delay); }
                            catch (Exception)
                            {
                                continue;
                            }

                            // Parsed again after the check above. A negative value other than -1
                            // makes Thread.Sleep throw.
                            Thread.Sleep(int.Parse(delay));
                        }
                    }
                    else
                    {
                        /* Exception if script remains trimmed /r and /n */
                        if (lines[i].Length != 0)
                        {
                            // Stray carriage returns and newlines are removed before sending.
                            // Empty lines were filtered above and are never sent.
                            lines[i] = lines[i].Replace("\r", "");
                            lines[i] = lines[i].Replace("\n", "");

                            // The command goes out on the socket captured at thread start, and its
                            // reply is discarded.
                            query_remote_cmd(mySock, lines[i]);
                        }
                    }
                }
                // The 100 ms gap follows every line that does not exit early, including comments
                // and blank lines. For example, "sleep 1000" takes about 1100 ms in total.
                Thread.Sleep(100);
            }
        }
        /// <summary>
        /// The look is derived only from the caption: "RUN" gives a black background and the
        /// unselected image, and any other caption gives white and the selected image.
        /// </summary>
        void set_run_btn(Button myBt)
        {
            myBt.BackColor = (myBt.Text.Equals("RUN")) ? Color.Black : Color.White;
            myBt.BackgroundImage = (myBt.Text.Equals("RUN")) ? bt_menu_img_unsel : bt_menu_img_sel;
        }
        /// <summary>
        /// A run can only start or stop while connect button 1 is not showing "CONNECT".
        /// </summary>
        private void BT_RUN_SCRIPT_1_Click(object sender, EventArgs e)
        {
            if (BT_CONNECT_1.Text.Equals("CONNECT"))
                return;

            if (BT_RUN_SCRIPT_1.Text.Equals("RUN"))
            {
                // The "STOP" caption also blocks disconnect in con_rwc until the run ends or is
                // stopped.
                BT_RUN_SCRIPT_1.Text = "STOP";
                gRunning_Script_1_Flag = true;
                // This Yellow is replaced straight away by set_run_btn below, which turns any
                // non-"RUN" caption white.
                BT_RUN_SCRIPT_1.BackColor = Color.Yellow;
                // A new thread is created for every run. The field keeps the last one so the stop
                // path can reach it.
                script_run_thr_1 = new Thread(script_thrd_1);
                script_run_thr_1.Start();
            }
            else
            {
                // The flag is cleared first so the loop stops at its next check, then Abort is
                // called on the thread as well.
                gRunning_Script_1_Flag = false;
                // An aborted thread does not reach its own Invoke that resets the caption, so this
                // handler resets it below.
                script_run_thr_1.Abort();
                BT_RUN_SCRIPT_1.BackColor = Color.White;
                // The caption is set back to "RUN" before set_run_btn, so the button gets the
                // black, unselected look.
                BT_RUN_SCRIPT_1.Text = "RUN";
            }
            // Called on both paths, so the look always matches the new caption.
            set_run_btn(BT_RUN_SCRIPT_1);
        }

        /// <summary>
        /// Same logic as BT_RUN_SCRIPT_1_Click, for connection 2 and script thread 2.
        /// </summary>
        private void BT_RUN_SCRIPT_2_Click(object sender, EventArgs e)
        {
            if (BT_CONNECT_2.Text.Equals("CONNECT"))
                return;
            if (BT_RUN_SCRIPT_2.Text.Equals("RUN"))
            {
                BT_RUN_SCRIPT_2.Text = "STOP";
                gRunning_Script_2_Flag = true;
                BT_RUN_SCRIPT_2.BackColor = Color.Yellow;
                script_run_thr_2 = new Thread(script_thrd_2);
                script_run_thr_2.Start();
            }
            else
            {
                gRunning_Script_2_Flag = false;
                script_run_thr_2.Abort();
                BT_RUN_SCRIPT_2.BackColor = Color.White;
                BT_RUN_SCRIPT_2.Text = "RUN";
            }
            set_run_btn(BT_RUN_SCRIPT_2);
        }

        /// <summary>
        /// Same logic as BT_RUN_SCRIPT_1_Click, for connection 3 and script thread 3.
        /// </summary>
        private void BT_RUN_SCRIPT_3_Click(object sender, EventArgs e)
        {
            if (BT_CONNECT_3.Text.Equals("CONNECT"))
                return;

            if (BT_RUN_SCRIPT_3.Text.Equals("RUN"))
            {
                BT_RUN_SCRIPT_3.Text = "STOP";
                gRunning_Script_3_Flag = true;
                BT_RUN_SCRIPT_3.BackColor = Color.Yellow;
                script_run_thr_3 = new Thread(script_thrd_3);
                script_run_thr_3.Start();
            }
            else
            {
                gRunning_Script_3_Flag = false;
                script_run_thr_3.Abort();
                BT_RUN_SCRIPT_3.BackColor = Color.White;
                BT_RUN_SCRIPT_3.Text = "RUN";
            }
            set_run_btn(BT_RUN_SCRIPT_3);
        }

        /// <summary>
        /// Same logic as BT_RUN_SCRIPT_1_Click, for connection 4 and script thread 4.
        /// </summary>
        private void BT_RUN_SCRIPT_4_Click(object sender, EventArgs e)
        {
            if (BT_CONNECT_4.Text.Equals("CONNECT"))
                return;

            if (BT_RUN_SCRIPT_4.Text.Equals("RUN"))
            {
                BT_RUN_SCRIPT_4.Text = "STOP";
                gRunning_Script_4_Flag = true;
                BT_RUN_SCRIPT_4.BackColor = Color.Yellow;
                script_run_thr_4 = new Thread(script_thrd_4);
                script_run_thr_4.Start();
            }
            else
            {
                gRunning_Script_4_Flag = false;
                script_run_thr_4.Abort();
                BT_RUN_SCRIPT_4.BackColor = Color.White;
                BT_RUN_SCRIPT_4.Text = "RUN";
            }
            set_run_btn(BT_RUN_SCRIPT_4);
        }

        /// <summary>
        /// Clearing a panel during a run does not change it, because run_script_thread works on a
        /// copy of the lines.
        /// </summary>
        private void BT_CLR_SCRIPT_1_Click(object sender, EventArgs e)
        {
            RTB_CTRL_PANEL_1.Clear();
        }

        private void BT_CLR_SCRIPT_2_Click(object sender, EventArgs e)
        {
            RTB_CTRL_PANEL_2.Clear();
        }
    }
}
