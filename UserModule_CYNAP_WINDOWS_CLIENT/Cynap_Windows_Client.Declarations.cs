/*
 * Declares the join map, signals and state for a SIMPL+ module class, and subscribes that class to
 * events raised by the CYNAPWINDOWS object. Each join-number constant gives one input or output
 * its slot. Single signals are numbered first, and the per-window and per-bookmark arrays follow
 * at fixed strides. The signal fields, the window, visualizer and bookmark state and the ID
 * parameter hold what the rest of the partial class works on. INIT writes a version banner and
 * then attaches seven handlers to CYNAPWINDOWS events, each under g_criticalSection.
 */
using System;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.DeviceSupport;
using Crestron.Logos.SplusObjects;                          //    For SIMPL+   (.umc)
using Crestron.Logos.SplusLibrary;                          //    For SIMPL+   (.umc)
using CynapBase;

namespace UserModule_CYNAP_WINDOWS_CLIENT //                 For SIMPL+   (.umc)
{
    public partial class UserModuleClass_CYNAP_WINDOWS_CLIENT : SplusObject
    {
        /// <summary>
        /// Digital input joins start at 0 and give one join to each single button, up to
        /// BOOKMARK_ADD at 49. The input arrays continue from 50, so a new single button needs a
        /// free number below 50 or a shift of every array constant after it.
        /// </summary>
        private const uint SUBSCRIBE__DigitalInput__ = 0u;
        private const uint UNSUBSCRIBE__DigitalInput__ = 1u;
        private const uint HOME__DigitalInput__ = 2u;
        private const uint BOOKMARKS__DigitalInput__ = 3u;
        private const uint POWER__DigitalInput__ = 4u;
        private const uint LIGHT__DigitalInput__ = 5u;
        private const uint ZOOM_OUT__DigitalInput__ = 6u;
        private const uint ZOOM_IN__DigitalInput__ = 7u;
        private const uint BACK__DigitalInput__ = 8u;
        private const uint FORWARD__DigitalInput__ = 9u;
        private const uint FULLPAGE__DigitalInput__ = 10u;
        private const uint FULLWIDTH__DigitalInput__ = 11u;
        private const uint FULLHEIGHT__DigitalInput__ = 12u;
        private const uint ARROWDOWN__DigitalInput__ = 13u;
        private const uint ARROWUP__DigitalInput__ = 14u;
        private const uint ARROWLEFT__DigitalInput__ = 15u;
        private const uint ARROWRIGHT__DigitalInput__ = 16u;
        private const uint PREVIOUS__DigitalInput__ = 17u;
        private const uint REWIND__DigitalInput__ = 18u;
        private const uint STEPBACK__DigitalInput__ = 19u;
        private const uint STOP__DigitalInput__ = 20u;
        private const uint PLAY__DigitalInput__ = 21u;
        private const uint PAUSE__DigitalInput__ = 22u;
        private const uint STEPFORWARD__DigitalInput__ = 23u;
        private const uint FASTFORWARD__DigitalInput__ = 24u;
        private const uint NEXT__DigitalInput__ = 25u;
        private const uint RELOAD__DigitalInput__ = 26u;
        private const uint WWW__DigitalInput__ = 27u;
        private const uint FOCUS_NEAR__DigitalInput__ = 28u;
        private const uint FOCUS_FAR__DigitalInput__ = 29u;
        private const uint AUTO_FOCUS__DigitalInput__ = 30u;
        private const uint PICTUREFREEZE__DigitalInput__ = 31u;
        private const uint PRESET_RECALL__DigitalInput__ = 32u;
        private const uint PRESET_SAVE__DigitalInput__ = 33u;
        private const uint LOOP__DigitalInput__ = 34u;
        private const uint CAPTURE__DigitalInput__ = 35u;
        private const uint BROWSERURLENTER__DigitalInput__ = 36u;
        private const uint BROWSERKEYBOARDCLOSE__DigitalInput__ = 37u;
        private const uint ACTIVE_WINDOW_CLOSE__DigitalInput__ = 38u;
        private const uint ACTIVE_WINDOW_MODE_FULLSCREEN__DigitalInput__ = 39u;
        private const uint ACTIVE_WINDOW_MODE_NORMAL__DigitalInput__ = 40u;
        private const uint ACTIVE_WINDOW_MODE_TOGGLE__DigitalInput__ = 41u;
        private const uint ACTIVE_WINDOW_VOLUME_BUTTON__DigitalInput__ = 42u;
        private const uint ACTIVE_WINDOW_MUTE_ON__DigitalInput__ = 43u;
        private const uint ACTIVE_WINDOW_MUTE_OFF__DigitalInput__ = 44u;
        private const uint ACTIVE_WINDOW_MUTE_TOGGLE__DigitalInput__ = 45u;
        private const uint ACTIVE_WINDOW_DUALSCREEN_MODE_ON__DigitalInput__ = 46u;
        private const uint ACTIVE_WINDOW_DUALSCREEN_MODE_OFF__DigitalInput__ = 47u;
        private const uint ACTIVE_WINDOW_DUALSCREEN_MODE_TOGGLE__DigitalInput__ = 48u;
        private const uint BOOKMARK_ADD__DigitalInput__ = 49u;
        /// <summary>
        /// From here on, each constant is the first join of an input array. The steps of 4 leave
        /// room for four joins per window group: WINDOW_SELECT takes 50–53 and WINDOW_CLOSE begins
        /// at 54. Widening one group means moving every constant after it.
        /// </summary>
        private const uint WINDOW_SELECT__DigitalInput__ = 50u;
        private const uint WINDOW_CLOSE__DigitalInput__ = 54u;
        private const uint WINDOW_MODE_FULLSCREEN__DigitalInput__ = 58u;
        private const uint WINDOW_MODE_NORMAL__DigitalInput__ = 62u;
        private const uint WINDOW_MODE_TOGGLE__DigitalInput__ = 66u;
        private const uint WINDOW_MUTE_ON__DigitalInput__ = 70u;
        private const uint WINDOW_MUTE_OFF__DigitalInput__ = 74u;
        private const uint WINDOW_MUTE_TOGGLE__DigitalInput__ = 78u;
        private const uint WINDOW_DUALSCREEN_MODE_ON__DigitalInput__ = 82u;
        private const uint WINDOW_DUALSCREEN_MODE_OFF__DigitalInput__ = 86u;
        private const uint WINDOW_DUALSCREEN_MODE_TOGGLE__DigitalInput__ = 90u;
        /// <summary>
        /// The bookmark arrays step by 12. BOOKMARK_PRESSED takes 94–105 and BOOKMARK_DELETE begins
        /// at 106, so more bookmark slots would overlap unless BOOKMARK_DELETE moves.
        /// </summary>
        private const uint BOOKMARK_PRESSED__DigitalInput__ = 94u;
        private const uint BOOKMARK_DELETE__DigitalInput__ = 106u;
        /// <summary>
        /// Analog and string inputs share one numbering, as the field types below show. Joins 0–2
        /// are analog, 3–5 are strings (ADDBOOKMARKNAME, ADDBOOKMARKURL, BROWSERURL), and 6 starts
        /// the analog WINDOW_VOLUME_IN array.
        /// </summary>
        private const uint ACTIVE_WINDOW_VOLUME_IN__AnalogSerialInput__ = 0u;
        private const uint NUMBER_OF_BOOKMARK_LINES__AnalogSerialInput__ = 1u;
        private const uint BOOKMARK_SCROLL_LEVEL_IN__AnalogSerialInput__ = 2u;
        private const uint ADDBOOKMARKNAME__AnalogSerialInput__ = 3u;
        private const uint ADDBOOKMARKURL__AnalogSerialInput__ = 4u;
        private const uint BROWSERURL__AnalogSerialInput__ = 5u;
        private const uint WINDOW_VOLUME_IN__AnalogSerialInput__ = 6u;
        /// <summary>
        /// Digital output joins are numbered on their own, starting again at 0. Single feedbacks
        /// fill 0–49, which lines up with the single inputs only by count, not by meaning: input 5
        /// is LIGHT but output 5 is ACTIVE_WINDOW_MUTE_BUTTON_SHOW.
        /// </summary>
        private const uint NEW_WINDOW_IS_AVAILABLE__DigitalOutput__ = 0u;
        private const uint ACTIVE_WINDOW_MODE_FULLSCREEN_FB__DigitalOutput__ = 1u;
        private const uint ACTIVE_WINDOW_MODE_NORMAL_FB__DigitalOutput__ = 2u;
        private const uint ACTIVE_WINDOW_VOLUME_SUBPAGE__DigitalOutput__ = 3u;
        private const uint ACTIVE_WINDOW_VOLUME_BUTTON_SHOW__DigitalOutput__ = 4u;
        private const uint ACTIVE_WINDOW_MUTE_BUTTON_SHOW__DigitalOutput__ = 5u;
        private const uint ACTIVE_WINDOW_MUTE_ON_FB__DigitalOutput__ = 6u;
        private const uint ACTIVE_WINDOW_MUTE_OFF_FB__DigitalOutput__ = 7u;
        private const uint ACTIVE_WINDOW_DUALSCREEN_MODE_BUTTON_SHOW__DigitalOutput__ = 8u;
        private const uint ACTIVE_WINDOW_DUALSCREEN_MODE_ON_FB__DigitalOutput__ = 9u;
        private const uint ACTIVE_WINDOW_DUALSCREEN_MODE_OFF_FB__DigitalOutput__ = 10u;
        private const uint EDITBAR_ACTIVE__DigitalOutput__ = 11u;
        private const uint HOME_SHOW__DigitalOutput__ = 12u;
        private const uint BOOKMARKS_SHOW__DigitalOutput__ = 13u;
        private const uint POWER_SHOW__DigitalOutput__ = 14u;
        private const uint LIGHT_SHOW__DigitalOutput__ = 15u;
        private const uint ZOOM_OUT_SHOW__DigitalOutput__ = 16u;
        private const uint ZOOM_IN_SHOW__DigitalOutput__ = 17u;
        private const uint BACK_SHOW__DigitalOutput__ = 18u;
        private const uint FORWARD_SHOW__DigitalOutput__ = 19u;
        private const uint FULLPAGE_SHOW__DigitalOutput__ = 20u;
        private const uint FULLWIDTH_SHOW__DigitalOutput__ = 21u;
        private const uint FULLHEIGHT_SHOW__DigitalOutput__ = 22u;
        private const uint ARROWDOWN_SHOW__DigitalOutput__ = 23u;
        private const uint ARROWUP_SHOW__DigitalOutput__ = 24u;
        private const uint ARROWLEFT_SHOW__DigitalOutput__ = 25u;
        private const uint ARROWRIGHT_SHOW__DigitalOutput__ = 26u;
        private const uint PREVIOUS_SHOW__DigitalOutput__ = 27u;
        private const uint REWIND_SHOW__DigitalOutput__ = 28u;
        private const uint STEPBACK_SHOW__DigitalOutput__ = 29u;
        private const uint STOP_SHOW__DigitalOutput__ = 30u;
        private const uint PLAY_SHOW__DigitalOutput__ = 31u;
        private const uint PAUSE_SHOW__DigitalOutput__ = 32u;
        private const uint STEPFORWARD_SHOW__DigitalOutput__ = 33u;
        private const uint FASTFORWARD_SHOW__DigitalOutput__ = 34u;
        private const uint NEXT_SHOW__DigitalOutput__ = 35u;
        private const uint RELOAD_SHOW__DigitalOutput__ = 36u;
        private const uint WWW_SHOW__DigitalOutput__ = 37u;
        private const uint FOCUS_NEAR_SHOW__DigitalOutput__ = 38u;
        private const uint FOCUS_FAR_SHOW__DigitalOutput__ = 39u;
        private const uint AUTO_FOCUS_SHOW__DigitalOutput__ = 40u;
        private const uint FREEZE_SHOW__DigitalOutput__ = 41u;
        private const uint PRESET_RECALL_SHOW__DigitalOutput__ = 42u;
        private const uint PRESET_SAVE_SHOW__DigitalOutput__ = 43u;
        private const uint LOOP_SHOW__DigitalOutput__ = 44u;
        private const uint CAPTURE_SHOW__DigitalOutput__ = 45u;
        private const uint LOOP_STATUS__DigitalOutput__ = 46u;
        private const uint BROWSER_KEYBOARD_SHOW__DigitalOutput__ = 47u;
        private const uint WINDOW_DATA_SHOW__DigitalOutput__ = 48u;
        private const uint BOOKMARK_ACTIVE_FB__DigitalOutput__ = 49u;
        /// <summary>
        /// Per-window feedback arrays start at 50 with the same step of 4 as the per-window input
        /// arrays. The same offset inside each group therefore refers to the same array element:
        /// the second element of WINDOW_SELECTED_FB sits at 51, just as the second element of
        /// WINDOW_SELECT does.
        /// </summary>
        private const uint WINDOW_SELECTED_FB__DigitalOutput__ = 50u;
        private const uint WINDOW_VISIBLE_FB__DigitalOutput__ = 54u;
        private const uint WINDOW_MODE_FULLSCREEN_FB__DigitalOutput__ = 58u;
        private const uint WINDOW_MODE_NORMAL_FB__DigitalOutput__ = 62u;
        private const uint WINDOW_MUTE_ON_FB__DigitalOutput__ = 66u;
        private const uint WINDOW_MUTE_OFF_FB__DigitalOutput__ = 70u;
        private const uint WINDOW_DUALSCREEN_MODE_ON_FB__DigitalOutput__ = 74u;
        private const uint WINDOW_DUALSCREEN_MODE_OFF_FB__DigitalOutput__ = 78u;
        /// <summary>
        /// Analog and string outputs share one numbering. Joins 0–4 are analog and 5–7 are strings.
        /// WINDOW_SOURCE_TEXT, WINDOW_SOURCE_TYPE and WINDOW_VOLUME_OUT take four joins each from
        /// 8, 12 and 16. BOOKMARK_NAME takes 20–31, and BOOKMARK_URL starts at 32.
        /// </summary>
        private const uint NUMBER_OF_ACTIVE_WINDOWS__AnalogSerialOutput__ = 0u;
        private const uint ACTIVE_WINDOW__AnalogSerialOutput__ = 1u;
        private const uint ACTIVE_WINDOW_VOLUME_OUT__AnalogSerialOutput__ = 2u;
        private const uint NUMBER_OF_BOOKMARKS__AnalogSerialOutput__ = 3u;
        private const uint BOOKMARK_SCROLL_LEVEL_OUT__AnalogSerialOutput__ = 4u;
        private const uint WINDOW_DATA__AnalogSerialOutput__ = 5u;
        private const uint UPDATEBOOKMARKNAME__AnalogSerialOutput__ = 6u;
        private const uint UPDATEBOOKMARKURL__AnalogSerialOutput__ = 7u;
        private const uint WINDOW_SOURCE_TEXT__AnalogSerialOutput__ = 8u;
        private const uint WINDOW_SOURCE_TYPE__AnalogSerialOutput__ = 12u;
        private const uint WINDOW_VOLUME_OUT__AnalogSerialOutput__ = 16u;
        private const uint BOOKMARK_NAME__AnalogSerialOutput__ = 20u;
        private const uint BOOKMARK_URL__AnalogSerialOutput__ = 32u;
        /// <summary>
        /// The parameter has its own constant with a distinct suffix, kept apart from the input and
        /// output join numbers.
        /// </summary>
        private const uint ID__Parameter__ = 10u;

