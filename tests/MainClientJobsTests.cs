/*
 * Exercises the main client's jobs against a Device preset per test: pins, user-data flags with
 * load, save and cancel, Office 365 and Skype account choices, firmware update, splash screen,
 * PIP, window and snapshot commands, raw SENDCOMMAND, and reconnecting after an outage. UserData
 * builds the user-data bytes a device holds, ShowsFlags checks them through Present against the
 * PRESENT outputs, and SpinWait is the timed polling behind Shows and the queue checks.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using CynapDevice;
using Xunit;

namespace Cynap.Tests
{
    public class MainClientJobsTests
    {
        // User data as the device holds it: marker 06 (USB) / 07 (internal), JSON length (2 bytes), JSON.
        // (Tests with user data turn vMeeting's meeting mode CCD7 off: its calendar hides the settings.)
        // Flags in the order dropbox, gdrive, box, jianguoyun, onedrive, webdav, office365, local account, bookmarks.
        static byte[] UserData(byte marker, params int[] f)
        {
            // f must hold at least nine values, or the indexing here throws
            // IndexOutOfRangeException.
            string json = "{\"browser\":[{\"bookmarks\":{\"status\":" + f[8] + "}}],\"office365\":[{\"credentials\":{\"status\":" + f[6]
                + "}},{\"localAccount\":{\"status\":" + f[7] + "}}],\"cloud_services\":[{\"dropbox\":{\"status\":" + f[0]
                + "}},{\"gdrive\":{\"status\":" + f[1] + "}},{\"box\":{\"status\":" + f[2] + "}},{\"jianguoyun\":{\"status\":" + f[3]
                + "}},{\"onedrive\":{\"status\":" + f[4] + "}},{\"webdav\":{\"status\":" + f[5] + "}}]}";
            byte[] j = Encoding.ASCII.GetBytes(json);
            // The JSON length follows the marker as two big-endian bytes: a 300-byte JSON would
            // give 01 2C.
            return new byte[] { marker, (byte)(j.Length >> 8), (byte)j.Length }.Concat(j).ToArray();
        }

        /// <summary>
        /// Follows the flag order of UserData; the null at index 7 keeps ShowsFlags from checking
        /// the local-account flag.
        /// </summary>
        static readonly string[] Present = { "DROPBOX", "GOOGLEDRIVE", "BOX", "JIANGUOYUN", "ONEDRIVE", "WEBDAV", "OFFICE365", null, "BOOKMARKS" };

        static void ShowsFlags(Rig rig, int[] f)
        {
            for (int i = 0; i < f.Length; i++)
                if (Present[i] != null) Shows(rig, "Main.USERDATA_" + Present[i] + "_PRESENT", f[i].ToString());
        }

        // Like Rig.Is, but a digital output never driven counts as 0.
        static void Shows(Rig rig, string name, string value, int ms = 20000)
        {
            Assert.True(SpinWait(() => (rig.Host.Get(name) ?? "0") == value, ms), name + " is not " + value);
        }

        // Commands wait for the device's power status: the client drops them while it reads 0.
        static Rig Powered(Action<Device> state = null)
        {
            var rig = new Rig(state);
            rig.Is("Main.POWER_ON_FB", "1");
            return rig;
        }

        [Fact]
        public void Pins_show_the_room_and_byod_pins()
        {
            // Each register holds a leading 01, then the PIN digits as ASCII: 34 33 32 31 must
            // show as 4321.
            var rig = new Rig(d => { d.SetHex("CB54", "01 34 33 32 31"); d.SetHex("CBE4", "01 38 37 36 35"); });
            rig.Is("Main.SHOW_PIN_CODE", "1");
            rig.Is("Main.PIN_CODE", "4321");
            rig.Is("Main.SHOW_PIN_BYOD", "1");
            rig.Is("Main.PIN_BYOD", "8765");
        }

        [Fact]
        public void User_data_flags_show_the_usb_or_the_internal_data()
        {
            // The two sets differ in every slot ShowsFlags checks, so the outputs tell which copy
            // was shown last.
            int[] usb = { 1, 0, 1, 0, 1, 0, 1, 1, 0 }, intern = { 0, 1, 0, 1, 0, 1, 0, 1, 1 };
            // F96E holds the USB copy with marker 06, and CC6F holds the internal copy with marker
            // 07.
            var rig = new Rig(d => { d.SetHex("CCD7", "00"); d.SetHex("CB8B", "01"); d.Set("F96E", UserData(6, usb)); d.Set("CC6F", UserData(7, intern)); });
            rig.Is("Main.USERDATA_SHOW_SETTINGS_FB", "1");
            ShowsFlags(rig, usb);
            rig.Is("Main.OFFICE365_SHOW_LOCAL_ACCOUNT_SETTING", "1");
            // while the device offers loading (status 1) each status poll shows the USB flags again: leave that state
            rig.Device.SetHex("CB8B", "00");
            rig.Is("Main.USERDATA_SHOW_SETTINGS_FB", "0");
            rig.Received("08 CC 6F 00");
            System.Threading.Thread.Sleep(500);
            // Entering the poll type by hand swaps the outputs between the internal copy (1) and
            // the USB copy (0) without any change on the Device.
            Assert.Null(rig.Host.Enter("Main.USER_SETTINGS_POLL_TYPE 1"));
            ShowsFlags(rig, intern);
            Assert.Null(rig.Host.Enter("Main.USER_SETTINGS_POLL_TYPE 0"));
            ShowsFlags(rig, usb);
        }

        [Fact]
        public void Load_cancel_and_save_user_settings_reach_the_device_with_the_skype_choice()
        {
            var rig = Powered(d => { d.SetHex("CCD7", "00"); d.SetHex("CB8B", "01"); d.Set("F96E", UserData(6, 1, 1, 1, 1, 1, 1, 1, 1, 1)); });
            rig.Is("Main.USERDATA_OFFICE365_PRESENT", "1");
            // The Skype choice is kept by the client and goes out with each load: after
            // USE_LOCAL_ACCOUNT the CC54 frame carries 00, and after the toggle to not using it,
            // 01.
            Assert.Null(rig.Host.Enter("Main.OFFICE365_SKYPE_USE_LOCAL_ACCOUNT"));
            rig.Is("Main.OFFICE365_SKYPE_USE_LOCAL_ACCOUNT_FB", "1");
            rig.Sends("Main.LOAD_USER_SETTINGS", "09 F9 6A 00");
            rig.Received("09 CC 54 01 00");
            Assert.Null(rig.Host.Enter("Main.OFFICE365_SKYPE_TOGGLE_LOCAL_ACCOUNT"));
            rig.Is("Main.OFFICE365_SKYPE_DONT_USE_LOCAL_ACCOUNT_FB", "1");
            rig.Is("Main.OFFICE365_SKYPE_USE_LOCAL_ACCOUNT_FB", "0");
            rig.Sends("Main.LOAD_USER_SETTINGS", "09 CC 54 01 01");
            // Save sends CB48, and the popup still reads 1 afterwards; cancel writes 00 to CB8B
            // and hides it.
            rig.Sends("Main.SAVE_USER_SETTINGS", "09 CB 48 00");
            rig.Is("Main.USERDATA_SHOW_SETTINGS_FB", "1");
            rig.Sends("Main.CANCEL_USER_SETTINGS", "09 CB 8B 01 00");
            rig.Is("Main.USERDATA_SHOW_SETTINGS_FB", "0");
        }

        [Fact]
        public void Skype_local_account_setting_shows_when_the_accounts_hold_settings_and_office365()
        {
            // CC55 holds the account list as JSON text. The setting shows while entries of type
            // settings and office365 are both listed, and hides within a poll cycle once the
            // office365 entry is gone.
            var rig = new Rig(d => d.SetText("CC55", "[{\"type\":\"account\",\"name\":\"a\"},{\"type\":\"settings\",\"name\":\"s\"},{\"type\":\"office365\",\"name\":\"o\"}]"));
            rig.Is("Main.OFFICE365_SKYPE_SHOW_LOCAL_ACCOUNT_SETTING", "1");
            rig.Device.SetText("CC55", "[{\"type\":\"account\",\"name\":\"a\"},{\"type\":\"settings\",\"name\":\"s\"}]");
            rig.Is("Main.OFFICE365_SKYPE_SHOW_LOCAL_ACCOUNT_SETTING", "0", 40000);
        }

        [Fact]
        public void Firmware_update_follows_the_device_and_hide_reaches_it()
        {
            var rig = Powered(d => d.SetHex("CC1A", "01"));
            rig.Is("Main.SHOW_FIRMWARE_UPDATE", "1", 40000);
            rig.Sends("Main.HIDE_FIRMWARE_UPDATE", "09 CC 1B 00");
        }

        [Fact]
        public void Office365_account_choice_reaches_the_device_and_its_feedback_follows()
        {
            // CC8F at 00 reads as using the local account. DONT writes 01 and the toggle then
            // writes 00, so the toggle starts from the last state shown.
            var rig = Powered(d => d.SetHex("CC8F", "00"));
            rig.Is("Main.OFFICE365_USE_LOCAL_ACCOUNT_FB", "1");
            rig.Sends("Main.OFFICE365_DONT_USE_LOCAL_ACCOUNT", "09 CC 8F 01 01");
            rig.Is("Main.OFFICE365_DONT_USE_LOCAL_ACCOUNT_FB", "1");
            rig.Sends("Main.OFFICE365_TOGGLE_LOCAL_ACCOUNT", "09 CC 8F 01 00");
            rig.Is("Main.OFFICE365_USE_LOCAL_ACCOUNT_FB", "1");
        }

        [Fact]
        public void Splash_screen_is_shown_and_its_state_follows_the_device()
        {
            var rig = Powered(d => d.SetHex("CCEF", "01"));
            rig.Is("Main.SPLASH_SCREEN_ENABLED", "1");
            rig.Sends("Main.SHOW_SPLASH_SCREEN", "09 CC EE 01 00");
        }

        [Fact]
        public void Pip_switches_and_its_feedback_follows()
        {
            // CD07 holds the PIP state, 01 on and 00 off. Each TOGGLE writes the opposite of the
            // current feedback, so the second one sends 01 again.
            var rig = Powered(d => d.SetHex("CD07", "00"));
            rig.Is("Main.PIP_OFF_FB", "1");
            rig.Sends("Main.PIP_ON", "09 CD 07 01 01");
            rig.Is("Main.PIP_ON_FB", "1");
            rig.Sends("Main.PIP_TOGGLE", "09 CD 07 01 00");
            rig.Is("Main.PIP_OFF_FB", "1");
            rig.Sends("Main.PIP_TOGGLE", "09 CD 07 01 01");
            rig.Sends("Main.PIP_OFF", "09 CD 07 01 00");
            rig.Is("Main.PIP_OFF_FB", "1");
        }

        [Fact]
        public void Pip_is_enabled_only_while_recording_or_streaming()
        {
            // With CD06 held at 01, PIP_ENABLED reads 1 with CB92 at 01, 0 once CB92 is also 00,
            // and 1 again with CB93 at 01. Each change may take up to a full poll cycle to show.
            var rig = new Rig(d => { d.SetHex("CB92", "01"); d.SetHex("CB93", "00"); d.SetHex("CD06", "01"); });
            rig.Is("Main.PIP_ENABLED", "1", 40000);
            rig.Device.SetHex("CB92", "00");
            rig.Is("Main.PIP_ENABLED", "0", 40000);
            rig.Device.SetHex("CB93", "01");
            rig.Is("Main.PIP_ENABLED", "1", 40000);
        }

        [Fact]
        public void Close_all_windows_and_snapshot_reach_the_device()
        {
            var rig = Powered();
            rig.Sends("Main.CLOSE_ALL_WINDOWS", "09 CB 28 02 00 00");
            foreach (var w in new[] { "01", "02", "03" }) rig.Received("09 CB 28 02 " + w + " 00");
            rig.Sends("Main.TAKE_SNAPSHOT", "09 CB 32 00");
        }

        [Fact]
        public void Sendcommand_reaches_the_device_and_its_reply_reaches_its_feature()
        {
            // the volume polls read 0x32; only this GET, whose request data is 01, is answered 0x11
            var seen = new ConcurrentQueue<string>();
            var rig = Powered(d => d.SetHex("CB56:01", "11"));
            // Changed may fire on another thread, so the values go into a ConcurrentQueue.
            rig.Host.Changed += (n, v) => { if (n == "Audio.MASTER_VOLUME_OUT") seen.Enqueue(v); };
            // The text \x08\xCB\x56\x01\x01 is entered as it stands and must arrive as the five
            // bytes 08 CB 56 01 01.
            rig.Sends("Main.SENDCOMMAND \\x08\\xCB\\x56\\x01\\x01", "08 CB 56 01 01");
            Assert.True(SpinWait(() => seen.Contains("17"), 5000), "Audio.MASTER_VOLUME_OUT never showed 17");
        }

        [Fact]
        public void Reconnects_and_logs_in_again_after_the_device_comes_back()
        {
            var rig = new Rig();
            rig.Is("Main.LINK_STATUS", "2");
            var login = new ConcurrentQueue<string>();
            // The handler is attached before the outage, so any VALID_LOGIN of 1 raised while the
            // device is down lands in the queue.
            rig.Host.Changed += (n, v) => { if (n == "Main.VALID_LOGIN") login.Enqueue(v); };
            rig.Device.Stop();
            Assert.True(SpinWait(() => rig.Host.Get("Main.LINK_STATUS") != "2", 20000), "link status stayed 2");
            rig.Is("Main.VALID_LOGIN", "0");
            System.Threading.Thread.Sleep(12000); // longer than the 10 s heartbeat
            Assert.DoesNotContain("1", login);
            // A new pin preset while the device is down shows that the jobs ran again after the
            // second login.
            rig.Device.SetHex("CB54", "01 39 38 37 36");
            rig.Device.Start();
            rig.Is("Main.VALID_LOGIN", "1", 30000);
            rig.Is("Main.LINK_STATUS", "2");
            rig.Is("Main.PIN_CODE", "9876");
        }

        /// <summary>
        /// Checks ok at once, then every 50 ms. Returns true as soon as ok holds, and false at the
        /// first failed check after ms has run out, so even a timeout of 0 tries once.
        /// </summary>
        static bool SpinWait(Func<bool> ok, int ms)
        {
            var end = DateTime.UtcNow.AddMilliseconds(ms);
            while (!ok()) { if (DateTime.UtcNow > end) return false; System.Threading.Thread.Sleep(50); }
            return true;
        }
    }
}
