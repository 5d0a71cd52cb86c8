/*
 * Checks that source names, types and enabled flags follow what the Device reports, and that
 * UNSUBSCRIBE stops the source polls. Also checks that source inputs open windows with CB27 frames
 * and then read CBBA, and covers the WebRTC client list, stream buttons, the user-data popup
 * before Office 365 apps, the browsing pages for files, and mirroring. Tests that send commands
 * start from Powered; those that only read outputs use a plain Rig and the Poll timeout.
 */
using System;
using System.Linq;
using CynapDevice;
using Xunit;

namespace Cynap.Tests
{
    public class SourcesTests
    {
        // HDMI info, source list and stream sources are polled low/medium: allow a full poll cycle.
        const int Poll = 40000;

        // A rig whose device is on: ProgramMain drops user commands until it has read power on.
        static Rig Powered(Action<Device> state = null)
        {
            var rig = new Rig(state);
            rig.Is("Main.POWER_ON_FB", "1");
            return rig;
        }

        [Fact]
        public void Subscribe_shows_the_sources_the_device_holds()
        {
            var rig = new Rig();
            // This test presets nothing, so every value checked here comes from the Device's
            // default contents.
            rig.Is("Sources.INPUT1_NAME", "HDMI 1", Poll);
            rig.Is("Sources.INPUT2_NAME", "HDMI 2", Poll);
            rig.Is("Sources.INPUT1_TYPE", "1");
            rig.Is("Sources.INPUT2_TYPE", "3");
            rig.Is("Sources.INPUT1_ENABLED", "1", Poll);
            rig.Is("Sources.INPUT2_ENABLED", "1", Poll);
            rig.Is("Sources.SOURCE_WEBRTC_ENABLED", "1");
            rig.Is("Sources.SOURCE_WEBCAM1_ENABLED", "1");
            rig.Is("Sources.INPUT_WEBCAM1_NAME", "Room camera");
            rig.Is("Sources.INPUT_WEBCAM1_TYPE", "16");
            rig.Is("Sources.INPUT_WEBCAM2_NAME", "Document camera");
            rig.Is("Sources.INPUT_WEBCAM2_TYPE", "2");
            rig.Is("Sources.SOURCE_STREAM_ENABLED[1]", "1");
            rig.Is("Sources.INPUT_STREAM_NAME[1]", "Lobby stream");
            rig.Is("Sources.INPUT_STREAM_TYPE[1]", "17");
            // The first value from each slower read waits up to Poll. Values from the same read
            // that follow then need only the default wait.
            rig.Is("Sources.WEBRTC_SPECIAL_ENABLED[2]", "1", Poll);
            rig.Is("Sources.WEBRTC_SPECIAL_NAME[2]", "Guest room");
            rig.Is("Sources.SOURCE_STREAM_LIST_ENABLED", "1");
            rig.Is("Sources.STREAMLIST_NAME[2]", "Lobby", Poll);
            rig.Is("Sources.STREAMLIST_TYPE[2]", "16");
            rig.Is("Sources.STREAMLIST_ENABLED[1]", "1");
            Assert.NotEqual("1", rig.Host.Get("Sources.STREAMLIST_ENABLED[3]"));
            rig.Is("Sources.SOURCE_OFFICE365_ENABLED", "1", Poll);
            rig.Is("Sources.SOURCE_OFFICE365_SKYPE_ENABLED", "1", Poll);
            rig.Is("Sources.SKYPESTATUS", "2", Poll);
        }

        [Fact]
        public void Unsubscribe_stops_the_source_polls()
        {
            var rig = new Rig();
            // Waiting for the first CCA6 poll means UNSUBSCRIBE must stop polls that are already
            // running.
            rig.Received("08 CC A6 00", Poll);
            rig.Host.Enter("Sources.UNSUBSCRIBE");
            System.Threading.Thread.Sleep(1000);
            rig.Device.ClearLog();
            rig.Received("08 CB 0C", Poll); // a medium poll of the main client: a full medium cycle has begun
            rig.Device.ClearLog();
            rig.Received("08 CB 0C", Poll); // ... and gone round once
            // Over that full medium cycle, none of CCA6, CC19 or CB90 may be read.
            Assert.DoesNotContain(rig.Device.ReceivedFrames, f => Device.HasPrefix(f, "08 CC A6") || Device.HasPrefix(f, "08 CC 19") || Device.HasPrefix(f, "08 CB 90"));
        }

