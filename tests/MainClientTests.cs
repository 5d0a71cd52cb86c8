/*
 * Checks that the main client connects and logs in over ws and wss, that a wrong password keeps it
 * retrying without a login, and that power commands, wake-on-LAN and the box name work against a
 * Device.
 */
using System;
using System.Linq;
using System.Threading;
using CynapDevice;
using Xunit;

namespace Cynap.Tests
{
    public class MainClientTests
    {
        [Fact]
        public void Connects_and_logs_in_over_ws()
        {
            var rig = new Rig();
            rig.Is("Main.LINK_ESTABLISHED_FB", "1");
            rig.Is("Main.LINK_STATUS", "2");
        }

        [Fact]
        public void Connects_and_logs_in_over_wss()
        {
            bool wss = false;
            // Line reports the Device's events as text; one starting with "# open wss" shows that
            // the link opened over TLS.
            var rig = new Rig(d => d.Line += line => wss |= line.StartsWith("# open wss"), ssl: true);
            rig.Is("Main.LINK_ESTABLISHED_FB", "1");
            Assert.True(wss);
        }

        [Fact]
        public void Wrong_password_never_logs_in_and_is_retried()
        {
            // login: false keeps Rig from waiting for a login that never comes.
            var rig = new Rig(password: "wrong", login: false);
            rig.Is("Main.LINK_ESTABLISHED_FB", "1");
            Thread.Sleep(4500);
            // At least two frames starting 09 CB 42 within 4.5 s show that the login is being
            // tried again.
            Assert.True(rig.Device.ReceivedFrames.Count(f => Device.HasPrefix(f, "09 CB 42")) >= 2);
            Assert.NotEqual("1", rig.Host.Get("Main.VALID_LOGIN"));
        }

        [Fact]
        public void Power_switches_and_power_on_wakes_the_device_on_lan()
        {
            var rig = new Rig(address: "127.0.0.1");
            rig.Is("Main.POWER_ON_FB", "1");
            rig.Sends("Main.POWER_OFF", "09 CB 0C 01 00");
            rig.Is("Main.POWER_OFF_FB", "1");
            rig.Sends("Main.POWER_ON", "09 CB 0C 01 01");
            rig.Is("Main.POWER_ON_FB", "1");
            byte[] mac = { 0x00, 0x11, 0x22, 0x33, 0x44, 0x55 };
            // The wake-on-LAN magic packet is six FF bytes, then the MAC that Rig passes repeated
            // 16 times, 102 bytes in all.
            byte[] magic = Enumerable.Repeat((byte)0xFF, 6).Concat(Enumerable.Range(0, 16).SelectMany(i => mac)).ToArray();
            Assert.True(rig.Device.WaitForWol(p => p.SequenceEqual(magic), TimeSpan.FromSeconds(5)));
            rig.Sends("Main.POWER_TOGGLE", "09 CB 0C 01 00");
            rig.Is("Main.POWER_OFF_FB", "1");
        }

        [Fact]
        public void Box_name_shows_the_device_name()
        {
            var rig = new Rig(d => d.SetText("CB03", "Room 12"));
            rig.Is("Main.BOX_NAME", "Room 12");
        }
    }
}
