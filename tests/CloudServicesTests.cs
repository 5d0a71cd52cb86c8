/*
 * Tests the cloud-drive section against a simulated device. Feedback is seeded through
 * Device.SetHex, commands go in through Host.Enter, and Rig checks the frames sent and received.
 * Status bytes and the drive indexes in frames both follow the order of the Drives array. Most
 * tests start from Powered, while the login popup test uses a fresh Rig.
 */
using Xunit;

namespace Cynap.Tests
{
    public class CloudServicesTests
    {
        /// <summary>
        /// The order matters: it matches the byte positions of CB4C and CB8F and the drive index
        /// used in the disconnect and login-result frames.
        /// </summary>
        static readonly string[] Drives = { "DROPBOX", "GOOGLEDRIVE", "BOX", "JIANGUOYUN", "ONEDRIVE", "WEBDAV" };

        // ProgramMain drops commands until the device's power status has come in.
        static Rig Powered()
        {
            var rig = new Rig();
            rig.Is("Main.POWER_ON_FB", "1");
            return rig;
        }

        [Fact]
        public void Status_and_mode_show_the_devices_cloud_state()
        {
            var rig = new Rig(d => { d.SetHex("CB4C", "01 02 03 04 05 06"); d.SetHex("CB8F", "01 00 01 00 01 00"); });
            // CB4C holds one byte per drive, so DROPBOX reads 1 and WEBDAV reads 6.
            for (int i = 0; i < 6; i++) rig.Is("CloudServices." + Drives[i] + "STATUS", (i + 1).ToString(), 40000);
            // CB8F 01 00 01 00 01 00 sets positions 0, 2 and 4, so only DROPBOX, BOX and ONEDRIVE
            // are enabled. The cloud source shows while some drive is enabled.
            rig.Is("CloudServices.SHOW_BOX_ENABLED", "1", 40000);
            rig.Is("CloudServices.SHOW_DROPBOX_ENABLED", "1");
            rig.Is("CloudServices.SHOW_ONEDRIVE_ENABLED", "1");
            rig.Is("CloudServices.SHOW_SOURCE_CLOUDFILE", "1");
            foreach (string d in new[] { "GOOGLEDRIVE", "JIANGUOYUN", "WEBDAV" })
                Assert.NotEqual("1", rig.Host.Get("CloudServices.SHOW_" + d + "_ENABLED"));
            rig.Device.SetHex("CB8F", "00 00 00 00 00 00");
            rig.Is("CloudServices.SHOW_BOX_ENABLED", "0", 40000);   // a medium poll: about every 20 s
            rig.Is("CloudServices.SHOW_DROPBOX_ENABLED", "0");
            rig.Is("CloudServices.SHOW_ONEDRIVE_ENABLED", "0");
            rig.Is("CloudServices.SHOW_SOURCE_CLOUDFILE", "0");
        }

        [Fact]
        public void Disconnect_sends_each_drives_frame()
        {
            var rig = Powered();
            // For i = 3 the frame is 09 CB 45 02 03 00, the JIANGUOYUN disconnect.
            for (int i = 0; i < 6; i++) rig.Sends("CloudServices.DISCONNECT_" + Drives[i], "09 CB 45 02 0" + i + " 00");
        }

        [Fact]
        public void Login_sends_credentials_and_connects()
        {
            var rig = Powered();
            foreach (var (drive, type, index) in new[] { ("BOX", "01", "02"), ("JIANGUOYUN", "00", "03"), ("WEBDAV", "02", "05") })
            {
                rig.Host.Enter("CloudServices." + drive + "USER anna");
                rig.Host.Enter("CloudServices." + drive + "PASSWORD pw1");
                // 0A counts the ten bytes that follow. They are the drive type, then 04 and anna
                // in ASCII, then 03 and pw1.
                rig.Sends("CloudServices." + drive + "_LOGIN", "0D CC 73 00 0A " + type + " 04 61 6E 6E 61 03 70 77 31");
                // The index byte is the drive's position in Drives, for example 05 for WEBDAV. A
                // CB 4C frame, the status read checked above, follows it.
                rig.Received("09 CB C5 02 " + index + " 01");
                rig.Received("08 CB 4C 00");
            }
        }

        // Selecting a drive on Browsing while it is not connected asks for its login; LOAD_USER_SETTINGS clears them.
        [Fact]
        public void Login_popups_show_on_Browsing_request_and_clear_on_load_user_settings()
        {
            var rig = new Rig();
            foreach (string d in new[] { "BOX", "JIANGUOYUN", "WEBDAV" })
            {
                Assert.Null(rig.Host.Enter("Browsing.DRIVE_" + d + "_SELECT"));
                rig.Is("CloudServices.SHOW_" + d + "_LOGIN", "1");
            }
            Assert.Null(rig.Host.Enter("Main.LOAD_USER_SETTINGS"));
            foreach (string d in new[] { "BOX", "JIANGUOYUN", "WEBDAV" }) rig.Is("CloudServices.SHOW_" + d + "_LOGIN", "0");
        }

        [Fact]
        public void Cancel_clears_the_fields_and_hides_the_popup()
        {
            var rig = Powered();
            foreach (var (drive, type) in new[] { ("BOX", "01"), ("JIANGUOYUN", "00"), ("WEBDAV", "02") })
            {
                rig.Host.Enter("CloudServices." + drive + "USER anna");
                rig.Host.Enter("CloudServices." + drive + "PASSWORD pw1");
                rig.Host.Enter("Browsing.DRIVE_" + drive + "_SELECT");
                rig.Is("CloudServices.SHOW_" + drive + "_LOGIN", "1");
                rig.Host.Enter("CloudServices." + drive + "_CANCEL");
                rig.Is("CloudServices.SHOW_" + drive + "_LOGIN", "0");
                // With the fields cleared, the login frame carries only the type and two zero
                // lengths, so its count drops to 03.
                rig.Sends("CloudServices." + drive + "_LOGIN", "0D CC 73 00 03 " + type + " 00 00");
            }
        }
    }
}
