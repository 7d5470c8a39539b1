/*
 * Tests the Wake-on-LAN window by driving it through WinForms. The first test runs the program's
 * entry point, and a timer reads the shown fields and clicks Close. The other tests fill the six
 * MAC fields, click Send WOL and collect the captions of other forms that a timer closes. A raw
 * UDP socket on the loopback catches datagrams to port 0, so the tests can check the bytes sent,
 * or that nothing was sent. Timers are needed because the window loop and modal boxes block the
 * test thread until they close.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace WakeOnLAN.Tests
{
    // One class, so that the tests' windows never run at the same time.
    public class WakeOnLANMainTests
    {
        [Fact]
        public void StartShowsTheWindowAndCloseEndsTheProgram()
        {
            WakeOnLANMain form = null;
            string[] shown = null;
            bool disposedByClose = false;
            // Counts empty ticks: up to 50 ticks of 100 ms, about five seconds, before giving up.
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                form = Application.OpenForms.OfType<WakeOnLANMain>().FirstOrDefault();
                if (form == null && ++ticks < 50)
                {
                    return;
                }
                timer.Stop();
                if (form != null)
                {
                    // The caption followed by the six field texts, which should read "Wake on LAN"
                    // and then "00" six times.
                    shown = new[] { form.Text }.Concat(Enumerable.Range(1, 6).Select(i => Find<TextBox>(form, "TBMAC" + i).Text)).ToArray();
                    Find<Button>(form, "ButtonClose").PerformClick();
                    disposedByClose = form.IsDisposed;
                }
                if (!disposedByClose)
                {
                    // Close did nothing: end the loop so that the test fails instead of hanging.
                    Application.ExitThread();
                }
            };
            timer.Start();

            // Blocks until the window loop ends; if the timer gave up, shown stays null and the
            // first assertion fails.
            typeof(WakeOnLANMain).Assembly.EntryPoint.Invoke(null, null);

            Assert.Equal(new[] { "Wake on LAN", "00", "00", "00", "00", "00", "00" }, shown);
            Assert.True(disposedByClose);
        }

        [Fact]
        public void SendWOLSendsTheMagicPacketToTheSetAddress()
        {
            using (Socket raw = OpenRawSocket())
            {
                // Mixed-case hex is accepted, and one "WOL sent." box is expected.
                Assert.Equal(new[] { "WOL sent." }, ClickSendWOL("0a", "1B", "2c", "3D", "4e", "Fa"));

                byte[] mac = { 0x0A, 0x1B, 0x2C, 0x3D, 0x4E, 0xFA };
                // The magic packet is six 0xFF bytes followed by the MAC repeated 16 times, 102
                // bytes in all.
                byte[] expected = Enumerable.Repeat((byte)0xFF, 6).Concat(Enumerable.Repeat(mac, 16).SelectMany(b => b)).ToArray();
                Assert.Equal(expected, ReceiveToPortZero(raw));
            }
        }

        [Fact]
        public void SendWOLWarnsOnceOfABadFieldAndSendsNothing()
        {
            using (Socket raw = OpenRawSocket())
            {
                // A field too short, an empty field and a non-hex digit must each give a single
                // warning.
                Assert.Equal(new[] { "Warning" }, ClickSendWOL("00", "00", "0", "00", "00", "00"));
                Assert.Equal(new[] { "Warning" }, ClickSendWOL("", "00", "00", "00", "00", "00"));
                Assert.Equal(new[] { "Warning" }, ClickSendWOL("00", "00", "00", "00", "00", "0g"));
                // One timeout with no datagram shows that none of the three clicks sent anything.
                Assert.Null(ReceiveToPortZero(raw));
            }
        }

        // Fills the six fields of a shown form, clicks Send WOL, and closes each message box that
        // opens; returns their captions.
        private static string[] ClickSendWOL(params string[] fields)
        {
            List<string> captions = new List<string>();
            using (WakeOnLANMain form = new WakeOnLANMain())
            using (Timer timer = new Timer { Interval = 100 })
            {
                form.Show();
                for (int i = 0; i < 6; i++)
                {
                    Find<TextBox>(form, "TBMAC" + (i + 1)).Text = fields[i];
                }
                timer.Tick += (sender, e) =>
                {
                    // The list is copied first because closing a form changes OpenForms during
                    // enumeration.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        captions.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                // A modal box runs its own message loop, where this timer still ticks and closes
                // it, so the click returns.
                Find<Button>(form, "ButtonSendWOL").PerformClick();
            }
            return captions.ToArray();
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls; Single throws if the name is absent or repeated.
            return (T)form.Controls.Find(name, true).Single();
        }

        // Port 0 cannot be bound, so a raw socket (root only) sees the datagrams on the loopback.
        private static Socket OpenRawSocket()
        {
            Socket raw = new Socket(AddressFamily.InterNetwork, SocketType.Raw, ProtocolType.Udp);
            raw.Bind(new IPEndPoint(IPAddress.Loopback, 0));
            raw.ReceiveTimeout = 1000;
            return raw;
        }

        // The payload of the next datagram to port 0, after its 20-byte IPv4 and 8-byte UDP
        // headers; null when none comes before the timeout.
        private static byte[] ReceiveToPortZero(Socket raw)
        {
            byte[] buffer = new byte[2048];
            try
            {
                while (true)
                {
                    int length = raw.Receive(buffer);
                    // Bytes 22 and 23 are the UDP destination port after a 20-byte IPv4 header;
                    // other datagrams are skipped.
                    if (buffer[22] == 0 && buffer[23] == 0)
                    {
                        return buffer.Skip(28).Take(length - 28).ToArray();
                    }
                }
            }
            catch (SocketException)
            {
                return null;
            }
        }
    }
}