        ///////////////////////////////////////////////////////////////////////////////
        //////////  INPUT (DIGITAL)

        //// 1.) COMMANDS
        //// FEEDBACKS
        InOutArray<DigitalInput> BOOKMARK_PRESSED;
        /// <summary>
        /// These are the command arrays for bookmarks and windows. By the join gaps above, the
        /// bookmark arrays have room for 12 elements and the window arrays for 4.
        /// </summary>
        InOutArray<DigitalInput> BOOKMARK_DELETE;
        InOutArray<DigitalInput> WINDOW_SELECT;
        InOutArray<DigitalInput> WINDOW_CLOSE;
        InOutArray<DigitalInput> WINDOW_MODE_FULLSCREEN;
        InOutArray<DigitalInput> WINDOW_MODE_NORMAL;
        InOutArray<DigitalInput> WINDOW_MODE_TOGGLE;
        InOutArray<DigitalInput> WINDOW_MUTE_ON;
        InOutArray<DigitalInput> WINDOW_MUTE_OFF;
        InOutArray<DigitalInput> WINDOW_MUTE_TOGGLE;
        InOutArray<DigitalInput> WINDOW_DUALSCREEN_MODE_ON;
        InOutArray<DigitalInput> WINDOW_DUALSCREEN_MODE_OFF;
        InOutArray<DigitalInput> WINDOW_DUALSCREEN_MODE_TOGGLE;

