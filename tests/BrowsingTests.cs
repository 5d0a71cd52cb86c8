/*
 * Tests drive the browsing joins through a Rig and check two things: the exact frames the stub
 * device receives, and the feedback the module shows back. The helpers build on one another.
 * Powered waits for power feedback before setting the list size. Internal and Dropbox then select
 * a drive and wait for its first listed file, so later steps act on a loaded list. Device state is
 * seeded before the rig starts, through the optional state action, with SetHex and SetText keyed
 * by command code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CynapDevice;
using Xunit;

namespace Cynap.Tests
{
    public class BrowsingTests
    {
        // A get/set frame with a two-byte length: head, length, text (and any bytes before the text).
        static string Frame(string head, string text, string before = "")
        {
            byte[] b = Device.FromHex(before).Concat(Encoding.Latin1.GetBytes(text)).ToArray();
            return head + " " + (b.Length >> 8).ToString("X2") + " " + (b.Length & 0xFF).ToString("X2") + " " + Device.ToHex(b);
        }

        /// <summary>
        /// Builds the file-list request the tests expect for a path. Its header bytes are the ones
        /// Frame takes.
        /// </summary>
        static string Files(string path) => Frame("0C CB 3E", path);

        /// <summary>
        /// Builds the state key under which the stub holds the listing for a path. The key is the
        /// CB3E code, a colon, and the path's Latin-1 bytes in uppercase hex with no separators.
        /// </summary>
        static string Key(string path) => "CB3E:" + Convert.ToHexString(Encoding.Latin1.GetBytes(path));

        // Cloud drives connected (status 2), and a file in Dropbox.
        static void Cloud(Device d)
        {
            // One status byte per cloud drive: six drives, all set to 2.
            d.SetHex("CB4C", "02 02 02 02 02 02");
            // cloud.pdf has preload 0 and ready.pdf has preload 100. Pressing them later gives a
            // download frame for the first and an open frame for the second.
            d.SetText(Key("dropbox:///"), "[{\"name\":\"cloud.pdf\",\"type\":\"pdf\",\"preload\":0},{\"name\":\"ready.pdf\",\"type\":\"pdf\",\"preload\":100}]");
        }

        // A rig whose device is on (commands typed before that are dropped), with six list lines.
        Rig Powered(Action<Device> state = null)
        {
            var rig = new Rig(state);
            rig.Is("Main.POWER_ON_FB", "1");
            rig.Host.Enter("Browsing.NUMBER_OF_FILE_LINES 6");
            return rig;
        }

        // Lists the internal drive (named: once the drive list has given its name).
        Rig Internal(bool named = false, Action<Device> state = null)
        {
            var rig = Powered(state);
            if (named) rig.Is("Browsing.DRIVE_INTERNAL_NAME", "Internal");
            rig.Sends("Browsing.DRIVE_INTERNAL_SELECT", Files("Internal:///"));
            rig.Is("Browsing.PATH_NAME[2]", "report.pdf");
            return rig;
        }

        // Lists Dropbox (connected) with six lines.
        Rig Dropbox()
        {
            // The device reads CB4C for the cloud status. Waiting for that read, plus a short
            // pause for the reply to be handled, comes before selecting Dropbox.
            var rig = Powered(Cloud);
            rig.Received("08 CB 4C");
            Thread.Sleep(500);
            rig.Sends("Browsing.DRIVE_DROPBOX_SELECT", Files("dropbox:///"));
            rig.Is("Browsing.PATH_NAME[1]", "cloud.pdf");
            return rig;
        }

        [Fact]
        public void Drive_list_shows_the_mounted_drives()
        {
            // The list has four drives. USB is unmounted and has no perms, and FTP is absent.
            var rig = new Rig(d => d.SetText("CB3D", "[{\"name\":\"Büro\",\"id\":\"Internal\",\"status\":\"mounted\",\"perms\":\"rw\"},"
                + "{\"name\":\"Share\",\"id\":\"netdrive3\",\"status\":\"mounted\",\"perms\":\"rw\"},{\"name\":\"Dropbox\",\"id\":\"dropbox\",\"status\":\"mounted\",\"perms\":\"rw\"},"
                + "{\"name\":\"USB Stick\",\"id\":\"USB\",\"status\":\"unmounted\"}]"));
            rig.Is("Browsing.DRIVE_INTERNAL_NAME", "B\u00FCro"); // sent as UTF-8
            rig.Is("Browsing.DRIVE_INTERNAL_MOUNTED", "1");
            rig.Is("Browsing.DRIVE_NETDRIVE3_NAME", "Share");
            rig.Is("Browsing.DRIVE_NETDRIVE3_MOUNTED", "1");
            rig.Is("Browsing.DRIVE_DROPBOX_MOUNTED", "1");
            rig.Is("Browsing.DRIVE_USB_NAME", "USB Stick");
            // An unmounted drive gets its name but never a MOUNTED value.
            Assert.Null(rig.Host.Get("Browsing.DRIVE_USB_MOUNTED"));
        }

        [Fact]
        public void Unsubscribe_stops_the_browsing_polls()
        {
            var rig = new Rig();
            // Waits until a CB BE poll is seen, so polling has surely started before
            // unsubscribing.
            rig.Received("08 CB BE");
            Assert.Null(rig.Host.Enter("Browsing.UNSUBSCRIBE"));
            // The pause lets any poll already under way finish before the log is cleared. Then a
            // 4-second wait with no new CB BE read shows that polling stopped.
            Thread.Sleep(1500);
            rig.Device.ClearLog();
            Assert.False(rig.Device.WaitForReceived(f => Device.HasPrefix(f, "08 CB BE"), TimeSpan.FromSeconds(4)));
        }

        [Fact]
        public void Selecting_a_local_drive_lists_its_files()
        {
            var rig = Powered();
            rig.Is("Browsing.DRIVE_INTERNAL_MOUNTED", "1");
            rig.Sends("Browsing.DRIVE_INTERNAL_SELECT", Files("Internal:///"));
            rig.Is("Browsing.BROWSE_FILES_SUBPAGE_FB", "1");
            rig.Is("Browsing.BROWSE_LIST_DRIVE_TYPE", "1");
            rig.Is("Browsing.BROWSE_LIST_HEADER_TEXT", "Internal");
            // Internal lists four entries in this order: Documents, report.pdf, clip.mp4,
            // slides.pptx.
            rig.Is("Browsing.NUMBER_OF_PATHS", "4");
            rig.Is("Browsing.PATH_NAME[1]", "Documents");
            rig.Is("Browsing.PATH_TYPE[1]", "1");
            rig.Is("Browsing.PATH_NAME[4]", "slides.pptx");
            rig.Is("Browsing.PATH_TYPE[4]", "10");
            rig.Is("Browsing.OPTIONS_PATH_VISIBLE[2]", "1");
            rig.Is("Browsing.PATH_TYPE[5]", "20");
            // Fourteen local drives are covered here: System, USB, FTP, VMeeting and netdrive0 to
            // netdrive9. VMEETING is the only input without the _SELECT suffix. Each one sends the
            // list request for its own id followed by ":///".
            foreach (var (input, id) in new[] { ("SYSTEM_SELECT", "System"), ("USB_SELECT", "USB"), ("FTP_SELECT", "FTP"), ("VMEETING", "VMeeting") }
                .Concat(Enumerable.Range(0, 10).Select(i => ("NETDRIVE" + i + "_SELECT", "netdrive" + i))))
                rig.Sends("Browsing.DRIVE_" + input, Files(id + ":///"));
        }

        [Fact]
        public void Selecting_a_connected_cloud_drive_lists_its_files()
        {
            var rig = Dropbox();
            rig.Is("Browsing.BROWSE_FILES_SUBPAGE_FB", "1");
            rig.Is("Browsing.BROWSE_LIST_DRIVE_TYPE", "2");
            rig.Is("Browsing.BROWSE_LIST_HEADER_TEXT", "Dropbox");
            rig.Is("Browsing.PATH_TYPE[1]", "9");
            // Dropbox was already selected by the helper. The other five cloud drives each get
            // index 2 to 6, in the order given here.
            foreach (var (input, id, index) in new[] { ("GOOGLEDRIVE", "gdrive", "2"), ("BOX", "box", "3"), ("JIANGUOYUN", "jianguoyun", "4"), ("ONEDRIVE", "onedrive", "5"), ("WEBDAV", "webdav", "6") })
            {
                rig.Sends("Browsing.DRIVE_" + input + "_SELECT", Files(id + ":///"));
                rig.Is("Browsing.BROWSING_CLOUD_DRIVE_INDEX", index);
            }
        }

        [Fact]
        public void Selecting_a_cloud_drive_not_connected_asks_to_connect_or_log_in()
        {
            byte[] userData = null;
            // Status 1 for every cloud drive leaves them all unconnected. F96E is saved and
            // removed, as is CC6F, so the first round of selects runs without that state.
            var rig = new Rig(d => { d.SetHex("CB4C", "01 01 01 01 01 01"); userData = d.Get("F96E"); d.Remove("F96E"); d.Remove("CC6F"); });
            rig.Received("08 CB 4C");
            var browsing = rig.Host.Modules["Browsing"];
            // Reflection reads the module's private CYNAPBROWSING field. That gives access to its
            // publisher, whose events carry the question type each select raises.
            var cynap = (CynapBase.Browsing)browsing.GetType().GetField("CYNAPBROWSING", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browsing);
            var asked = new List<short>();
            // The list is locked because events may be raised off the test thread.
            cynap.BrowsingPublisher.Event += (s, e) => { lock (asked) asked.Add(e.CommandType); };
            // Clears the recorded types, enters the select, and compares the full ordered list of
            // raised types. A select that sends no frame still returns null from Enter.
            void Asks(string drive, params short[] types)
            {
                lock (asked) asked.Clear();
                Assert.Null(rig.Host.Enter("Browsing.DRIVE_" + drive + "_SELECT"));
                lock (asked) Assert.Equal(types, asked);
            }
            // connect (Dropbox, Google Drive, OneDrive) or log in (Box, Jianguoyun, WebDAV)
            Asks("DROPBOX", 36);
            Asks("GOOGLEDRIVE", 37);
            Asks("ONEDRIVE", 38);
            Asks("BOX", 31);
            Asks("JIANGUOYUN", 33);
            Asks("WEBDAV", 35);
            // with the drive's user data on the device: the user-data question first
            rig.Device.Set("F96E", userData);
            rig.Device.ClearLog();
            rig.Received("08 F9 6E");
            Thread.Sleep(500);
            Asks("DROPBOX", 21);
            // For a login drive the login question (31) still comes first, then the user-data
            // question (21).
            Asks("BOX", 31, 21);
            // No select in this test ever opens the file page.
            Assert.Null(rig.Host.Get("Browsing.BROWSE_FILES_SUBPAGE_FB"));
        }

        [Fact]
        public void A_direct_path_lists_that_path()
        {
            var rig = Powered();
            // The path after the join name is sent as given.
            rig.Sends("Browsing.BROWSE_PATH_DIRECT USB:///", Files("USB:///"));
            rig.Is("Browsing.NUMBER_OF_PATHS", "2");
            rig.Is("Browsing.PATH_NAME[1]", "photo.jpg");
            rig.Is("Browsing.PATH_TYPE[1]", "8");
            rig.Is("Browsing.PATH_TYPE[2]", "14");
        }

        [Fact]
        public void List_size_and_scrolling_move_the_lines()
        {
            var rig = Powered();
            rig.Host.Enter("Browsing.NUMBER_OF_FILE_LINES 2");
            rig.Sends("Browsing.DRIVE_INTERNAL_SELECT", Files("Internal:///"));
            rig.Is("Browsing.PATH_NAME[1]", "Documents");
            rig.Is("Browsing.PATH_NAME[2]", "report.pdf");
            Assert.Null(rig.Host.Get("Browsing.PATH_NAME[3]"));
            // Level 100 scrolls to the end: four entries in two lines puts entries 3 and 4,
            // clip.mp4 and slides.pptx, on screen. Level 1 returns to the top.
            rig.Host.Enter("Browsing.LIST_LEVEL_IN 100");
            rig.Is("Browsing.LIST_LEVEL_OUT", "100");
            rig.Is("Browsing.PATH_NAME[1]", "clip.mp4");
            rig.Is("Browsing.PATH_NAME[2]", "slides.pptx");
            rig.Host.Enter("Browsing.LIST_LEVEL_IN 1");
            rig.Is("Browsing.PATH_NAME[1]", "Documents");
        }

        [Fact]
        public void Pressing_a_folder_opens_it()
        {
            // The drive must be named first so the back button can show "Internal" once a folder
            // is open.
            var rig = Internal(true);
            rig.Sends("Browsing.PATH_PRESSED[1]", Files("Internal:///Documents/"));
            rig.Is("Browsing.PATH_NAME[1]", "notes.txt");
            rig.Is("Browsing.NUMBER_OF_PATHS", "1");
            rig.Is("Browsing.BROWSE_LIST_HEADER_TEXT", "Documents");
            rig.Is("Browsing.BACK_BUTTON_TEXT", "Internal");
        }

        [Fact]
        public void Pressing_a_file_opens_it()
        {
            var rig = Internal();
            // report.pdf is a file, so pressing it sends an open frame instead of a list request,
            // and the file page closes.
            rig.Sends("Browsing.PATH_PRESSED[2]", Frame("0D CB 3C", "Internal:///report.pdf"));
            rig.Is("Browsing.BROWSE_FILES_SUBPAGE_FB", "0");
        }

        [Fact]
        public void Pressing_a_cloud_file_downloads_it()
        {
            var rig = Dropbox();
            // cloud.pdf has preload 0, so pressing it sends a download frame with the prefix byte
            // 02.
            rig.Sends("Browsing.PATH_PRESSED[1]", Frame("0D CB 46", "dropbox:///cloud.pdf", "02"));
            rig.Is("Browsing.BROWSE_FILES_SUBPAGE_FB", "0");
            // one already on the device opens
            rig.Sends("Browsing.DRIVE_DROPBOX_SELECT", Files("dropbox:///"));
            rig.Sends("Browsing.PATH_PRESSED[2]", Frame("0D CB 3C", "dropbox:///ready.pdf"));
        }

        [Fact]
        public void Line_options_show_what_can_be_done_with_the_file()
        {
            // USB is rw and FTP is ro. Only writable drives show as upload targets.
            var rig = Internal(state: d => d.SetText("CB3D", "[{\"name\":\"USB\",\"id\":\"USB\",\"status\":\"mounted\",\"perms\":\"rw\"},{\"name\":\"FTP\",\"id\":\"FTP\",\"status\":\"mounted\",\"perms\":\"ro\"}]"));
            rig.Is("Browsing.DRIVE_FTP_MOUNTED", "1");
            Assert.Null(rig.Host.Enter("Browsing.OPTIONS_PATH_PRESSED[2]"));
            rig.Is("Browsing.UPLOAD_OPTIONS_SHOW", "1");
            rig.Is("Browsing.UPLOAD_TO_USB_SHOW", "1");
            Assert.Null(rig.Host.Get("Browsing.UPLOAD_TO_FTP_SHOW")); // read-only
            // Opening a line's options changes the header to that file's name.
            rig.Is("Browsing.BROWSE_LIST_HEADER_TEXT", "report.pdf");

            var cloud = Dropbox();
            // For a cloud file, the options show download choices in place of upload targets.
            Assert.Null(cloud.Host.Enter("Browsing.OPTIONS_PATH_PRESSED[1]"));
            cloud.Is("Browsing.DOWNLOAD_OPTIONS_SHOW", "1");
            cloud.Is("Browsing.DOWNLOAD_FILE_BUTTON_SHOW", "1");
        }

        [Fact]
        public void File_buttons_download_open_and_delete_the_file()
        {
            var rig = Dropbox();
            rig.Host.Enter("Browsing.OPTIONS_PATH_PRESSED[1]");
            // The download button sends prefix byte 01, where pressing the line sent 02.
            // Downloading and deleting are each followed by a fresh listing of the drive.
            rig.Sends("Browsing.DOWNLOAD_FILE_BUTTON", Frame("0D CB 46", "dropbox:///cloud.pdf", "01"));
            rig.Received(Files("dropbox:///"));
            // The line's options are opened again before each button.
            rig.Host.Enter("Browsing.OPTIONS_PATH_PRESSED[1]");
            rig.Sends("Browsing.UPLOAD_DELETE_BUTTON", Frame("0D CB 7C", "dropbox:///cloud.pdf"));
            rig.Received(Files("dropbox:///"));
            rig.Host.Enter("Browsing.OPTIONS_PATH_PRESSED[1]");
            rig.Sends("Browsing.OPEN_FILE_BUTTON", Frame("0D CB 3C", "dropbox:///cloud.pdf"));
        }

        [Fact]
        public void Upload_targets_send_the_file_to_cloud_USB_FTP_and_network_drives()
        {
            var rig = Internal();
            rig.Host.Enter("Browsing.OPTIONS_PATH_PRESSED[2]");
            string[] clouds = { "DROPBOX", "GOOGLEDRIVE", "BOX", "JIANGUOYUN", "ONEDRIVE", "WEBDAV" };
            for (int i = 0; i < clouds.Length; i++)
                rig.Sends("Browsing.UPLOAD_TO_" + clouds[i], Frame("0D CB A1", "Internal:///report.pdf", i.ToString("X2") + " 01"));
            rig.Sends("Browsing.UPLOAD_TO_USB", Frame("0D CB 6A", "Internal:///report.pdf"));
            rig.Sends("Browsing.UPLOAD_TO_FTP", Frame("0D CB 66", "Internal:///report.pdf"));
            for (int i = 0; i < 10; i++)
                rig.Sends("Browsing.UPLOAD_TO_NETDRIVE" + i, Frame("0D CB BF", "netdrive" + i + ":///", "01 00 16 " + Device.ToHex(Encoding.Latin1.GetBytes("Internal:///report.pdf")) + " 00 0D"));
        }

        [Fact]
        public void Downloads_list_shows_the_downloads()
        {
            // One download is done and one aborted.
            var rig = Powered(d => d.SetText("CB7B", "[{\"filename\":\"report.pdf\",\"status\":\"done\",\"preload\":0},{\"filename\":\"gone.pdf\",\"status\":\"abort\",\"preload\":0}]"));
            // Waits until the module has seen the downloads as available before asking for them.
            rig.Is("Browsing.GET_DOWNLOADS_AVAILABLE", "1");
            rig.Device.ClearLog();
            // Enter runs on another task so the test does not wait on it before checking the
            // request frame.
            Task.Run(() => rig.Host.Enter("Browsing.GET_DOWNLOADS"));
            rig.Received("08 CB 7B 00");
            rig.Is("Browsing.BROWSE_LIST_HEADER_TEXT", "Downloads");
            rig.Is("Browsing.BROWSE_LIST_DRIVE_TYPE", "2");
            rig.Is("Browsing.PATH_NAME[1]", "report.pdf");
            // A finished download is listed with type 2 and status 1.
            rig.Is("Browsing.PATH_TYPE[1]", "2");
            rig.Is("Browsing.PATH_STATUS[1]", "1");
            rig.Is("Browsing.NUMBER_OF_PATHS", "1"); // aborted ones left out
            // The list is closed so the browser does not stay open after the test.
            rig.Host.Enter("Browsing.BROWSE_CLOSE_WINDOWS");
        }

        [Fact]
        public void Files_listed_again_after_the_downloads_list_replace_its_lines()
        {
            var rig = Internal();
            Task.Run(() => rig.Host.Enter("Browsing.GET_DOWNLOADS"));
            rig.Is("Browsing.PATH_TYPE[1]", "2");
            rig.Host.Enter("Browsing.BROWSE_CLOSE_WINDOWS");
            rig.Sends("Browsing.DRIVE_INTERNAL_SELECT", Files("Internal:///"));
            rig.Is("Browsing.PATH_TYPE[1]", "1");
            rig.Is("Browsing.PATH_NAME[1]", "Documents");
        }

        [Fact]
        public void Uploads_list_shows_the_uploads()
        {
            var rig = Powered(d => d.SetText("CBC1", "[{\"file\":\"slides.pptx\",\"status\":\"done\",\"progress\":100,\"index\":0},{\"file\":\"gone.pdf\",\"status\":\"aborted\",\"progress\":0,\"index\":1}]"));
            rig.Is("Browsing.GET_UPLOADS_AVAILABLE", "1");
            rig.Device.ClearLog();
            Task.Run(() => rig.Host.Enter("Browsing.GET_UPLOADS"));
            // The uploads request carries the extra bytes 01 00, unlike the downloads request.
            rig.Received("08 CB C1 01 00");
            rig.Is("Browsing.BROWSE_LIST_HEADER_TEXT", "Uploads");
            rig.Is("Browsing.PATH_NAME[1]", "slides.pptx");
            // A finished upload is listed with type 15.
            rig.Is("Browsing.PATH_TYPE[1]", "15");
            rig.Is("Browsing.PATH_STATUS[1]", "1");
            rig.Is("Browsing.NUMBER_OF_PATHS", "1"); // aborted ones left out
            rig.Host.Enter("Browsing.BROWSE_CLOSE_WINDOWS");
        }

        [Fact]
        public void Pressing_a_download_or_upload_line_opens_or_retries_it()
        {
            var rig = Powered(d =>
            {
                d.SetText("CB7B", "[{\"filename\":\"report.pdf\",\"status\":\"done\",\"preload\":0},{\"filename\":\"bad.pdf\",\"status\":\"failed\",\"preload\":0}]");
                // The upload's file is a full path, and its line shows only the last part, up.pdf.
                // Its index 7 is used in the frames pressed later.
                d.SetText("CBC1", "[{\"file\":\"Internal:///up.pdf\",\"status\":\"failed\",\"progress\":0,\"index\":7}]");
            });
            rig.Is("Browsing.GET_DOWNLOADS_AVAILABLE", "1");
            Task.Run(() => rig.Host.Enter("Browsing.GET_DOWNLOADS"));
            rig.Is("Browsing.PATH_NAME[2]", "bad.pdf");
            // A failed download is retried with a download frame using prefix byte 01, while a
            // done one is opened.
            rig.Sends("Browsing.PATH_PRESSED[2]", Frame("0D CB 46", "bad.pdf", "01"));
            rig.Sends("Browsing.PATH_PRESSED[1]", Frame("0D CB 3C", "report.pdf"));
            rig.Is("Browsing.BROWSE_FILES_SUBPAGE_FB", "0");
            rig.Is("Browsing.GET_UPLOADS_AVAILABLE", "1");
            Task.Run(() => rig.Host.Enter("Browsing.GET_UPLOADS"));
            rig.Is("Browsing.PATH_NAME[1]", "up.pdf");
            // Retrying the failed upload sends CB BF with five bytes: 03 followed by the index 7
            // as four bytes.
            rig.Sends("Browsing.PATH_PRESSED[1]", "0D CB BF 00 05 03 00 00 00 07");
        }

        [Fact]
        public void Aborting_a_line_stops_its_download_or_upload()
        {
            var rig = Powered(d =>
            {
                d.SetText("CB7B", "[{\"filename\":\"big.mp4\",\"status\":\"running\",\"preload\":40},{\"filename\":\"bad.pdf\",\"status\":\"failed\",\"preload\":0}]");
                d.SetText("CBC1", "[{\"file\":\"Internal:///up.pdf\",\"status\":\"running\",\"progress\":10,\"index\":7,\"target\":\"USB\"}]");
            });
            rig.Is("Browsing.GET_DOWNLOADS_AVAILABLE", "1");
            Task.Run(() => rig.Host.Enter("Browsing.GET_DOWNLOADS"));
            // A running entry's name is prefixed with its progress percent.
            rig.Is("Browsing.PATH_NAME[1]", "Progress: 40%     big.mp4");
            rig.Is("Browsing.PATH_NAME[2]", "bad.pdf");
            // Aborting a running download sends a download frame with prefix byte 00. Aborting a
            // failed one sends a CB87 frame with the name instead.
            rig.Sends("Browsing.BROWSELINE_ABORT[1]", Frame("0D CB 46", "big.mp4", "00"));
            rig.Sends("Browsing.BROWSELINE_ABORT[2]", Frame("0D CB 87", "bad.pdf"));
            rig.Is("Browsing.GET_UPLOADS_AVAILABLE", "1");
            Task.Run(() => rig.Host.Enter("Browsing.GET_UPLOADS"));
            rig.Is("Browsing.PATH_NAME[1]", "Progress: 10%     up.pdf");
            // Aborting an upload sends the same CB BF form as a retry, but with 02 in place of 03.
            rig.Sends("Browsing.BROWSELINE_ABORT[1]", "0D CB BF 00 05 02 00 00 00 07");
            rig.Host.Enter("Browsing.BROWSE_CLOSE_WINDOWS");
        }

        [Fact]
        public void Back_goes_up_a_folder_then_to_the_drives()
        {
            var rig = Internal(true);
            rig.Sends("Browsing.PATH_PRESSED[1]", Files("Internal:///Documents/"));
            rig.Is("Browsing.PATH_NAME[1]", "notes.txt");
            rig.Sends("Browsing.BACK_BUTTON", Files("Internal:///"));
            rig.Is("Browsing.PATH_NAME[1]", "Documents");
            rig.Is("Browsing.BROWSE_LIST_HEADER_TEXT", "Internal");
            // At the drive's top level, back sends no frame and swaps the file page for the local
            // drives page.
            rig.Host.Enter("Browsing.BACK_BUTTON");
            rig.Is("Browsing.BROWSE_LOCAL_DRIVES_SUBPAGE_FB", "1");
            rig.Is("Browsing.BROWSE_FILES_SUBPAGE_FB", "0");
        }

        [Fact]
        public void Close_hides_the_browser()
        {
            var rig = Internal();
            rig.Is("Browsing.BROWSE_FILES_SUBPAGE_FB", "1");
            rig.Host.Enter("Browsing.BROWSE_CLOSE_WINDOWS");
            rig.Is("Browsing.BROWSE_FILES_SUBPAGE_FB", "0");
        }

        [Fact]
        public void Local_and_cloud_sources_open_the_drive_pages()
        {
            var rig = Powered();
            // Each source join opens its own drive page with its own header and closes the other
            // drive page.
            rig.Host.Enter("Sources.SOURCE_LOCALFILE");
            rig.Is("Browsing.BROWSE_LOCAL_DRIVES_SUBPAGE_FB", "1");
            rig.Is("Browsing.BROWSE_LIST_HEADER_TEXT", "Files");
            rig.Host.Enter("Sources.SOURCE_CLOUDFILE");
            rig.Is("Browsing.BROWSE_CLOUD_DRIVES_SUBPAGE_FB", "1");
            rig.Is("Browsing.BROWSE_LOCAL_DRIVES_SUBPAGE_FB", "0");
            rig.Is("Browsing.BROWSE_LIST_HEADER_TEXT", "Cloud Files");
        }

        [Fact]
        public void Upload_and_download_status_show_running_transfers()
        {
            // Both transfer states are set to 01 before the rig starts. The two status joins then
            // show 1 without any command being entered.
            var rig = new Rig(d => { d.SetHex("CBBE", "01"); d.SetHex("CC2E", "01"); });
            rig.Is("Browsing.UPLOAD_STATUS_SHOW", "1");
            rig.Is("Browsing.DOWNLOAD_STATUS_SHOW", "1");
        }
    }
}
