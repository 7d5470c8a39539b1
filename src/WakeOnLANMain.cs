/*
 * Takes a target address as six two-character hex fields, checks them one at a time, and turns
 * them into six bytes. WakeOnLan then broadcasts a UDP packet built from those bytes to the
 * address in the BroadcastAddress app setting. A message box reports either the first field that
 * failed the check or that the packet was sent. The Close button disposes the form.
 */
using System;
using System.Configuration;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace WakeOnLAN
{
    public partial class WakeOnLANMain : Form
    {
        public WakeOnLANMain()
        {
            // Creates the six boxes, each starting as "00", and wires both button handlers, so it
            // must run before any click can read the boxes.
            InitializeComponent();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // Disposing the form also runs the designer's Dispose override, which releases the
            // components container.
            this.Dispose();
        }

        private void ButtonSendWOL_Click(object sender, EventArgs e)
        {
            byte[] tmpMacAddress = new byte[6];
            string strMacTarget;
            // These digits become a regex character class, and IgnoreCase lets upper-case letters
            // match as well.
            string strHex = "abcdef0123456789";

            // The pattern needs exactly two hex characters between the anchors, so empty text, a
            // single digit like "5", or "g1" all fail; the six patterns are identical and each
            // checks one box.
            Regex mac1Test = new Regex("^[" + strHex + "]{2}$", RegexOptions.IgnoreCase);
            Regex mac2Test = new Regex("^[" + strHex + "]{2}$", RegexOptions.IgnoreCase);
            Regex mac3Test = new Regex("^[" + strHex + "]{2}$", RegexOptions.IgnoreCase);
            Regex mac4Test = new Regex("^[" + strHex + "]{2}$", RegexOptions.IgnoreCase);
            Regex mac5Test = new Regex("^[" + strHex + "]{2}$", RegexOptions.IgnoreCase);
            Regex mac6Test = new Regex("^[" + strHex + "]{2}$", RegexOptions.IgnoreCase);

            bool isMatch;

            isMatch = mac1Test.IsMatch(TBMAC1.Text);

            // Boxes are checked in order from first to sixth; only the first invalid one is
            // reported, and nothing is sent unless all six pass.
            if (isMatch == false)
            {
                MessageBox.Show("First MAC parameter is invalid!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                isMatch = mac2Test.IsMatch(TBMAC2.Text);
                if (isMatch == false)
                {
                    MessageBox.Show("Second MAC parameter is invalid!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    isMatch = mac3Test.IsMatch(TBMAC3.Text);
                    if (isMatch == false)
                    {
                        MessageBox.Show("Third MAC parameter is invalid!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        isMatch = mac4Test.IsMatch(TBMAC4.Text);
                        if (isMatch == false)
                        {
                            MessageBox.Show("Fourth MAC parameter is invalid!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            isMatch = mac5Test.IsMatch(TBMAC5.Text);
                            if (isMatch == false)
                            {
                                MessageBox.Show("Fifth MAC parameter is invalid!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                isMatch = mac6Test.IsMatch(TBMAC6.Text);
                                if (isMatch == false)
                                {
                                    MessageBox.Show("Sixth MAC parameter is invalid!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    // The checks above make every text valid base-16, so "0A"
                                    // gives 10 and "ff" gives 255.
                                    tmpMacAddress[0] = Convert.ToByte(TBMAC1.Text, 16);
                                    tmpMacAddress[1] = Convert.ToByte(TBMAC2.Text, 16);
                                    tmpMacAddress[2] = Convert.ToByte(TBMAC3.Text, 16);
                                    tmpMacAddress[3] = Convert.ToByte(TBMAC4.Text, 16);
                                    tmpMacAddress[4] = Convert.ToByte(TBMAC5.Text, 16);
                                    tmpMacAddress[5] = Convert.ToByte(TBMAC6.Text, 16);

                                    // The displayed address keeps the text as typed, so letter
                                    // case can be mixed, as in aa:BB:0c.
                                    strMacTarget = TBMAC1.Text + ":" + TBMAC2.Text + ":" + TBMAC3.Text + ":" + TBMAC4.Text + ":" + TBMAC5.Text + ":" + TBMAC6.Text;

                                    WakeOnLan(tmpMacAddress);
                                    // Shown only when WakeOnLan returns; an exception from it,
                                    // such as a missing BroadcastAddress setting making
                                    // IPAddress.Parse fail, skips this message.
                                    MessageBox.Show("Wake on LAN packet to " + strMacTarget + " was sent successfully.", "WOL sent.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }

                        }

                    }
                }
            }
        }

        /// <summary>
        /// Builds and sends a magic packet: 6 bytes of 0xFF, then the 6-byte address repeated 16
        /// times, so 6 + 16*6 = 102 bytes, hence 17 * 6. The mac array must hold at least 6 bytes,
        /// and the packet goes once to the address in the BroadcastAddress setting.
        /// </summary>
        private static void WakeOnLan(byte[] mac)
        {
            // Disposing the client closes its socket, also when Connect or Send throws
            using (UdpClient udpClient = new UdpClient())
            {
                // Connect to the broadcast address from the settings, vi Port 0
                udpClient.Connect(IPAddress.Parse(ConfigurationManager.AppSettings["BroadcastAddress"]), 0);

                // Create the WOL packet
                byte[] packet = new byte[17 * 6];
                // Bytes 0 to 5 hold the 0xFF header.
                for(int i = 0; i<6; i++)
                {
                    packet[i] = 0xFF;
                }

                // Repetition i fills offsets i*6 to i*6+5: i=1 starts at 6, right after the
                // header, and i=16 ends at 101, the last index of the 102-byte array.
                for (int i = 1; i <= 16; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        packet[i * 6 + j] = mac[j];
                    }
                }

                // Sends all 102 bytes as one datagram to the endpoint set by Connect.
                udpClient.Send(packet, packet.Length);
            }
        }
        // Convert a string to a byte-Array
        private byte[] StringToByteArray(string str)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetBytes(str);
        } //Fuhnction string To ByteArray
        
    } //Class
} //Namespace