        //// 2.) COMMANDS
        //// FEEDBACKS
        DigitalInput SUBSCRIBE;
        DigitalInput UNSUBSCRIBE;
        DigitalInput HOME;
        DigitalInput BOOKMARKS;
        DigitalInput POWER;
        DigitalInput LIGHT;
        DigitalInput ZOOM_OUT;
        DigitalInput ZOOM_IN;
        DigitalInput BACK;
        DigitalInput FORWARD;
        DigitalInput FULLPAGE;
        DigitalInput FULLWIDTH;
        DigitalInput FULLHEIGHT;
        DigitalInput ARROWDOWN;
        DigitalInput ARROWUP;
        DigitalInput ARROWLEFT;
        DigitalInput ARROWRIGHT;
        DigitalInput PREVIOUS;
        DigitalInput REWIND;
        DigitalInput STEPBACK;
        DigitalInput STOP;
        DigitalInput PLAY;
        DigitalInput PAUSE;
        DigitalInput STEPFORWARD;
        DigitalInput FASTFORWARD;
        DigitalInput NEXT;
        DigitalInput RELOAD;
        DigitalInput WWW;
        DigitalInput FOCUS_NEAR;
        DigitalInput FOCUS_FAR;
        DigitalInput AUTO_FOCUS;
        DigitalInput PICTUREFREEZE;
        DigitalInput PRESET_RECALL;
        DigitalInput PRESET_SAVE;
        DigitalInput LOOP;
        DigitalInput CAPTURE;
		/// <summary>
		/// The two browser commands here are indented with tabs instead of spaces. This is only
		/// formatting and has no effect on the build.
		/// </summary>
		DigitalInput BROWSERURLENTER;
		DigitalInput BROWSERKEYBOARDCLOSE;
        DigitalInput ACTIVE_WINDOW_CLOSE;
        DigitalInput ACTIVE_WINDOW_MODE_FULLSCREEN;
        DigitalInput ACTIVE_WINDOW_MODE_NORMAL;
        DigitalInput ACTIVE_WINDOW_MODE_TOGGLE;
        DigitalInput ACTIVE_WINDOW_VOLUME_BUTTON;
        DigitalInput ACTIVE_WINDOW_MUTE_ON;
        DigitalInput ACTIVE_WINDOW_MUTE_OFF;
        DigitalInput ACTIVE_WINDOW_MUTE_TOGGLE;
        DigitalInput ACTIVE_WINDOW_DUALSCREEN_MODE_ON;
        DigitalInput ACTIVE_WINDOW_DUALSCREEN_MODE_OFF;
        DigitalInput ACTIVE_WINDOW_DUALSCREEN_MODE_TOGGLE;
        DigitalInput BOOKMARK_ADD;

