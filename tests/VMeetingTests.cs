using System;
using System.Threading;
using CynapDevice;
using Xunit;

namespace Cynap.Tests
{
    public class VMeetingTests
    {
        static string Session(string id, string name, string subject, long start, long end, int state)
        {
            return "{\"organizer\":{\"email\":\"x@example.com\",\"name\":\"" + name + "\"},\"private\":false,\"id\":\"" + id + "\",\"subject\":\"" + subject
                + "\",\"start\":" + start + ",\"end\":" + end + ",\"pin\":1234,\"state\":" + state + "}";
        }

        // Session S1 now (ends in 30.5 min), then one from yesterday (dropped), then S2 at 09:30-10:45 and S3 at 13:05-00:15 today (local time),
        // then one on this day number a year ago (dropped).
        static Rig Calendar(string timeFormat)
        {
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), today = new DateTimeOffset(DateTime.Today).ToUnixTimeSeconds();
            long lastYear = new DateTimeOffset(DateTime.Today.AddYears(-1)).ToUnixTimeSeconds();
            string json = "[" + Session("S1", "J\u00fcrgen", "Standup", Math.Max(today, now - 600), now + 1830, 0) + ","
                + Session("S0", "Old", "Yesterday", today - 3600, today - 1800, 0) + ","
                + Session("S2", "Ben", "Review", today + 34200, today + 38700, 0) + ","
                + Session("S3", "Cleo", "Retro", today + 47100, today + 87300, 2) + ","
                + Session("S4", "Old", "Last year", lastYear + 36000, lastYear + 37800, 0) + "]";
            var rig = new Rig(d => { d.SetText("CCC9", json); d.SetHex("CB1E", timeFormat); });
            rig.Is("vMeeting.VMEETING_NOW_SUBJECT", "Standup");
            return rig;
        }

        [Fact]
        public void Calendar_shows_todays_meetings()
        {
            var rig = Calendar("00");
            rig.Is("vMeeting.VMEETING_NOW_ORGANIZER", "J\u00fcrgen");
            rig.Is("vMeeting.VMEETING_TIME_UNTIL_END_MEETING", "30");
            rig.Is("vMeeting.VMEETING_DISPLAYNOW", "1");
            rig.Is("vMeeting.VMEETING_NEXT_ORGANIZER[1]", "Ben");
            rig.Is("vMeeting.VMEETING_NEXT_SUBJECT[1]", "Review");
            rig.Is("vMeeting.VMEETING_NEXT_STARTTIME[1]", "09:30");
            rig.Is("vMeeting.VMEETING_NEXT_ENDTIME[1]", "10:45");
            rig.Is("vMeeting.VMEETING_SHOW[1]", "1");
            rig.Is("vMeeting.VMEETING_NEXT_SUBJECT[2]", "Retro");
            rig.Is("vMeeting.VMEETING_SHOW[2]", "1");
            rig.Is("vMeeting.DISPLAY_CALANDER", "1", 40000);   // needs the medium-polled meeting and exchange modes
            Assert.NotEqual("1", rig.Host.Get("vMeeting.VMEETING_SHOW[3]"));
        }

        [Fact]
        public void Times_follow_the_devices_12_hour_format()
        {
            var rig = Calendar("01");
            rig.Is("vMeeting.VMEETING_NEXT_STARTTIME[1]", "09:30 AM");
            rig.Is("vMeeting.VMEETING_NEXT_STARTTIME[2]", "01:05 PM");
            rig.Is("vMeeting.VMEETING_NEXT_ENDTIME[2]", "12:15 AM");
        }

        [Fact]
        public void Deadline_and_time_until_next_show_the_devices_values()
        {
            var rig = new Rig(d => { d.SetHex("CCD8", "05"); d.SetHex("CCCC", "01 02"); });
            rig.Is("vMeeting.VMEETINGDEADLINE", "5");
            rig.Is("vMeeting.VMEETING_TIME_UNTIL_NEXT_MEETING", "258");
        }

        [Fact]
        public void Check_in_sends_the_pin_and_pulses_approved_on_the_devices_ack()
        {
            var rig = Calendar("00");
            rig.Host.Enter("vMeeting.VMEETING_PIN 1234");
            rig.Sends("vMeeting.VMEETING_CHECKIN_START", "09 CC CB 08 04 31 32 33 34 02 53 31");
            rig.Is("vMeeting.VMEETING_CHECKIN_APPROVED", "1", 3000);
            rig.Is("vMeeting.VMEETING_CHECKIN_APPROVED", "0", 8000);
        }

        // Unsubscribing shrinks ProgramMain's poll lists under their running indices; the other polls must go on
        // (a fault there stops every poll but shows only at some index positions: one, two and three poll rounds
        // (about 1.2 s each) after subscribing, twice).
        [Fact]
        public void Unsubscribe_stops_the_vMeeting_polls_and_the_others_go_on()
        {
            var rig = new Rig();
            rig.Received("08 CC C9 00");
            for (int k = 0; k < 6; k++)
            {
                Thread.Sleep(600 + 1200 * (k % 3));
                Assert.Null(rig.Host.Enter("vMeeting.UNSUBSCRIBE"));
                Thread.Sleep(300);
                rig.Device.ClearLog();
                rig.Received("08 CB 54 00", 4000);
                Assert.DoesNotContain(rig.Device.ReceivedFrames, f => Device.HasPrefix(f, "08 CC C9"));
                rig.Host.Enter("vMeeting.SUBSCRIBE 0");
                rig.Host.Enter("vMeeting.SUBSCRIBE 1");
                rig.Received("08 CC C9 00", 4000);
            }
        }

        [Fact]
        public void Ad_hoc_start_and_extend_send_the_minutes()
        {
            var rig = new Rig();
            rig.Is("Main.POWER_ON_FB", "1");
            rig.Host.Enter("vMeeting.VMEETING_ADHOC_TIME_IN 300");
            rig.Sends("vMeeting.VMEETING_ADHOC_START", "09 CC CB 02 01 2C");
            rig.Sends("vMeeting.VMEETING_EXTEND_SESSION", "09 CC D5 02 01 2C");
        }

        [Fact]
        public void Resend_pin_and_hide_deadline_send_their_frames()
        {
            var rig = Calendar("00");
            rig.Sends("vMeeting.VMEETINGRESENDPIN", "09 CC CA 03 02 53 31");
            rig.Sends("vMeeting.VMEETING_HIDE_DEADLINE", "09 CC D8 01 01");
        }
    }
}
