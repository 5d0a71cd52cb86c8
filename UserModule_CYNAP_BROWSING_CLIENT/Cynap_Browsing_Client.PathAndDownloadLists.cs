/*
 * Fills a fixed page of display rows from one of two lists held by CYNAPBROWSING: the path list or
 * the download list. Both methods take a 1-based start position and walk rows 1 to
 * NUMBER_OF_FILE_LINES. For each row whose position lies inside the list, they call the matching
 * refresh method with that position, then read the current-entry properties. They turn those
 * strings into numeric status, type, enabled and options codes, and keep the raw strings per row
 * in PATHS (and DOWNLOADS). Rows past the end of the list are blanked. Both methods write the
 * shared GNNUMBEROFPATHS, the same per-row output arrays and GNUPDOWN_FLAG, so whichever ran last
 * owns what the rows show.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
namespace UserModule_CYNAP_BROWSING_CLIENT
{
    public partial class UserModuleClass_CYNAP_BROWSING_CLIENT : SplusObject
    {
        /// <summary>
        /// Shows one page of the path list, mapping list position NSTARTPOS to row 1. For example,
        /// with NSTARTPOS 11 and NUMBER_OF_FILE_LINES 10, rows 1 to 10 show entries 11 to 20. The
        /// drive fields GNDRIVELEVEL and GSDRIVEID are only read here, so they must be set before
        /// the call for the options codes to be right.
        /// </summary>
        private void DISPLAYPATHLIST (SplusExecutionContext __context__, ushort NSTARTPOS ) 
            { 
            // INDEXOUT is the 1-based row index into every per-row output array and into PATHS.
            ushort INDEXOUT = 0;
            
            // NPOS is the 1-based position in the list that the current row shows.
            ushort NPOS = 0;
            
            
            __context__.SourceCodeLine = 976;
            __context__.SourceCodeLine = 979;
            __context__.SourceCodeLine = 984;
            // The shared count is overwritten with the path count. DISPLAYDOWNLOADLIST overwrites
            // it with the download count, so it always reflects the list shown last.
            GNNUMBEROFPATHS = (ushort) ( CYNAPBROWSING.PathCount ) ; 
            __context__.SourceCodeLine = 985;
            // The output carries the full list length, not the number of rows filled. With 23
            // entries and 10 rows it still reports 23.
            NUMBER_OF_PATHS.Value = (ushort) ( GNNUMBEROFPATHS ) ; 
            __context__.SourceCodeLine = 987;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            // The loop bound is read once, before the first row. If NUMBER_OF_FILE_LINES is 0 the
            // body never runs and only the two count values above change. The step is fixed at 1,
            // so only the ascending half of the loop test is ever used. If the bound were 65535,
            // INDEXOUT would wrap to 0, fail the >= 1 test and end the loop.
            ushort __FN_FOREND_VAL__1 = (ushort)NUMBER_OF_FILE_LINES.UshortValue; 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( INDEXOUT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (INDEXOUT  >= __FN_FORSTART_VAL__1) && (INDEXOUT  <= __FN_FOREND_VAL__1) ) : ( (INDEXOUT  <= __FN_FORSTART_VAL__1) && (INDEXOUT  >= __FN_FOREND_VAL__1) ) ; INDEXOUT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 989;
                // NSTARTPOS - 1 is computed as int before adding the row, so a start of 0 gives no
                // wrap: row 1 asks for position 0 and every row shifts down by one. With NSTARTPOS
                // 21, row 3 maps to position 23.
                NPOS = (ushort) ( (NSTARTPOS - 1) + INDEXOUT ) ; 
                __context__.SourceCodeLine = 991;
                
                __context__.SourceCodeLine = 998;
                // A row shows an entry only when its position is within the count. With 23 paths,
                // start 21 and 10 rows, rows 1 to 3 show entries 21 to 23 and rows 4 to 10 take
                // the blanking branch below.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNNUMBEROFPATHS >= NPOS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1000;
                    // Every CYNAPBROWSING property used for this row is read after this call with
                    // NPOS. Moving any read above the call would take whatever the properties held
                    // before it.
                    CYNAPBROWSING . PathRefresh ( (int)( NPOS )) ; 
                    __context__.SourceCodeLine = 1002;
                    // The unconverted strings and numbers are stored per row in PATHS alongside
                    // the panel outputs. Rows that are later blanked keep these old values,
                    // because the blank branch does not touch PATHS.
                    PATHS [ INDEXOUT] . PATHNAME . UpdateValue ( CYNAPBROWSING . PathName  ) ; 
                    __context__.SourceCodeLine = 1003;
                    PATHS [ INDEXOUT] . PATHTYPE . UpdateValue ( CYNAPBROWSING . PathType  ) ; 
                    __context__.SourceCodeLine = 1004;
                    PATHS [ INDEXOUT] . PATHPRELOAD = (ushort) ( CYNAPBROWSING.PathPreload) ; 
                    __context__.SourceCodeLine = 1005;
                    PATHS [ INDEXOUT] . PATHDOWNLOADSTATUS . UpdateValue ( CYNAPBROWSING . PathDownloadStatus  ) ; 
                    __context__.SourceCodeLine = 1006;
                    PATHS [ INDEXOUT] . PATHUPLOADSTATUS . UpdateValue ( CYNAPBROWSING . PathUploadStatus  ) ; 
                    __context__.SourceCodeLine = 1007;
                    // Upload status and progress are stored but not used to derive any output in
                    // this method.
                    PATHS [ INDEXOUT] . PATHUPLOADPROGRESS = (ushort) ( CYNAPBROWSING.PathUploadProgress) ; 
                    __context__.SourceCodeLine = 1009;
                    // Only the panel name goes through CONVERTFROMUTF8; PATHS keeps the name as
                    // received.
                    PATH_NAME [ INDEXOUT]  .UpdateValue ( CONVERTFROMUTF8( __context__ , CYNAPBROWSING.PathName) ) ; 
                    __context__.SourceCodeLine = 1010;
                    // The path list always clears PATH_FAILED. Only DISPLAYDOWNLOADLIST ever sets
                    // it to 1.
                    PATH_FAILED [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1012;
                    // Download-status text maps to a status code: "done" gives 1; "failed",
                    // "unknown", "aborted" and "abort" give 2; "download", "running" and "pending"
                    // give 3. Any other text, including an empty string, gives 0. The enabled and
                    // options tests below read this code back from PATH_STATUS, so this chain must
                    // run first.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathDownloadStatus == "done" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1012;
                        PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else {
                        __context__.SourceCodeLine = 1013;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathDownloadStatus == "failed" ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1013;
                            PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 2 ) ; 
                            } 
                        
                        else {
                            __context__.SourceCodeLine = 1014;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathDownloadStatus == "download" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 1014;
                                PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 3 ) ; 
                                } 
                            
                            else {
                                __context__.SourceCodeLine = 1015;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathDownloadStatus == "running" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 1015;
                                    PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 3 ) ; 
                                    } 
                                
                                else {
                                    __context__.SourceCodeLine = 1016;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathDownloadStatus == "pending" ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 1016;
                                        PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 3 ) ; 
                                        } 
                                    
                                    else {
                                        __context__.SourceCodeLine = 1017;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathDownloadStatus == "unknown" ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 1017;
                                            PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 2 ) ; 
                                            } 
                                        
                                        else {
                                            __context__.SourceCodeLine = 1018;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathDownloadStatus == "aborted" ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 1018;
                                                PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 2 ) ; 
                                                } 
                                            
                                            else {
                                                __context__.SourceCodeLine = 1019;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathDownloadStatus == "abort" ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 1019;
                                                    PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 2 ) ; 
                                                    } 
                                                
                                                else {
                                                    // The default case covers entries with no download
                                                    // activity. Status 0, like status 1, leaves the row
                                                    // eligible to be enabled.
                                                    __context__.SourceCodeLine = 1020;
                                                    PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 1022;
                    // Type text maps to a type code: dir 1, down 2, html 3, video 6, image 8, pdf
                    // 9, presentation 10, text 11, calc 12, audio 14, up 15. Any other text gives
                    // 0. The code 20 is never produced here; it is reserved for blank rows.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathType == "dir" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1022;
                        PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else {
                        __context__.SourceCodeLine = 1023;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathType == "down" ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1023;
                            PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 2 ) ; 
                            } 
                        
                        else {
                            __context__.SourceCodeLine = 1024;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathType == "html" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 1024;
                                PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 3 ) ; 
                                } 
                            
                            else {
                                __context__.SourceCodeLine = 1025;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathType == "video" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 1025;
                                    PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 6 ) ; 
                                    } 
                                
                                else {
                                    __context__.SourceCodeLine = 1026;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathType == "image" ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 1026;
                                        PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 8 ) ; 
                                        } 
                                    
                                    else {
                                        __context__.SourceCodeLine = 1027;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathType == "pdf" ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 1027;
                                            PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 9 ) ; 
                                            } 
                                        
                                        else {
                                            __context__.SourceCodeLine = 1028;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathType == "presentation" ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 1028;
                                                PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 10 ) ; 
                                                } 
                                            
                                            else {
                                                __context__.SourceCodeLine = 1029;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathType == "text" ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 1029;
                                                    PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 11 ) ; 
                                                    } 
                                                
                                                else {
                                                    __context__.SourceCodeLine = 1030;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathType == "calc" ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 1030;
                                                        PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 12 ) ; 
                                                        } 
                                                    
                                                    else {
                                                        __context__.SourceCodeLine = 1031;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathType == "audio" ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 1031;
                                                            PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 14 ) ; 
                                                            } 
                                                        
                                                        else {
                                                            __context__.SourceCodeLine = 1032;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CYNAPBROWSING . PathType == "up" ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 1032;
                                                                PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 15 ) ; 
                                                                } 
                                                            
                                                            else {
                                                                // Type 0 marks an unrecognised type, and such a row
                                                                // is disabled by the test below.
                                                                __context__.SourceCodeLine = 1033;
                                                                PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 0  ) ; 
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 1035;
                    // A row is disabled when its type is unrecognised (0) or its status is 2 or 3.
                    // For example, "dir" with an empty status gives type 1 and status 0, so it is
                    // enabled. "video" with "running" gives status 3, so it is disabled. The test
                    // reads back the output values set just above.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PATH_TYPE [ INDEXOUT].Value == 0 ))  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( PATH_STATUS [ INDEXOUT] . Value > 1 ))  ) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1035;
                        PATH_ENABLED [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1036;
                        PATH_ENABLED [ INDEXOUT]. Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 1038;
                    
                    __context__.SourceCodeLine = 1042;
                    // The first case gives flag 1 at drive level 1 on drive "Internal" for any
                    // entry that is not a directory (type 1). Status is not checked here, so a
                    // failed file on that drive still shows options. A directory at level 1 falls
                    // through to the second test, which also excludes directories, so it gets 0.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNDRIVELEVEL == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( GSDRIVEID == "Internal" ))  ) ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt( !( PATH_TYPE [ INDEXOUT]. Value == 1 ) ))  ) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1044;
                        OPTIONS_PATH_VISIBLE [ INDEXOUT]. Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 1045;
                        GNUPDOWN_FLAG [ INDEXOUT] = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1047;
                        // The second case covers levels 2, 3 or 4 on any drive other than
                        // "GetUploads". It applies to non-directory entries whose status is 0 or 1
                        // and gives flag 2. For example, level 3 with an "image" whose status is
                        // "done" gives type 8, status 1 and flag 2. The same entry at level 5, or
                        // while "pending", gives 0.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNDRIVELEVEL == 2 ))  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( GNDRIVELEVEL == 3 ))  ) ))  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( GNDRIVELEVEL == 4 ))  ) ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt( !( PATH_TYPE [ INDEXOUT]. Value == 1 ) ))  ) ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( GSDRIVEID != "GetUploads" ))  ) ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( PATH_STATUS [ INDEXOUT] . Value < 2 ))  ) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1049;
                            OPTIONS_PATH_VISIBLE [ INDEXOUT]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1050;
                            GNUPDOWN_FLAG [ INDEXOUT] = (ushort) ( 2 ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1054;
                            // In every other case both the visible output and the per-row flag are
                            // 0, so GNUPDOWN_FLAG is nonzero only where the options output is 1.
                            OPTIONS_PATH_VISIBLE [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 1055;
                            GNUPDOWN_FLAG [ INDEXOUT] = (ushort) ( 0 ) ; 
                            }
                        
                        }
                    
                    } 
                
                else 
                    { 
                    // A row beyond the list end is cleared. Type 20 keeps empty rows apart from
                    // real entries whose type mapped to 0. GNUPDOWN_FLAG is not reset here, so it
                    // keeps whatever value it last held for this row.
                    __context__.SourceCodeLine = 1060;
                    PATH_NAME [ INDEXOUT]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 1061;
                    PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 20 ) ; 
                    __context__.SourceCodeLine = 1062;
                    PATH_ENABLED [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1063;
                    OPTIONS_PATH_VISIBLE [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1064;
                    PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1065;
                    PATH_FAILED [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 987;
                }
            
            // Rows above NUMBER_OF_FILE_LINES are never written, so their outputs keep whatever
            // they last held.
            __context__.SourceCodeLine = 1068;
            
            
            }
            
        /// <summary>
        /// Shows one page of the download list with the same row-to-position paging as
        /// DISPLAYPATHLIST. Every shown row is typed 2. Rows that are downloading get a progress
        /// prefix in the name. Each row's data is also copied into PATHS, so a row looks the same
        /// as one built from the path list.
        /// </summary>
        private void DISPLAYDOWNLOADLIST (SplusExecutionContext __context__, ushort NSTARTPOS ) 
            { 
            ushort INDEXOUT = 0;
            
            ushort NPOS = 0;
            
            
            __context__.SourceCodeLine = 1094;
            __context__.SourceCodeLine = 1098;
            // The shared count and NUMBER_OF_PATHS now describe the download list, replacing the
            // path count set by DISPLAYPATHLIST.
            GNNUMBEROFPATHS = (ushort) ( CYNAPBROWSING.DownloadCount ) ; 
            __context__.SourceCodeLine = 1099;
            NUMBER_OF_PATHS.Value = (ushort) ( GNNUMBEROFPATHS ) ; 
            __context__.SourceCodeLine = 1101;
            __context__.SourceCodeLine = 1107;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)NUMBER_OF_FILE_LINES.UshortValue; 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( INDEXOUT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (INDEXOUT  >= __FN_FORSTART_VAL__1) && (INDEXOUT  <= __FN_FOREND_VAL__1) ) : ( (INDEXOUT  <= __FN_FORSTART_VAL__1) && (INDEXOUT  >= __FN_FOREND_VAL__1) ) ; INDEXOUT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 1109;
                // This uses the same mapping as the path list: position = NSTARTPOS - 1 + row.
                // Start 1 with row 4 gives position 4.
                NPOS = (ushort) ( (NSTARTPOS - 1) + INDEXOUT ) ; 
                __context__.SourceCodeLine = 1111;
                
                __context__.SourceCodeLine = 1115;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNNUMBEROFPATHS >= NPOS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1117;
                    // As in the path list, every download property for this row is read after this
                    // call with NPOS.
                    CYNAPBROWSING . DownloadRefresh ( (int)( NPOS )) ; 
                    __context__.SourceCodeLine = 1119;
                    DOWNLOADS [ INDEXOUT] . DOWNLOADNAME . UpdateValue ( CYNAPBROWSING . DownloadName  ) ; 
                    __context__.SourceCodeLine = 1120;
                    DOWNLOADS [ INDEXOUT] . DOWNLOADSTATUS . UpdateValue ( CYNAPBROWSING . DownloadStatus  ) ; 
                    __context__.SourceCodeLine = 1121;
                    DOWNLOADS [ INDEXOUT] . DOWNLOADPRELOAD = (ushort) ( CYNAPBROWSING.DownloadPreload) ; 
                    __context__.SourceCodeLine = 1123;
                    // The type is fixed at 2 for every download row. This makes the type-0 half of
                    // the enabled test and the not-directory half of the options test fixed for
                    // this list.
                    PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 2 ) ; 
                    __context__.SourceCodeLine = 1125;
                    // This status chain tests the text cached in DOWNLOADS, not the live property.
                    // Unlike the path list it also sets PATH_FAILED and builds the name text.
                    // "aborted" is not listed here, so it falls to the default: status 0 with
                    // failed 0.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DOWNLOADS [ INDEXOUT] . DOWNLOADSTATUS == "done" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1127;
                        PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 1127;
                        PATH_FAILED [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1128;
                        // Finished and default-status entries show the bare converted name.
                        MakeString ( PATH_NAME [ INDEXOUT] , "{0}", CONVERTFROMUTF8( __context__ , CYNAPBROWSING.DownloadName) ) ; 
                        } 
                    
                    else {
                        __context__.SourceCodeLine = 1130;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DOWNLOADS [ INDEXOUT] . DOWNLOADSTATUS == "failed" ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1132;
                            PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 2 ) ; 
                            __context__.SourceCodeLine = 1132;
                            PATH_FAILED [ INDEXOUT]. Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 1133;
                            MakeString ( PATH_NAME [ INDEXOUT] , "{0}", CONVERTFROMUTF8( __context__ , CYNAPBROWSING.DownloadName) ) ; 
                            } 
                        
                        else {
                            __context__.SourceCodeLine = 1135;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DOWNLOADS [ INDEXOUT] . DOWNLOADSTATUS == "download" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 1137;
                                PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 3 ) ; 
                                __context__.SourceCodeLine = 1137;
                                PATH_FAILED [ INDEXOUT]. Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1138;
                                // Active entries prefix the name with DownloadPreload formatted as
                                // a decimal. Preload 42 with name "clip.mp4" gives "Progress: 42%
                                // clip.mp4", with five spaces before the name. This shape is used
                                // for "download", "pending" and "running".
                                MakeString ( PATH_NAME [ INDEXOUT] , "Progress: {0:d}%     {1}", (ushort)( CYNAPBROWSING.DownloadPreload), CONVERTFROMUTF8( __context__ , CYNAPBROWSING.DownloadName) ) ; 
                                } 
                            
                            else {
                                __context__.SourceCodeLine = 1140;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DOWNLOADS [ INDEXOUT] . DOWNLOADSTATUS == "pending" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 1142;
                                    PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 3 ) ; 
                                    __context__.SourceCodeLine = 1142;
                                    PATH_FAILED [ INDEXOUT]. Value = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 1143;
                                    MakeString ( PATH_NAME [ INDEXOUT] , "Progress: {0:d}%     {1}", (ushort)( CYNAPBROWSING.DownloadPreload), CONVERTFROMUTF8( __context__ , CYNAPBROWSING.DownloadName) ) ; 
                                    } 
                                
                                else {
                                    __context__.SourceCodeLine = 1145;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DOWNLOADS [ INDEXOUT] . DOWNLOADSTATUS == "running" ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 1147;
                                        PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 3 ) ; 
                                        __context__.SourceCodeLine = 1147;
                                        PATH_FAILED [ INDEXOUT]. Value = (ushort) ( 1 ) ; 
                                        __context__.SourceCodeLine = 1148;
                                        MakeString ( PATH_NAME [ INDEXOUT] , "Progress: {0:d}%     {1}", (ushort)( CYNAPBROWSING.DownloadPreload), CONVERTFROMUTF8( __context__ , CYNAPBROWSING.DownloadName) ) ; 
                                        } 
                                    
                                    else {
                                        __context__.SourceCodeLine = 1150;
                                        // "unknown" and "abort" are treated like "failed" for
                                        // status and the failed flag, but they are not re-enabled
                                        // below.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DOWNLOADS [ INDEXOUT] . DOWNLOADSTATUS == "unknown" ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 1152;
                                            PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 2 ) ; 
                                            __context__.SourceCodeLine = 1152;
                                            PATH_FAILED [ INDEXOUT]. Value = (ushort) ( 1 ) ; 
                                            __context__.SourceCodeLine = 1153;
                                            MakeString ( PATH_NAME [ INDEXOUT] , "{0}", CONVERTFROMUTF8( __context__ , CYNAPBROWSING.DownloadName) ) ; 
                                            } 
                                        
                                        else {
                                            __context__.SourceCodeLine = 1155;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DOWNLOADS [ INDEXOUT] . DOWNLOADSTATUS == "abort" ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 1157;
                                                PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 2 ) ; 
                                                __context__.SourceCodeLine = 1157;
                                                PATH_FAILED [ INDEXOUT]. Value = (ushort) ( 1 ) ; 
                                                __context__.SourceCodeLine = 1158;
                                                MakeString ( PATH_NAME [ INDEXOUT] , "{0}", CONVERTFROMUTF8( __context__ , CYNAPBROWSING.DownloadName) ) ; 
                                                } 
                                            
                                            else {
                                                __context__.SourceCodeLine = 1162;
                                                PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 1162;
                                                PATH_FAILED [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 1163;
                                                MakeString ( PATH_NAME [ INDEXOUT] , "{0}", CONVERTFROMUTF8( __context__ , CYNAPBROWSING.DownloadName) ) ; 
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 1166;
                    // Since the type is always 2, this reduces to: enabled only when the status is
                    // 0 or 1.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PATH_TYPE [ INDEXOUT].Value == 0 ))  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( PATH_STATUS [ INDEXOUT] . Value > 1 ))  ) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1166;
                        PATH_ENABLED [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1167;
                        PATH_ENABLED [ INDEXOUT]. Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 1169;
                    // Runs after the general rule so that failed downloads become enabled again
                    // even though their status is 2. For example, "failed" gives status 2, is
                    // disabled by the line above, then is enabled here. "unknown" and "abort" stay
                    // disabled.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DOWNLOADS [ INDEXOUT] . DOWNLOADSTATUS == "failed" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1169;
                        PATH_ENABLED [ INDEXOUT]. Value = (ushort) ( 1 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 1171;
                    // Flag 2 is given only at drive level 2, unlike the path list, which also
                    // accepts 3 and 4. The drive must not be "GetUploads" and the status must be 0
                    // or 1. The download list never gives flag 1, and the not-directory test
                    // always passes because the type is 2.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GNDRIVELEVEL == 2 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt( !( PATH_TYPE [ INDEXOUT]. Value == 1 ) ))  ) ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( GSDRIVEID != "GetUploads" ))  ) ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( PATH_STATUS [ INDEXOUT] . Value < 2 ))  ) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1173;
                        GNUPDOWN_FLAG [ INDEXOUT] = (ushort) ( 2 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1177;
                        GNUPDOWN_FLAG [ INDEXOUT] = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 1180;
                    // The options output is cleared for every download row whatever the flag, so a
                    // flag of 2 here does not make options visible.
                    OPTIONS_PATH_VISIBLE [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1182;
                    // Rebuilds this row's PATHS entry from the cached download data with type
                    // "down" and empty upload fields. PATHS then has the same shape for either
                    // list.
                    PATHS [ INDEXOUT] . PATHNAME . UpdateValue ( DOWNLOADS [ INDEXOUT] . DOWNLOADNAME  ) ; 
                    __context__.SourceCodeLine = 1183;
                    PATHS [ INDEXOUT] . PATHTYPE . UpdateValue ( "down"  ) ; 
                    __context__.SourceCodeLine = 1184;
                    PATHS [ INDEXOUT] . PATHPRELOAD = (ushort) ( DOWNLOADS[ INDEXOUT] . DOWNLOADPRELOAD) ; 
                    __context__.SourceCodeLine = 1185;
                    PATHS [ INDEXOUT] . PATHDOWNLOADSTATUS . UpdateValue ( DOWNLOADS [ INDEXOUT] . DOWNLOADSTATUS  ) ; 
                    __context__.SourceCodeLine = 1186;
                    PATHS [ INDEXOUT] . PATHUPLOADSTATUS . UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 1187;
                    PATHS [ INDEXOUT] . PATHUPLOADPROGRESS = (ushort) ( 0) ; 
                    } 
                
                else 
                    { 
                    // Rows past the end of the download list are cleared the same way as in
                    // DISPLAYPATHLIST, with type 20. PATHS, DOWNLOADS and GNUPDOWN_FLAG keep their
                    // old values for these rows.
                    __context__.SourceCodeLine = 1191;
                    PATH_NAME [ INDEXOUT]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 1192;
                    PATH_TYPE [ INDEXOUT]. Value = (ushort) ( 20 ) ; 
                    __context__.SourceCodeLine = 1193;
                    PATH_ENABLED [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1194;
                    OPTIONS_PATH_VISIBLE [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1195;
                    PATH_STATUS [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1196;
                    PATH_FAILED [ INDEXOUT]. Value = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 1107;
                }
            
            // As in the path list, rows above NUMBER_OF_FILE_LINES are left unchanged.
            __context__.SourceCodeLine = 1199;
            
            
            }
            
        
    }
}
