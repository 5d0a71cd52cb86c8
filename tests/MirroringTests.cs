/*
 * Checks that mirroring on, off and toggle write 01 or 00 to CBD8 with the on and off feedback
 * following, and that the mirror button and mode follow CB5B and CBD7 on the Device.
 */
using Xunit;

namespace Cynap.Tests
{
    public class MirroringTests
    {
        [Fact]
        public void Mirroring_on_off_and_toggle_switch_the_device_and_show_its_state()
        {
            var rig = new Rig();
            rig.Is("Mirroring.MIRRORING_MODE_OFF_FB", "1");
            rig.Sends("Mirroring.MIRRORING_MODE_ON", "09 CB D8 01 01");
            rig.Is("Mirroring.MIRRORING_MODE_ON_FB", "1");
            rig.Is("Mirroring.MIRRORING_MODE_OFF_FB", "0");
            rig.Sends("Mirroring.MIRRORING_MODE_TOGGLE", "09 CB D8 01 00");
            rig.Is("Mirroring.MIRRORING_MODE_OFF_FB", "1");
            rig.Sends("Mirroring.MIRRORING_MODE_TOGGLE", "09 CB D8 01 01");
            rig.Is("Mirroring.MIRRORING_MODE_ON_FB", "1");
            rig.Sends("Mirroring.MIRRORING_MODE_OFF", "09 CB D8 01 00");
            rig.Is("Mirroring.MIRRORING_MODE_OFF_FB", "1");
        }

        [Fact]
        public void Mirror_button_and_mode_show_the_device_state()
        {
            // CB5B at 02 shows as mode 2. Setting CBD7 to 00 hides the button, which may take
            // until a later poll, hence the 40 s wait.
            var rig = new Rig(d => d.SetHex("CB5B", "02"));
            rig.Is("Mirroring.MIRROR_MODE_BUTTON_SHOW", "1");
            rig.Is("Mirroring.MIRROR_MODE", "2");
            rig.Device.SetHex("CBD7", "00");
            rig.Is("Mirroring.MIRROR_MODE_BUTTON_SHOW", "0", 40000);
        }
    }
}