        ///////////////////////////////////////////////////////////////////////////////
        ///////  INPUT (ANALOG)
        AnalogInput ACTIVE_WINDOW_VOLUME_IN;
        AnalogInput NUMBER_OF_BOOKMARK_LINES;
        AnalogInput BOOKMARK_SCROLL_LEVEL_IN;

        ///////////////////////////////////////////////////////////////////////////////
        ///////  INPUT (STRING)
        StringInput ADDBOOKMARKNAME;
        StringInput ADDBOOKMARKURL;
        StringInput BROWSERURL;
        /// <summary>
        /// WINDOW_VOLUME_IN sits under the string heading but is an analog array. It takes join 6
        /// of the shared analog and string input numbering, after the three string inputs at 3–5.
        /// </summary>
        InOutArray<AnalogInput> WINDOW_VOLUME_IN;

        ///////////////////////////////////////////////////////////////////////////////
        ///////  OUTPUT (DIGITAL)

        //// 1.) FEEDBACKS
        DigitalOutput NEW_WINDOW_IS_AVAILABLE;
        DigitalOutput ACTIVE_WINDOW_MODE_FULLSCREEN_FB;
        DigitalOutput ACTIVE_WINDOW_MODE_NORMAL_FB;
        DigitalOutput ACTIVE_WINDOW_VOLUME_SUBPAGE;
        DigitalOutput ACTIVE_WINDOW_VOLUME_BUTTON_SHOW;
        DigitalOutput ACTIVE_WINDOW_MUTE_BUTTON_SHOW;
        DigitalOutput ACTIVE_WINDOW_MUTE_ON_FB;
        DigitalOutput ACTIVE_WINDOW_MUTE_OFF_FB;
        DigitalOutput ACTIVE_WINDOW_DUALSCREEN_MODE_BUTTON_SHOW;
        DigitalOutput ACTIVE_WINDOW_DUALSCREEN_MODE_ON_FB;
        DigitalOutput ACTIVE_WINDOW_DUALSCREEN_MODE_OFF_FB;
        DigitalOutput EDITBAR_ACTIVE;
        DigitalOutput HOME_SHOW;
        DigitalOutput BOOKMARKS_SHOW;
        DigitalOutput POWER_SHOW;
        DigitalOutput LIGHT_SHOW;
        DigitalOutput ZOOM_OUT_SHOW;
        DigitalOutput ZOOM_IN_SHOW;
        DigitalOutput BACK_SHOW;
        DigitalOutput FORWARD_SHOW;
        DigitalOutput FULLPAGE_SHOW;
        DigitalOutput FULLWIDTH_SHOW;
        DigitalOutput FULLHEIGHT_SHOW;
        DigitalOutput ARROWDOWN_SHOW;
        DigitalOutput ARROWUP_SHOW;
        DigitalOutput ARROWLEFT_SHOW;
        DigitalOutput ARROWRIGHT_SHOW;
        DigitalOutput PREVIOUS_SHOW;
        DigitalOutput REWIND_SHOW;
        DigitalOutput STEPBACK_SHOW;
        DigitalOutput STOP_SHOW;
        DigitalOutput PLAY_SHOW;
        DigitalOutput PAUSE_SHOW;
        DigitalOutput STEPFORWARD_SHOW;
        DigitalOutput FASTFORWARD_SHOW;
        DigitalOutput NEXT_SHOW;
        DigitalOutput RELOAD_SHOW;
        DigitalOutput WWW_SHOW;
        DigitalOutput FOCUS_NEAR_SHOW;
        DigitalOutput FOCUS_FAR_SHOW;
        DigitalOutput AUTO_FOCUS_SHOW;
        DigitalOutput FREEZE_SHOW;
        DigitalOutput PRESET_RECALL_SHOW;
        DigitalOutput PRESET_SAVE_SHOW;
        DigitalOutput LOOP_SHOW;
        DigitalOutput CAPTURE_SHOW;
        DigitalOutput LOOP_STATUS;
        DigitalOutput BROWSER_KEYBOARD_SHOW;
        DigitalOutput WINDOW_DATA_SHOW;
        DigitalOutput BOOKMARK_ACTIVE_FB;
        /// <summary>
        /// These are the per-window feedback arrays, each with four joins between its start and the
        /// next constant, matching the width of the per-window command arrays.
        /// </summary>
        InOutArray<DigitalOutput> WINDOW_SELECTED_FB;
        InOutArray<DigitalOutput> WINDOW_VISIBLE_FB;
        InOutArray<DigitalOutput> WINDOW_MODE_FULLSCREEN_FB;
        InOutArray<DigitalOutput> WINDOW_MODE_NORMAL_FB;
        InOutArray<DigitalOutput> WINDOW_MUTE_ON_FB;
        InOutArray<DigitalOutput> WINDOW_MUTE_OFF_FB;
        InOutArray<DigitalOutput> WINDOW_DUALSCREEN_MODE_ON_FB;
        InOutArray<DigitalOutput> WINDOW_DUALSCREEN_MODE_OFF_FB;