        [Fact]
        public void Inputs_open_the_visualizer_or_hdmi_window_by_input_type()
        {
            var rig = Powered();
            // Waiting for INPUT2's name makes sure the input types are known before the inputs are
            // pressed.
            rig.Is("Sources.INPUT2_NAME", "HDMI 2", Poll);
            // The byte after 00 is the data length, 02 here for two data bytes: 01 00 for INPUT1
            // and 02 01 for INPUT2. Each open is followed by a read of CBBA.
            rig.Sends("Sources.SOURCE_INPUT1", "0D CB 27 00 02 01 00");
            rig.Received("08 CB BA 00");
            rig.Sends("Sources.SOURCE_INPUT2", "0D CB 27 00 02 02 01");
            rig.Received("08 CB BA 00");
        }

        [Fact]
        public void Each_source_button_opens_its_window_and_rereads_the_window_status()
        {
            var rig = Powered(d => d.SetText("CC19", "[]")); // no WebRTC client with a URL: SOURCE_WEBRTC opens a plain one
            // Each pair is an input and the frame it must send; WEBCAM1 and WEBCAM2 share 10 and
            // differ in the last byte, 00 and 01.
            foreach (var (input, frame) in new[] {
                ("SOURCE_BROWSER", "0D CB 27 00 02 03 00"),
                ("SOURCE_WHITEBOARD", "0D CB 27 00 02 0D 00"),
                ("SOURCE_WEBRTC", "0D CB 27 00 02 0F 00"),
                ("SOURCE_WEBCAM1", "0D CB 27 00 02 10 00"),
                ("SOURCE_WEBCAM2", "0D CB 27 00 02 10 01"),
                ("SOURCE_OFFICE365_OUTLOOK", "0D CB 27 00 02 13 00"),
                ("SOURCE_OFFICE365_WORD", "0D CB 27 00 02 14 00"),
                ("SOURCE_OFFICE365_EXCEL", "0D CB 27 00 02 15 00"),
                ("SOURCE_OFFICE365_POWERPOINT", "0D CB 27 00 02 16 00"),
                ("SOURCE_OFFICE365_ONENOTE", "0D CB 27 00 02 17 00"),
                ("SOURCE_OFFICE365_WHITEBOARD", "0D CB 27 00 02 1E 00"),
                ("SOURCE_OFFICE365_SKYPE", "0D CB 27 00 02 12 00"),
                ("SOURCE_OFFICE365_TEAMS", "0D CB 27 00 02 1B 00") })
            {
                rig.Sends("Sources." + input, frame);
                rig.Received("08 CB BA 00");
            }
        }

        [Fact]
        public void WebRTC_opens_the_one_client_or_offers_the_list()
        {
            string url = "https://webrtc.example.com/team";
            // The length byte counts the URL and the 0F before it: the 31-character URL gives 32,
            // 20 in hex, followed by the URL's UTF-8 bytes.
            string urlFrame = "0D CB 27 00 " + (url.Length + 1).ToString("X2") + " 0F " + Device.ToHex(System.Text.Encoding.UTF8.GetBytes(url));
            var rig = Powered(d => d.SetText("CC19", "[{\"name\":\"Team room\",\"url\":\"" + url + "\"},{\"name\":\"Plain\",\"url\":\"\"}]"));
            // With one client holding a URL, SOURCE_WEBRTC opens that client directly. The client
            // with an empty URL gets a name but is not enabled.
            rig.Is("Sources.WEBRTC_SPECIAL_ENABLED[1]", "1", Poll);
            rig.Is("Sources.WEBRTC_SPECIAL_NAME[2]", "Plain");
            Assert.NotEqual("1", rig.Host.Get("Sources.WEBRTC_SPECIAL_ENABLED[2]"));
            rig.Sends("Sources.SOURCE_WEBRTC", urlFrame);
            rig.Received("08 CB BA 00");
            rig.Sends("Sources.SOURCE_WEBRTC_SPECIAL[1]", urlFrame);

            // With two clients that hold URLs, SOURCE_WEBRTC must show a chooser popup and send no
            // CB27 frame.
            rig.Device.SetText("CC19", "[{\"name\":\"A\",\"url\":\"https://a.example.com\"},{\"name\":\"B\",\"url\":\"https://b.example.com\"}]");
            rig.Is("Sources.WEBRTC_SPECIAL_ENABLED[2]", "1", Poll);
            rig.Device.ClearLog();
            rig.Host.Enter("Sources.SOURCE_WEBRTC");
            rig.Is("Sources.SOURCE_WEBRTC_POPUP_SHOW", "1");
            Assert.DoesNotContain(rig.Device.ReceivedFrames, f => Device.HasPrefix(f, "0D CB 27"));
        }

