/*
 * Sets the visibility flags of a control-panel edit bar, one method per kind of content shown in
 * the active window: office document, PDF, spreadsheet, presentation, audio and Microsoft 365.
 * Each method writes every one of the same show flags to 0 or 1, so the bar never keeps a button
 * from the layout that was set before, and whichever method runs last decides the whole bar. The
 * only shared input is the active window's entry, WIN[GNACTIVEWINDOW], so GNACTIVEWINDOW must
 * already point at the window before any method runs. Every method also pushes that window's
 * EXTRADATA to WINDOW_DATA. Only the audio and Microsoft 365 layouts branch, on the window's
 * PLAYPAUSE and TYPE fields.
 */
using Crestron.SimplSharp;
using System.Security.Cryptography;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_CYNAP_WINDOWS_CLIENT
{
    public partial class UserModuleClass_CYNAP_WINDOWS_CLIENT : SplusObject
    {
        // Show Control Panel Edit Bar Office Document
        private void SETEDITBAROFFICEDOC ( SplusExecutionContext __context__ )  
            { 
            // Document layout: zoom, page-fit, the four arrows and single-step buttons are shown;
            // transport, browser, camera and audio buttons are hidden. The result is a fixed set
            // of values that depends on no state; only the WINDOW_DATA text comes from the active
            // window.
            __context__.SourceCodeLine = 669;

///////////////
// Document  //
///////////////
            __context__.SourceCodeLine = 673;
            // The home, bookmarks, power and light buttons are cleared in all six layouts here, so
            // none of these methods can ever turn them on.
            HOME_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 674;
            BOOKMARKS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 675;
            POWER_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 676;
            LIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 677;
            // Zoom out and zoom in are always set as a pair, so the bar never shows only one
            // direction.
            ZOOM_OUT_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 678;
            ZOOM_IN_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 679;
            BACK_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 680;
            FORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 681;
            // Full page and full width are offered, but full height stays hidden (0) in every
            // layout in this partial class, including this one.
            FULLPAGE_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 682;
            FULLWIDTH_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 683;
            FULLHEIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 684;
            // All four arrows are shown together for scrolling through the document.
            ARROWDOWN_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 685;
            ARROWUP_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 686;
            ARROWLEFT_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 687;
            ARROWRIGHT_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 688;
            PREVIOUS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 689;
            REWIND_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 690;
            // Step back and step forward (set a few lines below) are the only transport buttons
            // this layout shows. This is the one difference in the buttons from the PDF layout,
            // which hides both.
            STEPBACK_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 691;
            STOP_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 692;
            PLAY_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 693;
            PAUSE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 694;
            STEPFORWARD_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 695;
            FASTFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 696;
            NEXT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 697;
            RELOAD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 698;
            WWW_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 699;
            FOCUS_NEAR_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 700;
            FOCUS_FAR_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 701;
            AUTO_FOCUS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 702;
            FREEZE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 703;
            PRESET_RECALL_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 704;
            PRESET_SAVE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 705;
            LOOP_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 706;
            CAPTURE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 707;
            // The window-data field is hidden, yet WINDOW_DATA is still refreshed on the next
            // line. The text is then current if a later layout shows the field without writing it.
            WINDOW_DATA_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 708;
            // Reads EXTRADATA from the active window's entry, so a wrong GNACTIVEWINDOW shows
            // another window's data.
            WINDOW_DATA  .UpdateValue ( WIN [ GNACTIVEWINDOW ] . EXTRADATA  ) ; 
            __context__.SourceCodeLine = 709;
            // Volume and mute are hidden for documents and are turned on only by the presentation
            // and audio layouts.
            ACTIVE_WINDOW_VOLUME_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 710;
            ACTIVE_WINDOW_MUTE_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
            
            }
            
        // Show Control Panel Edit Bar Office PDF
        private void SETEDITBAROFFICEPDF ( SplusExecutionContext __context__ )  
            { 
            // PDF layout: the same zoom, page-fit and arrow buttons as the document layout, but
            // the single-step buttons are hidden and the window-data field is shown.
            __context__.SourceCodeLine = 715;

/////////////
// PDF File  //
/////////////
            __context__.SourceCodeLine = 719;
            HOME_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 720;
            BOOKMARKS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 721;
            POWER_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 722;
            LIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 723;
            ZOOM_OUT_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 724;
            ZOOM_IN_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 725;
            BACK_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 726;
            FORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 727;
            FULLPAGE_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 728;
            FULLWIDTH_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 729;
            FULLHEIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 730;
            ARROWDOWN_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 731;
            ARROWUP_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 732;
            ARROWLEFT_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 733;
            ARROWRIGHT_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 734;
            PREVIOUS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 735;
            REWIND_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 736;
            // Unlike the document and spreadsheet layouts, step back is hidden here, and step
            // forward is hidden below too, so no transport button appears for a PDF.
            STEPBACK_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 737;
            STOP_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 738;
            PLAY_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 739;
            PAUSE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 740;
            STEPFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 741;
            FASTFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 742;
            NEXT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 743;
            RELOAD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 744;
            WWW_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 745;
            FOCUS_NEAR_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 746;
            FOCUS_FAR_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 747;
            AUTO_FOCUS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 748;
            FREEZE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 749;
            PRESET_RECALL_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 750;
            PRESET_SAVE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 751;
            LOOP_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 752;
            CAPTURE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 753;
            // PDF is one of the two layouts (with presentation) that show the window-data field,
            // filled from EXTRADATA on the next line.
            WINDOW_DATA_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 754;
            WINDOW_DATA  .UpdateValue ( WIN [ GNACTIVEWINDOW ] . EXTRADATA  ) ; 
            __context__.SourceCodeLine = 755;
            ACTIVE_WINDOW_VOLUME_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 756;
            ACTIVE_WINDOW_MUTE_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
            
            }
            
        // Show Control Panel Edit Bar Office Excel
        private void SETEDITBAROFFICEEXCEL ( SplusExecutionContext __context__ )  
            { 
            // Spreadsheet layout: every flag gets the same value as in SETEDITBAROFFICEDOC. The
            // two are separate methods, so changing one layout does not change the other.
            __context__.SourceCodeLine = 760;

/////////////
// Excel File  //
/////////////
            __context__.SourceCodeLine = 764;
            HOME_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 765;
            BOOKMARKS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 766;
            POWER_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 767;
            LIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 768;
            // Zoom, full page, full width and all four arrows are shown, as for documents, so the
            // sheet can be scaled and scrolled.
            ZOOM_OUT_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 769;
            ZOOM_IN_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 770;
            BACK_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 771;
            FORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 772;
            FULLPAGE_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 773;
            FULLWIDTH_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 774;
            FULLHEIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 775;
            ARROWDOWN_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 776;
            ARROWUP_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 777;
            ARROWLEFT_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 778;
            ARROWRIGHT_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 779;
            PREVIOUS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 780;
            REWIND_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 781;
            // Step back and step forward (below) are shown, as in the document layout.
            STEPBACK_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 782;
            STOP_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 783;
            PLAY_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 784;
            PAUSE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 785;
            STEPFORWARD_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 786;
            FASTFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 787;
            NEXT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 788;
            RELOAD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 789;
            WWW_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 790;
            FOCUS_NEAR_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 791;
            FOCUS_FAR_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 792;
            AUTO_FOCUS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 793;
            FREEZE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 794;
            PRESET_RECALL_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 795;
            PRESET_SAVE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 796;
            LOOP_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 797;
            CAPTURE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 798;
            // Window-data field hidden, but its text is still updated from the active window.
            WINDOW_DATA_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 799;
            WINDOW_DATA  .UpdateValue ( WIN [ GNACTIVEWINDOW ] . EXTRADATA  ) ; 
            __context__.SourceCodeLine = 800;
            ACTIVE_WINDOW_VOLUME_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 801;
            ACTIVE_WINDOW_MUTE_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
            
            }
            
        // Show Control Panel Edit Bar Office Presentation
        private void SETEDITBAROFFICEPRES ( SplusExecutionContext __context__ )  
            { 
            // Presentation layout: no zoom, page-fit or arrow buttons. Only step back, step
            // forward, the window-data field, volume and mute are shown.
            __context__.SourceCodeLine = 805;

///////////////
// Powerpoint //
///////////////
            __context__.SourceCodeLine = 809;
            HOME_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 810;
            BOOKMARKS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 811;
            POWER_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 812;
            LIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 813;
            // Zoom, page-fit and all four arrow flags are cleared, in contrast to the other office
            // layouts that show them.
            ZOOM_OUT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 814;
            ZOOM_IN_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 815;
            BACK_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 816;
            FORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 817;
            FULLPAGE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 818;
            FULLWIDTH_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 819;
            FULLHEIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 820;
            ARROWDOWN_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 821;
            ARROWUP_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 822;
            ARROWLEFT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 823;
            ARROWRIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 824;
            PREVIOUS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 825;
            REWIND_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 826;
            // Step back and step forward (below) are the only navigation buttons left in this
            // layout.
            STEPBACK_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 827;
            STOP_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 828;
            PLAY_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 829;
            PAUSE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 830;
            STEPFORWARD_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 831;
            FASTFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 832;
            NEXT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 833;
            RELOAD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 834;
            WWW_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 835;
            FOCUS_NEAR_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 836;
            FOCUS_FAR_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 837;
            AUTO_FOCUS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 838;
            FREEZE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 839;
            PRESET_RECALL_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 840;
            PRESET_SAVE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 841;
            LOOP_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 842;
            CAPTURE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 843;
            // The window-data field is shown and filled from the active window's EXTRADATA on the
            // next line.
            WINDOW_DATA_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 844;
            WINDOW_DATA  .UpdateValue ( WIN [ GNACTIVEWINDOW ] . EXTRADATA  ) ; 
            __context__.SourceCodeLine = 845;
            // Volume and mute are shown here. This is one of only two layouts, with audio, that
            // enable these active-window buttons.
            ACTIVE_WINDOW_VOLUME_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 846;
            ACTIVE_WINDOW_MUTE_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; 
            
            }
            
        // Show Control Panel Edit Bar Audio
        private void SETEDITBARAUDIO ( SplusExecutionContext __context__ )  
            { 
            // Audio layout: rewind, stop, one of play/pause, fast forward and loop are shown along
            // with volume and mute. All view, navigation and camera buttons are hidden.
            __context__.SourceCodeLine = 850;

/////////////
// Audio file  //
/////////////
            __context__.SourceCodeLine = 854;
            // Every view and navigation button, from home through the arrows, is cleared because
            // it does not apply to audio.
            HOME_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 855;
            BOOKMARKS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 856;
            POWER_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 857;
            LIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 858;
            ZOOM_OUT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 859;
            ZOOM_IN_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 860;
            BACK_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 861;
            FORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 862;
            FULLPAGE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 863;
            FULLWIDTH_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 864;
            FULLHEIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 865;
            ARROWDOWN_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 866;
            ARROWUP_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 867;
            ARROWLEFT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 868;
            ARROWRIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 869;
            PREVIOUS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 870;
            // Rewind and stop (next lines) are shown, while step back is hidden. Previous and next
            // stay hidden, so there is no track skipping.
            REWIND_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 871;
            STEPBACK_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 872;
            STOP_SHOW  .Value = (ushort) ( 1 ) ; 
            
            __context__.SourceCodeLine = 874;
            // Exactly one of play and pause is shown, chosen from the window's PLAYPAUSE field.
            // Only the value 1 shows pause and hides play. Any other value, such as 0 or 2, shows
            // play and hides pause. The comparison is turned into 1 or 0 by BoolToInt and then
            // tested for nonzero.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN [ GNACTIVEWINDOW ] . PLAYPAUSE == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 876;
                PLAY_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 877;
                PAUSE_SHOW  .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                // Any PLAYPAUSE other than 1 lands here and offers play.
                __context__.SourceCodeLine = 881;
                PLAY_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 882;
                PAUSE_SHOW  .Value = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 885;
            // Step forward is hidden and fast forward shown, matching rewind on the other side of
            // stop.
            STEPFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 886;
            FASTFORWARD_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 887;
            NEXT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 888;
            RELOAD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 889;
            WWW_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 890;
            FOCUS_NEAR_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 891;
            FOCUS_FAR_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 892;
            AUTO_FOCUS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 893;
            FREEZE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 894;
            PRESET_RECALL_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 895;
            PRESET_SAVE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 896;
            // Loop is shown only in this layout.
            LOOP_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 897;
            CAPTURE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 898;
            // Window-data field hidden, but WINDOW_DATA is still refreshed so it matches the
            // active window.
            WINDOW_DATA_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 899;
            WINDOW_DATA  .UpdateValue ( WIN [ GNACTIVEWINDOW ] . EXTRADATA  ) ; 
            __context__.SourceCodeLine = 900;
            // Volume and mute are shown for audio, as in the presentation layout.
            ACTIVE_WINDOW_VOLUME_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 901;
            ACTIVE_WINDOW_MUTE_BUTTON_SHOW  .Value = (ushort) ( 1 ) ; 
            
            }
            
        // Show Control Panel Edit Bar Office 365 url
        private void SETEDITBAROFFICE365 ( SplusExecutionContext __context__ )  
            { 
            // Microsoft 365 layout: it hides every button except zoom, back, forward and reload,
            // and shows those five only when the active window's TYPE is not 18.
            __context__.SourceCodeLine = 905;

/////////////
// Microsoft 365 //
/////////////
            __context__.SourceCodeLine = 909;
            // Home, bookmarks, power and light are cleared, the same as in every other layout.
            HOME_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 910;
            BOOKMARKS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 911;
            POWER_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 912;
            LIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 914;
            // With TYPE equal to 18, the five browser-style buttons are all hidden. With any other
            // TYPE, for example 17, all five are shown. No other flag depends on TYPE.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WIN [ GNACTIVEWINDOW ] . TYPE == 18 ))  ) ) 
                { 
                __context__.SourceCodeLine = 916;
                ZOOM_OUT_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 917;
                ZOOM_IN_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 918;
                BACK_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 919;
                FORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 920;
                RELOAD_SHOW  .Value = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                // Any TYPE other than 18 shows zoom, back, forward and reload together.
                __context__.SourceCodeLine = 924;
                ZOOM_OUT_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 925;
                ZOOM_IN_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 926;
                BACK_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 927;
                FORWARD_SHOW  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 928;
                RELOAD_SHOW  .Value = (ushort) ( 1 ) ; 
                }
            
            // From here every flag is written the same way whatever TYPE is, so the branch above
            // only affects its five buttons.
            __context__.SourceCodeLine = 931;
            FULLPAGE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 932;
            FULLWIDTH_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 933;
            FULLHEIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 934;
            ARROWDOWN_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 935;
            ARROWUP_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 936;
            ARROWLEFT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 937;
            ARROWRIGHT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 938;
            PREVIOUS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 939;
            REWIND_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 940;
            STEPBACK_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 941;
            STOP_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 942;
            PLAY_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 943;
            PAUSE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 944;
            STEPFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 945;
            FASTFORWARD_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 946;
            NEXT_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 947;
            // RELOAD_SHOW is not written after the branch; its only value comes from the TYPE test
            // above. Adding it here would override that choice.
            WWW_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 948;
            FOCUS_NEAR_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 949;
            FOCUS_FAR_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 950;
            AUTO_FOCUS_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 951;
            FREEZE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 952;
            PRESET_RECALL_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 953;
            PRESET_SAVE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 954;
            LOOP_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 955;
            CAPTURE_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 956;
            // Window-data field hidden, yet WINDOW_DATA is still refreshed from the active
            // window's EXTRADATA.
            WINDOW_DATA_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 957;
            WINDOW_DATA  .UpdateValue ( WIN [ GNACTIVEWINDOW ] . EXTRADATA  ) ; 
            __context__.SourceCodeLine = 958;
            // Volume and mute stay hidden here.
            ACTIVE_WINDOW_VOLUME_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 959;
            ACTIVE_WINDOW_MUTE_BUTTON_SHOW  .Value = (ushort) ( 0 ) ; 
            
            }
            
    }
}