        ///////////////////////////////////////////////////////////////////////////////
        ///////  OUTPUT (ANALOG)
        AnalogOutput NUMBER_OF_ACTIVE_WINDOWS;
        AnalogOutput ACTIVE_WINDOW;
        AnalogOutput ACTIVE_WINDOW_VOLUME_OUT;
        AnalogOutput NUMBER_OF_BOOKMARKS;
        AnalogOutput BOOKMARK_SCROLL_LEVEL_OUT;

        ///////////////////////////////////////////////////////////////////////////////
        ///////  OUTPUT (STRING)
        StringOutput WINDOW_DATA;
        StringOutput UPDATEBOOKMARKNAME;
        StringOutput UPDATEBOOKMARKURL;
        InOutArray<StringOutput> WINDOW_SOURCE_TEXT;
        /// <summary>
        /// WINDOW_SOURCE_TYPE and WINDOW_VOLUME_OUT are analog arrays, although they are listed
        /// with the string outputs. Analog and string outputs share one join numbering, so they sit
        /// at 12 and 16 between the string arrays.
        /// </summary>
        InOutArray<AnalogOutput> WINDOW_SOURCE_TYPE;
        InOutArray<AnalogOutput> WINDOW_VOLUME_OUT;
        /// <summary>
        /// These are the bookmark name and URL outputs. Per the constants, each has room for 12
        /// joins, matching the bookmark command arrays.
        /// </summary>
        InOutArray<StringOutput> BOOKMARK_NAME;
        InOutArray<StringOutput> BOOKMARK_URL;

