/*
 * Walks the mount list exposed by CYNAPBROWSING and copies each entry's name, mounted state and
 * permission code into per-drive variables and outputs. PROCESSDRIVES stores MountCount in
 * GNNUMBEROFDRIVES. Then, for each index from 1 upward, it calls MountRefresh and reads the name,
 * ID, type and status into local buffers. The ID picks one of 21 drive slots through a long
 * if/else chain. The chosen slot receives the name through CONVERTFROMUTF8, a mounted flag of 1 or
 * 0, and a permission number of 0, 1 or 2. Entries whose ID matches no slot change nothing, and
 * slots with no matching entry keep their earlier values.
 */
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects.CrestronIO;

namespace UserModule_CYNAP_BROWSING_CLIENT
{
    public partial class UserModuleClass_CYNAP_BROWSING_CLIENT : SplusObject
    {
        /// <summary>
        /// Reads all of its input from CYNAPBROWSING and leaves all of its results in class-level
        /// variables and outputs; the context argument is passed on to each CONVERTFROMUTF8 call.
        /// Every call rescans from index 1. After the mount list changes, a new call rewrites each
        /// slot whose ID still appears in the list. A slot whose ID has disappeared keeps whatever
        /// an earlier call wrote, including a mounted flag of 1.
        /// </summary>
        private void PROCESSDRIVES ( SplusExecutionContext __context__ ) 
            { 
            // Loop index over the mount list. It starts at 1 rather than 0, and the same value is
            // handed to MountRefresh, so the first entry examined is the one MountRefresh receives
            // as 1. It is a ushort like GNNUMBEROFDRIVES, so the loop test compares values of the
            // same type.
            ushort I = 0;
            
            // Four 64-character ASCII scratch buffers are created once per call and reused for
            // every mount in the loop. GS_TEMP_A receives MountName, GS_TEMP_B MountType,
            // GS_TEMP_C MountID and GS_TEMP_D MountStatus. Each iteration writes all four before
            // any test reads them, so no value from one mount reaches the next through these
            // buffers.
            CrestronString GS_TEMP_A;
            CrestronString GS_TEMP_B;
            CrestronString GS_TEMP_C;
            CrestronString GS_TEMP_D;
            // Holds the permission text for the slot being filled, sized for 4 ASCII characters,
            // which is enough for the two-letter codes ro, wo and rw tested below. Unlike the four
            // buffers above, it is written only for mounted entries. It is therefore the one local
            // whose content can pass from one iteration to the next within a single call.
            CrestronString GS_TEMP_DRIVE_PERMS;
            GS_TEMP_A  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
            GS_TEMP_B  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
            GS_TEMP_C  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
            GS_TEMP_D  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
            GS_TEMP_DRIVE_PERMS  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 4, this );
            
            
            __context__.SourceCodeLine = 648;
            __context__.SourceCodeLine = 652;
            // Publishes the mount count to the class-level GNNUMBEROFDRIVES before any entry is
            // processed, so other code in the class that reads it sees the count from this scan.
            // The cast to ushort matches the type of the loop index it is compared with.
            GNNUMBEROFDRIVES = (ushort) ( CYNAPBROWSING.MountCount ) ; 
            __context__.SourceCodeLine = 654;
            __context__.SourceCodeLine = 659;
            ushort __FN_FOREND_VAL__1 = (ushort)GNNUMBEROFDRIVES;
            ushort __FN_FORSTEP_VAL__1 = (ushort)1;
            // Because the step is the constant 1, the conditional in the loop test always selects
            // the I <= end comparison. The >= form applies only to a step of zero or less, which
            // this loop never has, so a maintainer changing the bound only needs to reason about
            // the <= branch.
            for ( I  = (ushort)( 1 ) ; (int)__FN_FORSTEP_VAL__1 > 0 ? I  <= __FN_FOREND_VAL__1 : I  >= __FN_FOREND_VAL__1; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 661;
                CYNAPBROWSING.MountRefresh( (int)( I ) ) ; 
                __context__.SourceCodeLine = 663;
                // The raw name is kept here and converted later, inside whichever slot block
                // matches. An entry whose ID matches no slot therefore never goes through
                // CONVERTFROMUTF8, and its name is simply overwritten on the next pass.
                GS_TEMP_A  .UpdateValue ( CYNAPBROWSING.MountName ) ; 
                __context__.SourceCodeLine = 664;
                // The ID, not the name or the position in the list, decides which slot an entry
                // fills. Example: if index 1 carries ID USB and index 2 carries Internal, index 1
                // still writes the USB slot and index 2 the Internal slot, so reordering the list
                // on the device does not move values between slots.
                GS_TEMP_C  .UpdateValue ( CYNAPBROWSING.MountID ) ; 
                __context__.SourceCodeLine = 665;
                GS_TEMP_B  .UpdateValue ( CYNAPBROWSING.MountType ) ; 
                __context__.SourceCodeLine = 666;
                // The status is consulted twice per entry. Directly below, it decides whether the
                // permission text is refreshed. Inside the matched slot block, it sets that slot's
                // mounted flag. Both checks compare the same buffer, so for one entry they always
                // agree on whether it counts as mounted.
                GS_TEMP_D  .UpdateValue ( CYNAPBROWSING.MountStatus ) ; 
                __context__.SourceCodeLine = 667;
                // Only a status equal to mounted refreshes GS_TEMP_DRIVE_PERMS. For any other
                // status, the buffer keeps the text of the last mounted entry earlier in this
                // call, and the slot block maps that text. Example: index 1 is USB, mounted, with
                // rw; index 2 is FTP with status unmounted. The FTP permission field then receives
                // 2, the value derived from the USB entry's rw.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                    { 
                    __context__.SourceCodeLine = 669;
                    GS_TEMP_DRIVE_PERMS  .UpdateValue ( CYNAPBROWSING.MountPermissions ) ; 
                    } 
                
