/*
 * Checks recording control and its enabled state against seeded device values. Unlike the mute
 * commands, the recording frame ends in 00 for on, 01 for pause and 02 for off, and each of the
 * three feedbacks clears when another takes over.
 */
using Xunit;

namespace Cynap.Tests
{
    public class RecordingTests
    {
        [Fact]
        public void Recording_on_pause_and_off_switch_the_device_and_show_its_state()
        {
            var rig = new Rig(d => d.SetHex("CB25", "02"));
            rig.Is("Recording.RECORDING_OFF_FB", "1", 40000);
            rig.Sends("Recording.RECORDING_ON", "09 CB 25 01 00");
            rig.Is("Recording.RECORDING_ON_FB", "1");
            rig.Is("Recording.RECORDING_OFF_FB", "0");
            rig.Sends("Recording.RECORDING_PAUSE", "09 CB 25 01 01");
            rig.Is("Recording.RECORDING_PAUSE_FB", "1");
            rig.Is("Recording.RECORDING_ON_FB", "0");
            rig.Sends("Recording.RECORDING_OFF", "09 CB 25 01 02");
            rig.Is("Recording.RECORDING_OFF_FB", "1");
            rig.Is("Recording.RECORDING_PAUSE_FB", "0");
        }

        [Fact]
        public void Enabled_follows_the_device_and_unsubscribe_disables()
        {
            var rig = new Rig(d => d.SetHex("CB92", "00"));
            rig.Is("Recording.RECORDING_DISABLED_FB", "1", 40000);
            // Changing the seeded byte after start shows that the feedback follows later reads,
            // hence the second long wait.
            rig.Device.SetHex("CB92", "01");
            rig.Is("Recording.RECORDING_ENABLED_FB", "1", 40000);
            rig.Is("Recording.RECORDING_DISABLED_FB", "0");
            // UNSUBSCRIBE flips the feedback to disabled without any change on the device side.
            Assert.Null(rig.Host.Enter("Recording.UNSUBSCRIBE"));
            rig.Is("Recording.RECORDING_DISABLED_FB", "1");
            rig.Is("Recording.RECORDING_ENABLED_FB", "0");
        }
    }
}