        ////   WINDOWDATA     WINDOW DATA ARRAY
        private WINDOWSDATA[] WIN;     

        /// <summary>
        /// The window counters and indexes start at 0 when the object is built. They are ushort, so
        /// they range from 0 to 65535.
        /// </summary>
        ushort GNWINDOWFREESTATUS = 0;
        ushort GNACTIVEWINDOW = 0;
        ushort GNNUMBEROFWINDOWS = 0;
        ushort GNFULLSCREENWINDOW = 0;
        /// <summary>
        /// The window arrays here, and WIN above, have no initializer, so they are null until
        /// something assigns them. Indexing them before then throws a NullReferenceException.
        /// </summary>
        CrestronString[] GSWINDOWTEXT;
        ushort[] GNWINDOWTYPE;
        ushort[] GNWINDOWVOLUME;
 

        /// <summary>
        /// The AUX-mode and visualizer status fields start at 0. GNVIZLIGHTCODE, GNVIZPRESETCODE
        /// and GNVIZCAPTURECODE have no initializer, but as fields they also start at 0.
        /// GSVISUALIZERDATA starts as null.
        /// </summary>
        ushort GNAUXMODESTATUS = 0;
        ushort GNVISUALIZERSTATUS = 0;
        ushort GNVISUALIZERCONNECTED = 0;
        ushort GNVIZLIGHTCODE;
        ushort GNVIZPRESETCODE;
        ushort GNVIZCAPTURECODE;
        CrestronString GSVISUALIZERDATA;