                __context__.SourceCodeLine = 672;
                // First test of the slot dispatch. Each test compares the ID with one literal; on
                // a match it runs that slot's block and skips every later test. Since the 21
                // literals are all different, at most one block runs per entry. The literal
                // Internal starts with a capital letter, as do System, USB, FTP and VMeeting,
                // while the later IDs are written in lower case.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "Internal") )  ) ) 
                    { 
                    __context__.SourceCodeLine = 674;
                    // The name is converted and stored in GSINTERNALDRIVENAME first, and the
                    // output DRIVE_INTERNAL_NAME is then copied from that variable, so after this
                    // pair both hold the same text. The name is written for every Internal entry,
                    // mounted or not, so the slot can show a name while its mounted flag is 0.
                    GSINTERNALDRIVENAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                    __context__.SourceCodeLine = 675;
                    DRIVE_INTERNAL_NAME  .UpdateValue ( GSINTERNALDRIVENAME  ) ; 
                    __context__.SourceCodeLine = 677;
                    // DRIVE_INTERNAL_MOUNTED becomes 1 only when GS_TEMP_D equals mounted; every
                    // other status, such as unmounted or mounting, gives 0. The flag is written on
                    // each scan that sees an Internal entry, even when the value has not changed
                    // since the previous scan.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                        {
                        __context__.SourceCodeLine = 677;
                        DRIVE_INTERNAL_MOUNTED  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 678;
                        DRIVE_INTERNAL_MOUNTED  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 680;
                    // Permission text maps to a number through a fixed order of tests: ro gives 0,
                    // wo gives 1 and rw gives 2. Example: with rw, the ro test fails, the wo test
                    // fails, the rw test passes and GNINTERNALDRIVEPERMISSIONS becomes 2. This
                    // field is assigned directly rather than through .Value, unlike the mounted
                    // flag above, so this method only stores the number.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                        {
                        __context__.SourceCodeLine = 680;
                        GNINTERNALDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 681;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                            {
                            __context__.SourceCodeLine = 681;
                            GNINTERNALDRIVEPERMISSIONS = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 682;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                {
                                __context__.SourceCodeLine = 682;
                                GNINTERNALDRIVEPERMISSIONS = (ushort) ( 2 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 683;
                                // Fallback for any text other than ro, wo and rw, for example wr.
                                // It also gives 0, so a stored 0 does not by itself tell a
                                // read-only drive apart from an unrecognised permission code.
                                GNINTERNALDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 685;
                    // Reached only when the ID is not Internal. A System entry fills
                    // GSSYSTEMDRIVENAME, DRIVE_SYSTEM_NAME, DRIVE_SYSTEM_MOUNTED and
                    // GNSYSTEMDRIVEPERMISSIONS. Each slot has its own copy of this block, so
                    // changing how one slot behaves means editing that slot's block alone and
                    // leaving the other twenty untouched.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "System") )  ) ) 
                        { 
                        __context__.SourceCodeLine = 687;
                        // If the list holds two entries with ID System, both pass through this
                        // block and the one with the higher index writes last. Its name, flag and
                        // permission number are what remain after the loop; the lower-index
                        // entry's values are visible only between the two passes.
                        GSSYSTEMDRIVENAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                        __context__.SourceCodeLine = 688;
                        DRIVE_SYSTEM_NAME  .UpdateValue ( GSSYSTEMDRIVENAME  ) ; 
                        __context__.SourceCodeLine = 690;
                        // Example: a System entry with status mounted sets DRIVE_SYSTEM_MOUNTED to
                        // 1. The same entry on a later scan with status unmounted sets it back to
                        // 0, because the flag is rewritten every time the entry is seen rather
                        // than only when it rises.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                            {
                            __context__.SourceCodeLine = 690;
                            DRIVE_SYSTEM_MOUNTED  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 691;
                            DRIVE_SYSTEM_MOUNTED  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 693;
                        // Example: with wo, the ro test fails and the wo test passes, so
                        // GNSYSTEMDRIVEPERMISSIONS becomes 1 and the rw test is never evaluated.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                            {
                            __context__.SourceCodeLine = 693;
                            GNSYSTEMDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 694;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                {
                                __context__.SourceCodeLine = 694;
                                GNSYSTEMDRIVEPERMISSIONS = (ushort) ( 1 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 695;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 695;
                                    GNSYSTEMDRIVEPERMISSIONS = (ushort) ( 2 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 696;
                                    // Example: the three-letter text rwx fits in the 4-character
                                    // buffer but differs from rw, so it fails all three tests and
                                    // lands here, storing 0 in GNSYSTEMDRIVEPERMISSIONS.
                                    GNSYSTEMDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                    }
                                
                                }
                            
                            }
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 698;
                        // Third ID tested; an entry reaches it only after failing the Internal and
                        // System comparisons. The literal is the upper-case USB and is compared as
                        // written.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "USB") )  ) ) 
                            { 
                            __context__.SourceCodeLine = 700;
                            // If no entry with ID USB appears in a scan, this block does not run.
                            // DRIVE_USB_NAME, DRIVE_USB_MOUNTED and GNUSBDRIVEPERMISSIONS then
                            // keep the values from the last scan that did contain one, because
                            // nothing else in this method clears them.
                            GSUSBDRIVENAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                            __context__.SourceCodeLine = 701;
                            DRIVE_USB_NAME  .UpdateValue ( GSUSBDRIVENAME  ) ; 
                            __context__.SourceCodeLine = 703;
                            // Example: status mounted gives DRIVE_USB_MOUNTED 1. The same status
                            // decided, before the dispatch, that GS_TEMP_DRIVE_PERMS was
                            // refreshed, so for a mounted USB entry the flag and the permission
                            // number below both come from this entry.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                {
                                __context__.SourceCodeLine = 703;
                                DRIVE_USB_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 704;
                                DRIVE_USB_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 706;
                            // Example: with ro the first test passes and GNUSBDRIVEPERMISSIONS
                            // becomes 0; the wo and rw tests in the nested else branches are
                            // skipped.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                {
                                __context__.SourceCodeLine = 706;
                                GNUSBDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 707;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 707;
                                    GNUSBDRIVEPERMISSIONS = (ushort) ( 1 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 708;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                        {
                                        __context__.SourceCodeLine = 708;
                                        GNUSBDRIVEPERMISSIONS = (ushort) ( 2 ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 709;
                                        // Any USB permission text outside the three codes ends
                                        // here with 0, the same number ro produces above.
                                        GNUSBDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                        }
                                    
                                    }
                                
                                }
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 711;
                            // Fourth ID tested. Matching is on the whole ID text, so an ID that
                            // only begins with FTP, such as FTP2, does not select this slot.
                            // Having no literal of its own, such an ID fills no slot at all.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "FTP") )  ) ) 
                                { 
                                __context__.SourceCodeLine = 713;
                                // CONVERTFROMUTF8 runs on GS_TEMP_A for each FTP entry found, and
                                // its result is stored in GSFTPDRIVENAME before DRIVE_FTP_NAME is
                                // updated from it. The conversion runs again on every scan, even
                                // when the name is the same as last time.
                                GSFTPDRIVENAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                __context__.SourceCodeLine = 714;
                                DRIVE_FTP_NAME  .UpdateValue ( GSFTPDRIVENAME  ) ; 
                                __context__.SourceCodeLine = 716;
                                // Example: if the FTP entry's status is unmounted,
                                // DRIVE_FTP_MOUNTED becomes 0. The name above was still written,
                                // and the permission number below is still computed from whatever
                                // GS_TEMP_DRIVE_PERMS holds at this point.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 716;
                                    DRIVE_FTP_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 717;
                                    DRIVE_FTP_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 719;
                                // Example: a mounted FTP entry with rw stores 2 in
                                // GNFTPDRIVEPERMISSIONS after the ro and wo tests fail.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 719;
                                    GNFTPDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 720;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                        {
                                        __context__.SourceCodeLine = 720;
                                        GNFTPDRIVEPERMISSIONS = (ushort) ( 1 ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 721;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                            {
                                            __context__.SourceCodeLine = 721;
                                            GNFTPDRIVEPERMISSIONS = (ushort) ( 2 ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 722;
                                            GNFTPDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                            }
                                        
                                        }
                                    
                                    }
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 724;
                                // Fifth ID tested. The literal VMeeting mixes upper and lower case
                                // and is compared exactly as written in the code.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "VMeeting") )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 726;
                                    // The converted text goes to GSVMEETINGDRIVENAME, and
                                    // DRIVE_VMEETING_NAME is then copied from it. The order
                                    // matters: swapping the two statements would send the previous
                                    // scan's name to the output and leave the new name only in the
                                    // variable.
                                    GSVMEETINGDRIVENAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                    __context__.SourceCodeLine = 727;
                                    DRIVE_VMEETING_NAME  .UpdateValue ( GSVMEETINGDRIVENAME  ) ; 
                                    __context__.SourceCodeLine = 729;
                                    // DRIVE_VMEETING_MOUNTED is set in both branches of this test.
                                    // After a VMeeting entry is processed, the flag holds 1 or 0
                                    // from the current scan, never a value left over from an
                                    // earlier one.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                        {
                                        __context__.SourceCodeLine = 729;
                                        DRIVE_VMEETING_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 730;
                                        DRIVE_VMEETING_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 732;
                                    // Example: with wo the chain stops at the second test and
                                    // GNVMEETINGDRIVEPERMISSIONS becomes 1.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                        {
                                        __context__.SourceCodeLine = 732;
                                        GNVMEETINGDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 733;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                            {
                                            __context__.SourceCodeLine = 733;
                                            GNVMEETINGDRIVEPERMISSIONS = (ushort) ( 1 ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 734;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                {
                                                __context__.SourceCodeLine = 734;
                                                GNVMEETINGDRIVEPERMISSIONS = (ushort) ( 2 ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 735;
                                                GNVMEETINGDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 737;
                                    // Sixth ID tested and the first of the lower-case literals;
                                    // dropbox is compared as written.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "dropbox") )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 739;
                                        // Example of list order: if dropbox appears at index 4,
                                        // this block runs on the fourth pass, after earlier
                                        // entries have written their own slots. The values written
                                        // here do not depend on which index carries the entry.
                                        GSDROPBOXDRIVENAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                        __context__.SourceCodeLine = 740;
                                        DRIVE_DROPBOX_NAME  .UpdateValue ( GSDROPBOXDRIVENAME  ) ; 
                                        __context__.SourceCodeLine = 742;
                                        // DRIVE_DROPBOX_MOUNTED follows the status of this entry
                                        // only. The mounted state of other entries in the list has
                                        // no effect on it, even though those entries can affect
                                        // the permission text.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                            {
                                            __context__.SourceCodeLine = 742;
                                            DRIVE_DROPBOX_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 743;
                                            DRIVE_DROPBOX_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                            }
                                        
                                        __context__.SourceCodeLine = 745;
                                        // Example: a dropbox entry that is not mounted, processed
                                        // after a mounted Internal entry with ro, gets
                                        // GNDROPBOXDRIVEPERMISSIONS 0 from that carried text,
                                        // because GS_TEMP_DRIVE_PERMS was not refreshed for the
                                        // dropbox entry.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                            {
                                            __context__.SourceCodeLine = 745;
                                            GNDROPBOXDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 746;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                {
                                                __context__.SourceCodeLine = 746;
                                                GNDROPBOXDRIVEPERMISSIONS = (ushort) ( 1 ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 747;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 747;
                                                    GNDROPBOXDRIVEPERMISSIONS = (ushort) ( 2 ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 748;
                                                    GNDROPBOXDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 750;
                                        // Seventh ID tested. The literal gdrive is used as it
                                        // stands; an entry reaches this test only after six failed
                                        // comparisons.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "gdrive") )  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 752;
                                            // The variable for this slot is GSGDRIVENAME and its
                                            // output is DRIVE_GOOGLEDRIVE_NAME. The output names
                                            // do not contain the ID literal, so a search for
                                            // gdrive alone finds the test and the variable but not
                                            // the outputs.
                                            GSGDRIVENAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                            __context__.SourceCodeLine = 753;
                                            DRIVE_GOOGLEDRIVE_NAME  .UpdateValue ( GSGDRIVENAME  ) ; 
                                            __context__.SourceCodeLine = 755;
                                            // Example: status mounted sets
                                            // DRIVE_GOOGLEDRIVE_MOUNTED to 1; status unmounted, or
                                            // any other text, sets it to 0.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                {
                                                __context__.SourceCodeLine = 755;
                                                DRIVE_GOOGLEDRIVE_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 756;
                                                DRIVE_GOOGLEDRIVE_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                }
                                            
                                            __context__.SourceCodeLine = 758;
                                            // Example: the text rw passes only the third test and
                                            // gives GNGDRIVEPERMISSIONS 2; the text ro would have
                                            // stopped at the first test with 0.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                {
                                                __context__.SourceCodeLine = 758;
                                                GNGDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 759;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 759;
                                                    GNGDRIVEPERMISSIONS = (ushort) ( 1 ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 760;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 760;
                                                        GNGDRIVEPERMISSIONS = (ushort) ( 2 ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 761;
                                                        GNGDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 763;
                                            // Eighth ID tested. The comparison is for equality
                                            // with box, so an ID that merely contains it never
                                            // matches here. In particular, dropbox was already
                                            // matched two tests earlier, and the chain stopped
                                            // there.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "box") )  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 765;
                                                // GSBOXDRIVENAME is rewritten with the converted
                                                // name on every scan that contains a box entry, then
                                                // copied to DRIVE_BOX_NAME.
                                                GSBOXDRIVENAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                                __context__.SourceCodeLine = 766;
                                                DRIVE_BOX_NAME  .UpdateValue ( GSBOXDRIVENAME  ) ; 
                                                __context__.SourceCodeLine = 768;
                                                // The flag and the name above come from the same
                                                // iteration's reads, so after this block they
                                                // describe the same box entry.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 768;
                                                    DRIVE_BOX_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 769;
                                                    DRIVE_BOX_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                    }
                                                
                                                __context__.SourceCodeLine = 771;
                                                // Example: wo passes the second test and
                                                // GNBOXDRIVEPERMISSIONS becomes 1. The result is a
                                                // plain number here; this method does not send it to
                                                // any output.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 771;
                                                    GNBOXDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 772;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 772;
                                                        GNBOXDRIVEPERMISSIONS = (ushort) ( 1 ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 773;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 773;
                                                            GNBOXDRIVEPERMISSIONS = (ushort) ( 2 ) ; 
                                                            }
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 774;
                                                            GNBOXDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 776;
                                                // Ninth ID tested; the literal jianguoyun is
                                                // compared as written.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "jianguoyun") )  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 778;
                                                    // The converted name lands in GSJIANGUOYUNDRIVENAME
                                                    // and is then pushed to DRIVE_JIANGUOYUN_NAME. An
                                                    // unchanged name still overwrites both on each scan
                                                    // that finds the entry.
                                                    GSJIANGUOYUNDRIVENAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                                    __context__.SourceCodeLine = 779;
                                                    DRIVE_JIANGUOYUN_NAME  .UpdateValue ( GSJIANGUOYUNDRIVENAME  ) ; 
                                                    __context__.SourceCodeLine = 781;
                                                    // Example: status mounted sets
                                                    // DRIVE_JIANGUOYUN_MOUNTED to 1. It also means
                                                    // GS_TEMP_DRIVE_PERMS was just refreshed from this
                                                    // entry, so the permission number below belongs to
                                                    // it rather than to an earlier entry.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 781;
                                                        DRIVE_JIANGUOYUN_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 782;
                                                        DRIVE_JIANGUOYUN_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                        }
                                                    
                                                    __context__.SourceCodeLine = 784;
                                                    // Example: with the text rw,
                                                    // GNJIANGUOYUNDRIVEPERMISSIONS becomes 2; with wo it
                                                    // becomes 1; with ro or any other text it becomes 0.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 784;
                                                        GNJIANGUOYUNDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 785;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 785;
                                                            GNJIANGUOYUNDRIVEPERMISSIONS = (ushort) ( 1 ) ; 
                                                            }
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 786;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                                {
                                                                __context__.SourceCodeLine = 786;
                                                                GNJIANGUOYUNDRIVEPERMISSIONS = (ushort) ( 2 ) ; 
                                                                }
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 787;
                                                                GNJIANGUOYUNDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 789;
                                                    // Tenth ID tested, reached after nine failed
                                                    // comparisons against Internal through jianguoyun.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "onedrive") )  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 791;
                                                        // If the list contained onedrive twice, the entry at
                                                        // the higher index would leave its name in
                                                        // GSONEDRIVEDRIVENAME and DRIVE_ONEDRIVE_NAME, since
                                                        // each match overwrites both.
                                                        GSONEDRIVEDRIVENAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                                        __context__.SourceCodeLine = 792;
                                                        DRIVE_ONEDRIVE_NAME  .UpdateValue ( GSONEDRIVEDRIVENAME  ) ; 
                                                        __context__.SourceCodeLine = 794;
                                                        // DRIVE_ONEDRIVE_MOUNTED is set from GS_TEMP_D, the
                                                        // status read in this iteration, not from
                                                        // GS_TEMP_DRIVE_PERMS. A permission text carried
                                                        // from an earlier entry therefore never affects this
                                                        // flag.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 794;
                                                            DRIVE_ONEDRIVE_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                            }
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 795;
                                                            DRIVE_ONEDRIVE_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                            }
                                                        
                                                        __context__.SourceCodeLine = 797;
                                                        // Example: the text ro stops the chain at once and
                                                        // GNONEDRIVEDRIVEPERMISSIONS becomes 0.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 797;
                                                            GNONEDRIVEDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                                            }
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 798;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                                {
                                                                __context__.SourceCodeLine = 798;
                                                                GNONEDRIVEDRIVEPERMISSIONS = (ushort) ( 1 ) ; 
                                                                }
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 799;
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                                    {
                                                                    __context__.SourceCodeLine = 799;
                                                                    GNONEDRIVEDRIVEPERMISSIONS = (ushort) ( 2 ) ; 
                                                                    }
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 800;
                                                                    GNONEDRIVEDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                                                    }
                                                                
                                                                }
                                                            
                                                            }
                                                        
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 802;
                                                        // Eleventh ID tested and the last of the named slots
                                                        // before the numbered netdrive slots.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "webdav") )  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 804;
                                                            // DRIVE_WEBDAV_NAME is taken from GSWEBDAVDRIVENAME,
                                                            // not from GS_TEMP_A, so the output carries the text
                                                            // returned by CONVERTFROMUTF8 rather than the raw
                                                            // name.
                                                            GSWEBDAVDRIVENAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                                            __context__.SourceCodeLine = 805;
                                                            DRIVE_WEBDAV_NAME  .UpdateValue ( GSWEBDAVDRIVENAME  ) ; 
                                                            __context__.SourceCodeLine = 807;
                                                            // The test compares the whole status text. A status
                                                            // such as mounted-ro would give 0 here, and it would
                                                            // also have skipped the permission refresh before
                                                            // the dispatch.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                                {
                                                                __context__.SourceCodeLine = 807;
                                                                DRIVE_WEBDAV_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                                }
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 808;
                                                                DRIVE_WEBDAV_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                                }
                                                            
                                                            __context__.SourceCodeLine = 810;
                                                            // Example: wo yields 1 in GNWEBDAVDRIVEPERMISSIONS
                                                            // after the ro test fails.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                                {
                                                                __context__.SourceCodeLine = 810;
                                                                GNWEBDAVDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                                                }
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 811;
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                                    {
                                                                    __context__.SourceCodeLine = 811;
                                                                    GNWEBDAVDRIVEPERMISSIONS = (ushort) ( 1 ) ; 
                                                                    }
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 812;
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                                        {
                                                                        __context__.SourceCodeLine = 812;
                                                                        GNWEBDAVDRIVEPERMISSIONS = (ushort) ( 2 ) ; 
                                                                        }
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 813;
                                                                        GNWEBDAVDRIVEPERMISSIONS = (ushort) ( 0 ) ; 
                                                                        }
                                                                    
                                                                    }
                                                                
                                                                }
                                                            
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 815;
                                                            // Twelfth ID tested and the first of ten numbered
                                                            // network slots, netdrive0 to netdrive9. The digit
                                                            // in the ID literal matches the digit in the slot's
                                                            // names: netdrive0 writes GSNETDRIVE0NAME,
                                                            // DRIVE_NETDRIVE0_NAME, DRIVE_NETDRIVE0_MOUNTED and
                                                            // GNNETDRIVE0PERMISSIONS.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "netdrive0") )  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 817;
                                                                // No index arithmetic links the digit to the slot.
                                                                // Each numbered slot has its own literal test,
                                                                // variables and outputs, so adding a further
                                                                // numbered slot means adding a further block like
                                                                // this one.
                                                                GSNETDRIVE0NAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                                                __context__.SourceCodeLine = 818;
                                                                DRIVE_NETDRIVE0_NAME  .UpdateValue ( GSNETDRIVE0NAME  ) ; 
                                                                __context__.SourceCodeLine = 820;
                                                                // Example: a netdrive0 entry with status mounted
                                                                // puts 1 in DRIVE_NETDRIVE0_MOUNTED; any other
                                                                // status puts 0.
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                                    {
                                                                    __context__.SourceCodeLine = 820;
                                                                    DRIVE_NETDRIVE0_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                                    }
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 821;
                                                                    DRIVE_NETDRIVE0_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                                    }
                                                                
