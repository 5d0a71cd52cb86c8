/*
 * Checks presentation mode on CB38, the New, End and Screensaver commands whose CB49 frames carry
 * the snapshot and recording flags, the screensaver and standby status, and the effect of
 * UNSUBSCRIBE. The 40 s waits cover values that arrive with a later poll.
 */
using Xunit;

namespace Cynap.Tests
{
    public class PresentationTests
    {
        [Fact]
        public void Presentation_mode_open_protected_and_toggle()
        {
            var rig = new Rig();
            rig.Is("Presentation.PRESENTATION_MODE_OPEN_FB", "1");
            // From the open state, TOGGLE writes 01, which reads back as protected.
            rig.Sends("Presentation.PRESENTATION_MODE_TOGGLE", "09 CB 38 01 01");
            rig.Is("Presentation.PRESENTATION_MODE_PROTECTED_FB", "1");
            rig.Is("Presentation.PRESENTATION_MODE_OPEN_FB", "0");
            rig.Sends("Presentation.PRESENTATION_MODE_OPEN", "09 CB 38 01 00");
            rig.Is("Presentation.PRESENTATION_MODE_OPEN_FB", "1", 40000);
            rig.Sends("Presentation.PRESENTATION_MODE_PROTECTED", "09 CB 38 01 01");
            rig.Is("Presentation.PRESENTATION_MODE_PROTECTED_FB", "1", 40000);
        }

        [Fact]
        public void New_end_and_screensaver_carry_the_snapshot_and_recording_flags()
        {
            var rig = new Rig();
            rig.Is("Main.POWER_ON_FB", "1");
            rig.Is("Presentation.PRESENTATION_SNAPSHOTS_FB", "1");
            rig.Is("Presentation.PRESENTATION_RECORDINGS_FB", "1");
            // A toggle flips a flag the client keeps. The next NEW or END frame carries it, and
            // the flag reads 1 again after that command.
            Assert.Null(rig.Host.Enter("Presentation.PRESENTATION_SNAPSHOTS_TOGGLE"));
            rig.Is("Presentation.PRESENTATION_SNAPSHOTS_FB", "0");
            rig.Sends("Presentation.PRESENTATION_NEW", "09 CB 49 03 01 00 00");
            rig.Is("Presentation.PRESENTATION_SNAPSHOTS_FB", "1");
            Assert.Null(rig.Host.Enter("Presentation.PRESENTATION_RECORDINGS_TOGGLE"));
            rig.Is("Presentation.PRESENTATION_RECORDINGS_FB", "0");
            rig.Sends("Presentation.PRESENTATION_END", "09 CB 49 03 00 01 01");
            rig.Is("Presentation.PRESENTATION_RECORDINGS_FB", "1");
            // The last SCREENSAVER byte follows the text: 03 while it reads Screensaver, and 02
            // after CC72 at 01 01 00 turns it to Screen Off.
            rig.Is("Presentation.SCREENSAVER_TEXT", "Screensaver");
            rig.Sends("Presentation.PRESENTATION_SCREENSAVER", "09 CB 49 03 01 01 03");
            rig.Device.SetHex("CC72", "01 01 00");
            rig.Is("Presentation.SCREENSAVER_TEXT", "Screen Off", 40000);
            rig.Sends("Presentation.PRESENTATION_SCREENSAVER", "09 CB 49 03 01 01 02");
        }

        [Fact]
        public void Screensaver_and_standby_show_the_device_state()
        {
            // CC72 with 01 in its second byte shows the screensaver button; setting that byte to
            // 00 hides it at a later poll.
            var rig = new Rig(d => { d.SetHex("CC76", "02"); d.SetHex("CCC7", "02"); d.SetHex("CC72", "00 01 00"); });
            rig.Is("Presentation.SCREENSAVER_ACTIVE", "1");
            rig.Is("Presentation.STANDBY_BUTTON_TEXT", "Power Save");
            rig.Is("Presentation.PRESENTATION_SCREENSAVER_SHOW", "1");
            rig.Is("Presentation.SCREENSAVER_TEXT", "Screen Off");
            rig.Device.SetHex("CC72", "00 00 00");
            rig.Is("Presentation.PRESENTATION_SCREENSAVER_SHOW", "0", 40000);
        }

        [Fact]
        public void Subscribe_and_unsubscribe_show_enabled_and_disabled()
        {
            var rig = new Rig();
            rig.Is("Presentation.PRESENTATION_ENABLED_FB", "1");
            // Both feedbacks flip on UNSUBSCRIBE with no change on the Device.
            Assert.Null(rig.Host.Enter("Presentation.UNSUBSCRIBE"));
            rig.Is("Presentation.PRESENTATION_DISABLED_FB", "1");
            rig.Is("Presentation.PRESENTATION_ENABLED_FB", "0");
        }
    }
}
