/*
 * Tests the audio section: each test waits for the first feedback from the simulated device, then
 * enters commands and checks both the outgoing frame and the feedback that follows. Mute commands
 * end in 01 for on, 00 for off and 02 for toggle.
 */
using Xunit;

namespace Cynap.Tests
{
    public class AudioTests
    {
        [Fact]
        public void Master_volume_is_shown_and_set()
        {
            var rig = new Rig();
            rig.Is("Audio.MASTER_VOLUME_OUT", "50", 40000);
            // 77 goes out as its hex byte 4D. A frame with the same CB 56 pair is then expected,
            // and the volume feedback follows the new value.
            rig.Sends("Audio.MASTER_VOLUME_IN 77", "09 CB 56 01 4D");
            rig.Received("08 CB 56 00");
            rig.Is("Audio.MASTER_VOLUME_OUT", "77");
        }

        [Fact]
        public void Master_mute_on_off_and_toggle()
        {
            var rig = new Rig();
            rig.Is("Audio.MASTER_MUTE_OFF_FB", "1", 40000);
            rig.Sends("Audio.MASTER_MUTE_ON", "09 CB 58 01 01");
            rig.Is("Audio.MASTER_MUTE_ON_FB", "1");
            rig.Is("Audio.MASTER_MUTE_OFF_FB", "0");
            rig.Sends("Audio.MASTER_MUTE_OFF", "09 CB 58 01 00");
            rig.Is("Audio.MASTER_MUTE_OFF_FB", "1");
            rig.Sends("Audio.MASTER_MUTE_TOGGLE", "09 CB 58 01 02");
        }

        [Fact]
        public void Mic_mute_on_off_and_toggle_and_mic_status()
        {
            // Seeding CBEA with 02 makes the mic status feedback read 2.
            var rig = new Rig(d => d.SetHex("CBEA", "02"));
            rig.Is("Audio.MIC_STATUS_FB", "2", 40000);
            rig.Is("Audio.MIC_MUTE_OFF_FB", "1");
            rig.Sends("Audio.MIC_MUTE_ON", "09 CB 59 01 01");
            rig.Is("Audio.MIC_MUTE_ON_FB", "1");
            rig.Is("Audio.MIC_MUTE_OFF_FB", "0");
            rig.Sends("Audio.MIC_MUTE_OFF", "09 CB 59 01 00");
            rig.Is("Audio.MIC_MUTE_OFF_FB", "1");
            rig.Sends("Audio.MIC_MUTE_TOGGLE", "09 CB 59 01 02");
        }
    }
}
