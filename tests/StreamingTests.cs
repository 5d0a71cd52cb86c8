/*
 * Tests the streaming section. On and off send fixed 01 and 00 bytes, while toggle sends an
 * explicit value chosen from the current feedback rather than a toggle code. QR code, app record
 * and webcast follow the same pattern under their own codes, and seeded device bytes feed the
 * status levels.
 */
using Xunit;

namespace Cynap.Tests
{
    public class StreamingTests
    {
        [Fact]
        public void Streaming_on_off_and_toggle()
        {
            var rig = new Rig();
            rig.Is("Streaming.STREAMING_OFF_FB", "1", 40000);
            rig.Sends("Streaming.STREAMING_ON", "09 CB 20 01 01");
            rig.Is("Streaming.STREAMING_ON_FB", "1");
            // With streaming on, toggle sends 00, the same frame as STREAMING_OFF, and the next
            // toggle sends 01.
            rig.Sends("Streaming.STREAMING_TOGGLE", "09 CB 20 01 00");
            rig.Is("Streaming.STREAMING_OFF_FB", "1");
            rig.Sends("Streaming.STREAMING_TOGGLE", "09 CB 20 01 01");
            rig.Is("Streaming.STREAMING_ON_FB", "1");
            rig.Sends("Streaming.STREAMING_OFF", "09 CB 20 01 00");
            rig.Is("Streaming.STREAMING_OFF_FB", "1");
        }

        [Fact]
        public void Qr_code_on_off_and_toggle()
        {
            var rig = new Rig();
            rig.Is("Streaming.QR_CODE_OFF_FB", "1", 40000);
            rig.Sends("Streaming.QR_CODE_ON", "09 CB 88 01 01");
            rig.Is("Streaming.QR_CODE_ON_FB", "1");
            rig.Is("Streaming.QR_CODE_OFF_FB", "0");
            rig.Sends("Streaming.QR_CODE_OFF", "09 CB 88 01 00");
            rig.Is("Streaming.QR_CODE_OFF_FB", "1");
            rig.Sends("Streaming.QR_CODE_TOGGLE", "09 CB 88 01 01");
            rig.Is("Streaming.QR_CODE_ON_FB", "1");
            // The previous toggle left the QR code on, so this toggle sends 00.
            rig.Sends("Streaming.QR_CODE_TOGGLE", "09 CB 88 01 00");
        }

        [Fact]
        public void App_record_on_off_and_toggle()
        {
            var rig = new Rig();
            rig.Is("Streaming.APP_RECORD_OFF_FB", "1", 40000);
            rig.Sends("Streaming.APP_RECORD_ON", "09 CC 25 01 01");
            rig.Is("Streaming.APP_RECORD_ON_FB", "1");
            rig.Sends("Streaming.APP_RECORD_TOGGLE", "09 CC 25 01 00");
            rig.Is("Streaming.APP_RECORD_OFF_FB", "1");
            rig.Sends("Streaming.APP_RECORD_TOGGLE", "09 CC 25 01 01");
            rig.Is("Streaming.APP_RECORD_ON_FB", "1");
            rig.Sends("Streaming.APP_RECORD_OFF", "09 CC 25 01 00");
            rig.Is("Streaming.APP_RECORD_OFF_FB", "1");
        }

        [Fact]
        public void Webcast_on_off_and_toggle()
        {
            var rig = new Rig();
            rig.Is("Streaming.WEBCAST_OFF_FB", "1", 40000);
            rig.Sends("Streaming.WEBCAST_ON", "09 CC 5C 01 01");
            rig.Is("Streaming.WEBCAST_ON_FB", "1");
            // As with streaming, webcast toggle picks 00 here because the feedback shows on.
            rig.Sends("Streaming.WEBCAST_TOGGLE", "09 CC 5C 01 00");
            rig.Is("Streaming.WEBCAST_OFF_FB", "1");
            rig.Sends("Streaming.WEBCAST_TOGGLE", "09 CC 5C 01 01");
            rig.Is("Streaming.WEBCAST_ON_FB", "1");
            rig.Sends("Streaming.WEBCAST_OFF", "09 CC 5C 01 00");
            rig.Is("Streaming.WEBCAST_OFF_FB", "1");
        }

        [Fact]
        public void Status_levels_show_the_device_state_and_vmatrix_disables_streaming()
        {
            var rig = new Rig(d =>
            {
                // Each seeded byte passes through as its level value, so CC58 05 reads 5 on the
                // YouTube level. CB93 01 marks streaming enabled.
                d.SetHex("CB93", "01"); d.SetHex("CC57", "02"); d.SetHex("CC08", "03");
                d.SetHex("CC4F", "04"); d.SetHex("CC58", "05"); d.SetHex("CBD4", "06"); d.SetHex("CBD5", "07");
            });
            rig.Is("Streaming.STREAMING_ENABLED_FB", "1", 40000);
            rig.Is("Streaming.WEBCAST_STATE_LEVEL", "2");
            rig.Is("Streaming.WEBCAST_MODE_LEVEL", "3");
            rig.Is("Streaming.WEBCAST_USTREAM_STATE_LEVEL", "4");
            rig.Is("Streaming.WEBCAST_YOUTUBE_STATE_LEVEL", "5");
            rig.Is("Streaming.RTPSTREAMINGMODE", "6");
            rig.Is("Streaming.RTSPSTREAMINGMODE", "7");
            // Seeding CC89 with 01 switches streaming to disabled even though CB93 still holds 01.
            // This wait is longer, at 45000.
            rig.Device.SetHex("CC89", "01");
            rig.Is("Streaming.STREAMING_DISABLED_FB", "1", 45000);
            rig.Is("Streaming.STREAMING_ENABLED_FB", "0");
        }
    }
}