        [Fact]
        public void Stream_buttons_open_the_stream_of_their_source()
        {
            // Entry 1 is a stream with index 2, and SOURCE_STREAM[1] sends it as 11 02. Entry 2,
            // of type 16, feeds STREAMLIST_ENABLED[2], whose button is expected to send 11 01.
            var rig = Powered(d => d.SetText("CCA6", "[{\"available\":1,\"type\":11,\"name\":\"S-A\",\"index\":2,\"subtype\":11},{\"available\":1,\"type\":16,\"name\":\"List\",\"index\":0}]"));
            rig.Is("Sources.SOURCE_STREAM_ENABLED[1]", "1", Poll);
            rig.Sends("Sources.SOURCE_STREAM[1]", "0D CB 27 00 02 11 02");
            rig.Received("08 CB BA 00");
            rig.Is("Sources.STREAMLIST_ENABLED[2]", "1", Poll);
            rig.Sends("Sources.SOURCE_STREAMLIST[2]", "0D CB 27 00 02 11 01");
            rig.Received("08 CB BA 00");
        }

        [Fact]
        public void Office365_with_user_data_asks_for_the_popup_and_opens_the_app_after_loading()
        {
            // vMeeting off: its calendar would hide the user-data popup on the main client
            var rig = Powered(d => { d.SetHex("CB8B", "03"); d.SetHex("CCD7", "00"); });
            // two user-data reads after the status read: Sources has status 3 and the Office365 flag
            rig.Device.ClearLog();
            // Received does not clear the log, so the log is cleared between the two waits to see
            // two separate F96E reads.
            rig.Received("08 F9 6E");
            rig.Device.ClearLog();
            rig.Received("08 F9 6E");
            System.Threading.Thread.Sleep(500);
            rig.Device.ClearLog();
            // With user data present, the Word input must show the user-data popup and hold back
            // its CB27 frame.
            rig.Host.Enter("Sources.SOURCE_OFFICE365_WORD");
            rig.Is("Main.USERDATA_SHOW_SETTINGS_FB", "1");
            Assert.DoesNotContain(rig.Device.ReceivedFrames, f => Device.HasPrefix(f, "0D CB 27"));
            // Loading the settings then sends the held-back frame, 14 00, the same one
            // SOURCE_OFFICE365_WORD sends with no popup.
            rig.Sends("Main.LOAD_USER_SETTINGS", "0D CB 27 00 02 14 00");
            rig.Received("08 CB BA 00");
        }

        [Fact]
        public void Local_and_cloud_files_open_the_browsing_pages()
        {
            var rig = new Rig();
            rig.Host.Enter("Sources.SOURCE_LOCALFILE");
            rig.Is("Browsing.BROWSE_LOCAL_DRIVES_SUBPAGE_FB", "1");
            rig.Host.Enter("Sources.SOURCE_CLOUDFILE");
            rig.Is("Browsing.BROWSE_CLOUD_DRIVES_SUBPAGE_FB", "1");
            rig.Is("Browsing.BROWSE_LOCAL_DRIVES_SUBPAGE_FB", "0");
        }

        [Fact]
        public void Mirroring_switches_on_and_off_and_waiting_follows_the_status()
        {
            var rig = Powered();
            // Waiting shows after mirroring is switched on and clears when it is closed; both
            // inputs write CBD8 as the Mirroring inputs do.
            rig.Sends("Sources.SOURCE_MIRROR", "09 CB D8 01 01");
            rig.Is("Sources.SOURCE_MIRROR_WAITING", "1");
            rig.Sends("Sources.SOURCE_MIRRORING_CLOSE", "09 CB D8 01 00");
            rig.Is("Sources.SOURCE_MIRROR_WAITING", "0");
        }
    }
}
