/*
 * setFreezeOn, setFreezeOff and setFreezeToggle send CB5A frames with data 01, 00 and 02.
 * gnFreezeStatus must follow what the Device then reports, and a status preset before login must
 * appear through polling.
 */
using Xunit;

namespace Cynap.Tests
{
    public class FreezeTests
    {
        [Fact]
        public void Freeze_on_off_toggle_send_their_frames_and_show_the_reported_status()
        {
            var rig = new Rig();
            rig.Is("Main.POWER_ON_FB", "1");
            rig.Sends("Freeze.setFreezeOn", "09 CB 5A 01 01");
            rig.Is("Freeze.gnFreezeStatus", "1");
            rig.Sends("Freeze.setFreezeOff", "09 CB 5A 01 00");
            rig.Is("Freeze.gnFreezeStatus", "0");
            rig.Sends("Freeze.setFreezeToggle", "09 CB 5A 01 02");
            rig.Received("08 CB 5A 00");
        }

        [Fact]
        public void Status_is_polled_after_login()
        {
            var rig = new Rig(d => d.SetHex("CB5A", "01"));
            rig.Is("Freeze.gnFreezeStatus", "1", 30000);
        }
    }
}