                                                                __context__.SourceCodeLine = 823;
                                                                // Example: ro gives 0 in GNNETDRIVE0PERMISSIONS. The
                                                                // numbered slots name their permission fields with
                                                                // the digit followed by PERMISSIONS, without the
                                                                // DRIVEPERMISSIONS ending used by the named slots.
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                                    {
                                                                    __context__.SourceCodeLine = 823;
                                                                    GNNETDRIVE0PERMISSIONS = (ushort) ( 0 ) ; 
                                                                    }
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 824;
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                                        {
                                                                        __context__.SourceCodeLine = 824;
                                                                        GNNETDRIVE0PERMISSIONS = (ushort) ( 1 ) ; 
                                                                        }
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 825;
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                                            {
                                                                            __context__.SourceCodeLine = 825;
                                                                            GNNETDRIVE0PERMISSIONS = (ushort) ( 2 ) ; 
                                                                            }
                                                                        
                                                                        else 
                                                                            {
                                                                            __context__.SourceCodeLine = 826;
                                                                            GNNETDRIVE0PERMISSIONS = (ushort) ( 0 ) ; 
                                                                            }
                                                                        
                                                                        }
                                                                    
                                                                    }
                                                                
                                                                } 
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 828;
                                                                // Thirteenth ID tested. An entry with ID netdrive1
                                                                // has already been compared with twelve literals,
                                                                // including netdrive0, and found unequal to each.
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "netdrive1") )  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 830;
                                                                    // GSNETDRIVE1NAME and DRIVE_NETDRIVE1_NAME are
                                                                    // written from the converted name even when the
                                                                    // entry is not mounted, so the slot can show a name
                                                                    // together with a mounted flag of 0.
                                                                    GSNETDRIVE1NAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                                                    __context__.SourceCodeLine = 831;
                                                                    DRIVE_NETDRIVE1_NAME  .UpdateValue ( GSNETDRIVE1NAME  ) ; 
                                                                    __context__.SourceCodeLine = 833;
                                                                    // Example: if a scan finds netdrive1 with status
                                                                    // mounted, DRIVE_NETDRIVE1_MOUNTED becomes 1. It
                                                                    // stays 1 across later scans that contain no
                                                                    // netdrive1 entry, because this block is the only
                                                                    // place in this method that writes it.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                                        {
                                                                        __context__.SourceCodeLine = 833;
                                                                        DRIVE_NETDRIVE1_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                                        }
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 834;
                                                                        DRIVE_NETDRIVE1_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                                        }
                                                                    
                                                                    __context__.SourceCodeLine = 836;
                                                                    // Example: rw gives 2 in GNNETDRIVE1PERMISSIONS
                                                                    // after the ro and wo tests fail.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                                        {
                                                                        __context__.SourceCodeLine = 836;
                                                                        GNNETDRIVE1PERMISSIONS = (ushort) ( 0 ) ; 
                                                                        }
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 837;
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                                            {
                                                                            __context__.SourceCodeLine = 837;
                                                                            GNNETDRIVE1PERMISSIONS = (ushort) ( 1 ) ; 
                                                                            }
                                                                        
                                                                        else 
                                                                            {
                                                                            __context__.SourceCodeLine = 838;
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                                                {
                                                                                __context__.SourceCodeLine = 838;
                                                                                GNNETDRIVE1PERMISSIONS = (ushort) ( 2 ) ; 
                                                                                }
                                                                            
                                                                            else 
                                                                                {
                                                                                __context__.SourceCodeLine = 839;
                                                                                GNNETDRIVE1PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                }
                                                                            
                                                                            }
                                                                        
                                                                        }
                                                                    
                                                                    } 
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 841;
                                                                    // Fourteenth ID tested; netdrive2 is matched by
                                                                    // equality on the whole ID.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "netdrive2") )  ) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 843;
                                                                        // Both name holders for this slot, GSNETDRIVE2NAME
                                                                        // and DRIVE_NETDRIVE2_NAME, change together on each
                                                                        // netdrive2 entry, variable first and output second.
                                                                        GSNETDRIVE2NAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                                                        __context__.SourceCodeLine = 844;
                                                                        DRIVE_NETDRIVE2_NAME  .UpdateValue ( GSNETDRIVE2NAME  ) ; 
                                                                        __context__.SourceCodeLine = 846;
                                                                        // Example: status unmounted sets
                                                                        // DRIVE_NETDRIVE2_MOUNTED to 0. The permission
                                                                        // number below may still be 1 or 2 if a mounted
                                                                        // entry earlier in this call left wo or rw in
                                                                        // GS_TEMP_DRIVE_PERMS.
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                                            {
                                                                            __context__.SourceCodeLine = 846;
                                                                            DRIVE_NETDRIVE2_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                                            }
                                                                        
                                                                        else 
                                                                            {
                                                                            __context__.SourceCodeLine = 847;
                                                                            DRIVE_NETDRIVE2_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                                            }
                                                                        
                                                                        __context__.SourceCodeLine = 849;
                                                                        // Example: ro gives 0 in GNNETDRIVE2PERMISSIONS, and
                                                                        // the wo and rw tests below are then skipped.
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                                            {
                                                                            __context__.SourceCodeLine = 849;
                                                                            GNNETDRIVE2PERMISSIONS = (ushort) ( 0 ) ; 
                                                                            }
                                                                        
                                                                        else 
                                                                            {
                                                                            __context__.SourceCodeLine = 850;
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                                                {
                                                                                __context__.SourceCodeLine = 850;
                                                                                GNNETDRIVE2PERMISSIONS = (ushort) ( 1 ) ; 
                                                                                }
                                                                            
                                                                            else 
                                                                                {
                                                                                __context__.SourceCodeLine = 851;
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 851;
                                                                                    GNNETDRIVE2PERMISSIONS = (ushort) ( 2 ) ; 
                                                                                    }
                                                                                
                                                                                else 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 852;
                                                                                    GNNETDRIVE2PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                    }
                                                                                
                                                                                }
                                                                            
                                                                            }
                                                                        
                                                                        } 
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 854;
                                                                        // Fifteenth ID tested. An ID that matches none of
                                                                        // the 21 literals, such as netdrive10, passes
                                                                        // through every test including this one and writes
                                                                        // nothing.
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "netdrive3") )  ) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 856;
                                                                            // GSNETDRIVE3NAME gets the converted name and
                                                                            // DRIVE_NETDRIVE3_NAME is copied from it; the raw
                                                                            // GS_TEMP_A text itself is never sent to an output.
                                                                            GSNETDRIVE3NAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                                                            __context__.SourceCodeLine = 857;
                                                                            DRIVE_NETDRIVE3_NAME  .UpdateValue ( GSNETDRIVE3NAME  ) ; 
                                                                            __context__.SourceCodeLine = 859;
                                                                            // Example: a mounted netdrive3 entry sets
                                                                            // DRIVE_NETDRIVE3_MOUNTED to 1 and, through the
                                                                            // earlier refresh, brings its own permission text to
                                                                            // the chain below.
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                                                {
                                                                                __context__.SourceCodeLine = 859;
                                                                                DRIVE_NETDRIVE3_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                                                }
                                                                            
                                                                            else 
                                                                                {
                                                                                __context__.SourceCodeLine = 860;
                                                                                DRIVE_NETDRIVE3_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                                                }
                                                                            
                                                                            __context__.SourceCodeLine = 862;
                                                                            // Example: with wo, GNNETDRIVE3PERMISSIONS becomes
                                                                            // 1; with rw, 2; with ro, or text such as r, 0.
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                                                {
                                                                                __context__.SourceCodeLine = 862;
                                                                                GNNETDRIVE3PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                }
                                                                            
                                                                            else 
                                                                                {
                                                                                __context__.SourceCodeLine = 863;
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 863;
                                                                                    GNNETDRIVE3PERMISSIONS = (ushort) ( 1 ) ; 
                                                                                    }
                                                                                
                                                                                else 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 864;
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 864;
                                                                                        GNNETDRIVE3PERMISSIONS = (ushort) ( 2 ) ; 
                                                                                        }
                                                                                    
                                                                                    else 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 865;
                                                                                        GNNETDRIVE3PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                        }
                                                                                    
                                                                                    }
                                                                                
                                                                                }
                                                                            
                                                                            } 
                                                                        
                                                                        else 
                                                                            {
                                                                            __context__.SourceCodeLine = 867;
                                                                            // Sixteenth ID tested; an entry with ID netdrive4 is
                                                                            // compared with fifteen literals before matching
                                                                            // this one.
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "netdrive4") )  ) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 869;
                                                                                // The converted name fills GSNETDRIVE4NAME and then
                                                                                // DRIVE_NETDRIVE4_NAME; both are replaced on every
                                                                                // scan that contains netdrive4.
                                                                                GSNETDRIVE4NAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                                                                __context__.SourceCodeLine = 870;
                                                                                DRIVE_NETDRIVE4_NAME  .UpdateValue ( GSNETDRIVE4NAME  ) ; 
                                                                                __context__.SourceCodeLine = 872;
                                                                                // Example: a scan with netdrive4 mounted gives
                                                                                // DRIVE_NETDRIVE4_MOUNTED 1; a later scan with
                                                                                // netdrive4 listed but not mounted gives 0.
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 872;
                                                                                    DRIVE_NETDRIVE4_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                                                    }
                                                                                
                                                                                else 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 873;
                                                                                    DRIVE_NETDRIVE4_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                                                    }
                                                                                
                                                                                __context__.SourceCodeLine = 875;
                                                                                // Example: the text rw passes the third test, so
                                                                                // GNNETDRIVE4PERMISSIONS becomes 2.
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 875;
                                                                                    GNNETDRIVE4PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                    }
                                                                                
                                                                                else 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 876;
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 876;
                                                                                        GNNETDRIVE4PERMISSIONS = (ushort) ( 1 ) ; 
                                                                                        }
                                                                                    
                                                                                    else 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 877;
                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 877;
                                                                                            GNNETDRIVE4PERMISSIONS = (ushort) ( 2 ) ; 
                                                                                            }
                                                                                        
                                                                                        else 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 878;
                                                                                            GNNETDRIVE4PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                            }
                                                                                        
                                                                                        }
                                                                                    
                                                                                    }
                                                                                
                                                                                } 
                                                                            
                                                                            else 
                                                                                {
                                                                                __context__.SourceCodeLine = 880;
                                                                                // Seventeenth ID tested, for the literal netdrive5.
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "netdrive5") )  ) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 882;
                                                                                    // GSNETDRIVE5NAME is set from the converted name and
                                                                                    // DRIVE_NETDRIVE5_NAME from that variable. If
                                                                                    // netdrive5 appears twice, the higher-index entry's
                                                                                    // name is the one left in both.
                                                                                    GSNETDRIVE5NAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                                                                    __context__.SourceCodeLine = 883;
                                                                                    DRIVE_NETDRIVE5_NAME  .UpdateValue ( GSNETDRIVE5NAME  ) ; 
                                                                                    __context__.SourceCodeLine = 885;
                                                                                    // Example: status mounted sets
                                                                                    // DRIVE_NETDRIVE5_MOUNTED to 1. The flag depends
                                                                                    // only on GS_TEMP_D, so it cannot be affected by
                                                                                    // permission text carried from another entry.
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 885;
                                                                                        DRIVE_NETDRIVE5_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                                                        }
                                                                                    
                                                                                    else 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 886;
                                                                                        DRIVE_NETDRIVE5_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                                                        }
                                                                                    
                                                                                    __context__.SourceCodeLine = 888;
                                                                                    // Example: a netdrive5 entry that is not mounted,
                                                                                    // processed right after a mounted netdrive4 entry
                                                                                    // with rw, receives 2 in GNNETDRIVE5PERMISSIONS,
                                                                                    // because the rw text was not replaced.
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 888;
                                                                                        GNNETDRIVE5PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                        }
                                                                                    
                                                                                    else 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 889;
                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 889;
                                                                                            GNNETDRIVE5PERMISSIONS = (ushort) ( 1 ) ; 
                                                                                            }
                                                                                        
                                                                                        else 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 890;
                                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 890;
                                                                                                GNNETDRIVE5PERMISSIONS = (ushort) ( 2 ) ; 
                                                                                                }
                                                                                            
                                                                                            else 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 891;
                                                                                                GNNETDRIVE5PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                                }
                                                                                            
                                                                                            }
                                                                                        
                                                                                        }
                                                                                    
                                                                                    } 
                                                                                
                                                                                else 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 893;
                                                                                    // Eighteenth ID tested, for the literal netdrive6.
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "netdrive6") )  ) ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 895;
                                                                                        // GSNETDRIVE6NAME then DRIVE_NETDRIVE6_NAME receive
                                                                                        // the converted name. The output is copied from the
                                                                                        // variable, so reversing the two statements would
                                                                                        // publish the name from the previous scan.
                                                                                        GSNETDRIVE6NAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                                                                        __context__.SourceCodeLine = 896;
                                                                                        DRIVE_NETDRIVE6_NAME  .UpdateValue ( GSNETDRIVE6NAME  ) ; 
                                                                                        __context__.SourceCodeLine = 898;
                                                                                        // Example: a netdrive6 entry whose status is
                                                                                        // unmounted sets DRIVE_NETDRIVE6_MOUNTED to 0,
                                                                                        // although its name above was still updated.
                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 898;
                                                                                            DRIVE_NETDRIVE6_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                                                            }
                                                                                        
                                                                                        else 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 899;
                                                                                            DRIVE_NETDRIVE6_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                                                            }
                                                                                        
                                                                                        __context__.SourceCodeLine = 901;
                                                                                        // Example: ro gives 0 in GNNETDRIVE6PERMISSIONS at
                                                                                        // the first test; wo would give 1 at the second.
                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 901;
                                                                                            GNNETDRIVE6PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                            }
                                                                                        
                                                                                        else 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 902;
                                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 902;
                                                                                                GNNETDRIVE6PERMISSIONS = (ushort) ( 1 ) ; 
                                                                                                }
                                                                                            
                                                                                            else 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 903;
                                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 903;
                                                                                                    GNNETDRIVE6PERMISSIONS = (ushort) ( 2 ) ; 
                                                                                                    }
                                                                                                
                                                                                                else 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 904;
                                                                                                    GNNETDRIVE6PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                                    }
                                                                                                
                                                                                                }
                                                                                            
                                                                                            }
                                                                                        
                                                                                        } 
                                                                                    
                                                                                    else 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 906;
                                                                                        // Nineteenth ID tested, for the literal netdrive7.
                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "netdrive7") )  ) ) 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 908;
                                                                                            // GSNETDRIVE7NAME and DRIVE_NETDRIVE7_NAME are
                                                                                            // written only here. A scan without a netdrive7
                                                                                            // entry leaves both with whatever text an earlier
                                                                                            // scan put there.
                                                                                            GSNETDRIVE7NAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                                                                            __context__.SourceCodeLine = 909;
                                                                                            DRIVE_NETDRIVE7_NAME  .UpdateValue ( GSNETDRIVE7NAME  ) ; 
                                                                                            __context__.SourceCodeLine = 911;
                                                                                            // Example: status mounted sets
                                                                                            // DRIVE_NETDRIVE7_MOUNTED to 1; every other status
                                                                                            // text sets 0.
                                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 911;
                                                                                                DRIVE_NETDRIVE7_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                                                                }
                                                                                            
                                                                                            else 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 912;
                                                                                                DRIVE_NETDRIVE7_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                                                                }
                                                                                            
                                                                                            __context__.SourceCodeLine = 914;
                                                                                            // Example: with the text wo, the ro test fails and
                                                                                            // GNNETDRIVE7PERMISSIONS becomes 1 at the second
                                                                                            // test.
                                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 914;
                                                                                                GNNETDRIVE7PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                                }
                                                                                            
                                                                                            else 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 915;
                                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 915;
                                                                                                    GNNETDRIVE7PERMISSIONS = (ushort) ( 1 ) ; 
                                                                                                    }
                                                                                                
                                                                                                else 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 916;
                                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 916;
                                                                                                        GNNETDRIVE7PERMISSIONS = (ushort) ( 2 ) ; 
                                                                                                        }
                                                                                                    
                                                                                                    else 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 917;
                                                                                                        GNNETDRIVE7PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                                        }
                                                                                                    
                                                                                                    }
                                                                                                
                                                                                                }
                                                                                            
                                                                                            } 
                                                                                        
                                                                                        else 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 919;
                                                                                            // Twentieth ID tested, for the literal netdrive8;
                                                                                            // only netdrive9 is compared after it.
                                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "netdrive8") )  ) ) 
                                                                                                { 
                                                                                                __context__.SourceCodeLine = 921;
                                                                                                // The converted name is stored in GSNETDRIVE8NAME
                                                                                                // and then copied to DRIVE_NETDRIVE8_NAME within the
                                                                                                // same pass.
                                                                                                GSNETDRIVE8NAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                                                                                __context__.SourceCodeLine = 922;
                                                                                                DRIVE_NETDRIVE8_NAME  .UpdateValue ( GSNETDRIVE8NAME  ) ; 
                                                                                                __context__.SourceCodeLine = 924;
                                                                                                // Example: a mounted netdrive8 entry gives
                                                                                                // DRIVE_NETDRIVE8_MOUNTED 1, and its permission text
                                                                                                // was refreshed before the dispatch, so the number
                                                                                                // below is its own.
                                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 924;
                                                                                                    DRIVE_NETDRIVE8_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                                                                    }
                                                                                                
                                                                                                else 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 925;
                                                                                                    DRIVE_NETDRIVE8_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                                                                    }
                                                                                                
                                                                                                __context__.SourceCodeLine = 927;
                                                                                                // Example: rw gives 2 in GNNETDRIVE8PERMISSIONS
                                                                                                // after two failed tests; anything other than the
                                                                                                // three codes gives 0.
                                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 927;
                                                                                                    GNNETDRIVE8PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                                    }
                                                                                                
                                                                                                else 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 928;
                                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 928;
                                                                                                        GNNETDRIVE8PERMISSIONS = (ushort) ( 1 ) ; 
                                                                                                        }
                                                                                                    
                                                                                                    else 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 929;
                                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                                                                            {
                                                                                                            __context__.SourceCodeLine = 929;
                                                                                                            GNNETDRIVE8PERMISSIONS = (ushort) ( 2 ) ; 
                                                                                                            }
                                                                                                        
                                                                                                        else 
                                                                                                            {
                                                                                                            __context__.SourceCodeLine = 930;
                                                                                                            GNNETDRIVE8PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                                            }
                                                                                                        
                                                                                                        }
                                                                                                    
                                                                                                    }
                                                                                                
                                                                                                } 
                                                                                            
                                                                                            else 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 932;
                                                                                                // Last of the 21 ID tests. An entry with ID
                                                                                                // netdrive9 has been compared with twenty literals
                                                                                                // before matching here. An entry that fails this
                                                                                                // test as well matches no slot, and the pass ends
                                                                                                // with nothing written.
                                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_C == "netdrive9") )  ) ) 
                                                                                                    { 
                                                                                                    __context__.SourceCodeLine = 934;
                                                                                                    // GSNETDRIVE9NAME receives the converted name and
                                                                                                    // DRIVE_NETDRIVE9_NAME is then copied from it,
                                                                                                    // following the same order as every other slot.
                                                                                                    GSNETDRIVE9NAME  .UpdateValue ( CONVERTFROMUTF8 (  __context__ , GS_TEMP_A ) ) ; 
                                                                                                    __context__.SourceCodeLine = 935;
                                                                                                    DRIVE_NETDRIVE9_NAME  .UpdateValue ( GSNETDRIVE9NAME  ) ; 
                                                                                                    __context__.SourceCodeLine = 937;
                                                                                                    // Example: status mounted sets
                                                                                                    // DRIVE_NETDRIVE9_MOUNTED to 1; unmounted, or any
                                                                                                    // other text, sets it to 0.
                                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_D == "mounted") )  ) ) 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 937;
                                                                                                        DRIVE_NETDRIVE9_MOUNTED  .Value = (ushort) ( 1 ) ; 
                                                                                                        }
                                                                                                    
                                                                                                    else 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 938;
                                                                                                        DRIVE_NETDRIVE9_MOUNTED  .Value = (ushort) ( 0 ) ; 
                                                                                                        }
                                                                                                    
                                                                                                    __context__.SourceCodeLine = 940;
                                                                                                    // Example: with ro, GNNETDRIVE9PERMISSIONS becomes
                                                                                                    // 0; with wo, 1; with rw, 2.
                                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "ro") )  ) ) 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 940;
                                                                                                        GNNETDRIVE9PERMISSIONS = (ushort) ( 0 ) ; 
                                                                                                        }
                                                                                                    
                                                                                                    else 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 941;
                                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "wo") )  ) ) 
                                                                                                            {
                                                                                                            __context__.SourceCodeLine = 941;
                                                                                                            GNNETDRIVE9PERMISSIONS = (ushort) ( 1 ) ; 
                                                                                                            }
                                                                                                        
                                                                                                        else 
                                                                                                            {
                                                                                                            __context__.SourceCodeLine = 942;
                                                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GS_TEMP_DRIVE_PERMS == "rw") )  ) ) 
                                                                                                                {
                                                                                                                __context__.SourceCodeLine = 942;
                                                                                                                GNNETDRIVE9PERMISSIONS = (ushort) ( 2 ) ; 
                                                                                                                }
                                                                                                            
                                                                                                            else 
                                                                                                                {
                                                                                                                __context__.SourceCodeLine = 943;
                                                                                                                // Final fallback of the last slot: permission text
                                                                                                                // outside the three codes stores 0 for netdrive9,
                                                                                                                // the same number ro gives.
                                                                                                                GNNETDRIVE9PERMISSIONS = (ushort) ( 0 ) ; 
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
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 945;
                } 
            
            // After the last pass the method returns with no further work. The local buffers are
            // dropped, and only the class-level variables and outputs written above carry the
            // results of this scan.
            __context__.SourceCodeLine = 950;
            
            }
            
        
        
    }
    
}