        /// <summary>
        /// The user-data and bookmark counters start at 0. GNBOOKMARKLIST stays null until
        /// assigned, like the window arrays.
        /// </summary>
        ushort GNUSERDATASTATUS = 0;
        ushort GNUSERDATABOOKMARKS = 0;
        ushort GNNUMBEROFBOOKMARKS = 0;
        ushort GNBOOKMARKINDEX = 0;
        ushort[] GNBOOKMARKLIST;

        /// PARAMETERS
        UShortParameter ID;

        SplusNVRAM _SplusNVRAM;

        /// <summary>
        /// INIT should run once. Each call adds another copy of every handler to the CYNAPWINDOWS
        /// events, so a second call would make each update run its handler twice.
        /// </summary>
        private void INIT(SplusExecutionContext __context__)
        {
            // Writes the version banner to the trace output. Each {n:d} formats one of the three
            // ushort values below, so the banner reads version 3.4.0.
            Trace("Cynap Windows Client ver. {0:d}.{1:d}.{2:d}. Lorvirio GmbH.\r\n", new object[]
			{
				(ushort)3,
				(ushort)4,
				(ushort)0
			});
            // Each subscription takes g_criticalSection in a block of its own. The section is
            // released between steps rather than held across all seven attachments, so other code
            // waiting on it can run in between.
            try
            {
                g_criticalSection.Enter();
                // Attaches the window-data handler. Using += adds it alongside any handlers
                // already on the event instead of replacing them.
                this.CYNAPWINDOWS.EventWindowsUpdate += new EventHandler(this.CYNAP_WINDOWSDATA_UPDATE);
            }
            finally
            {
                // Leave in finally releases the section even when the += above throws, so code
                // waiting on g_criticalSection is not blocked. The exception still leaves INIT,
                // and the blocks after it are not run.
                g_criticalSection.Leave();
            }
            try
            {
                g_criticalSection.Enter();
                // The blocks run in the order written. Each handler goes to a different event, so
                // reordering them changes only which subscriptions are already in place if a later
                // block throws.
                this.CYNAPWINDOWS.EventWindowsFreeUpdate += new EventHandler(this.CYNAP_WINDOWSFREE_UPDATE);
            }
            finally
            {
                g_criticalSection.Leave();
            }
            try
            {
                g_criticalSection.Enter();
                // The AUX-mode update event gets its own handler here, separate from the
                // window-data and free-status handlers attached above.
                this.CYNAPWINDOWS.EventWindowsAUXModeUpdate += new EventHandler(this.CYNAP_WINDOWSAUXMODE_UPDATE);
            }
            finally
            {
                g_criticalSection.Leave();
            }
            try
            {
                g_criticalSection.Enter();
                // Event and handler names do not match one to one. EventUserDataStatusUpdate goes
                // to the USERDATASTATUS handler, and EventUserDataUpdate, in the next block, goes
                // to the USERDATABOOKMARKS handler.
                this.CYNAPWINDOWS.EventUserDataStatusUpdate += new EventHandler(this.CYNAP_WINDOWSUSERDATASTATUS_UPDATE);
            }
            finally
            {
                g_criticalSection.Leave();
            }
            try
            {
                g_criticalSection.Enter();
                this.CYNAPWINDOWS.EventUserDataUpdate += new EventHandler(this.CYNAP_WINDOWSUSERDATABOOKMARKS_UPDATE);
            }
            finally
            {
                g_criticalSection.Leave();
            }
            try
            {
                g_criticalSection.Enter();
                // EventBookmarksUpdate is a separate event from EventUserDataUpdate and has its
                // own handler, so a change to either subscription does not affect the other.
                this.CYNAPWINDOWS.EventBookmarksUpdate += new EventHandler(this.CYNAP_WINDOWSBOOKMARKS_UPDATE);
            }
            finally
            {
                g_criticalSection.Leave();
            }
            try
            {
                g_criticalSection.Enter();
                // This is the last subscription. Once INIT returns normally, all seven events have
                // a handler in this class. If any earlier block threw, this line is never reached.
                this.CYNAPWINDOWS.EventVisualizerUpdate += new EventHandler(this.CYNAP_VISUALIZER_UPDATE);
            }
            finally
            {
                g_criticalSection.Leave();
            }
        }
    }
}
