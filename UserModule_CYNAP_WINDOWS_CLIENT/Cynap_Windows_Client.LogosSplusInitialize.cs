/*
 * Sets up the module when it starts: working storage, its whole signal interface, the code that
 * reacts to input changes, and finally its non-volatile storage object. Each input, output and
 * parameter is built from a numeric signal constant and added to a list for its kind under that
 * same number. Per-window and per-bookmark signals are built in loops, so element k of an array
 * gets the array's base number plus k minus one. Handlers are attached only after every signal
 * object exists. The NVRAM object is created first and published last.
 */
using Crestron.Logos.SplusObjects;

namespace UserModule_CYNAP_WINDOWS_CLIENT
{
    public partial class UserModuleClass_CYNAP_WINDOWS_CLIENT : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Runs in four stages whose order matters. First the plain arrays and strings, then every
        /// signal object, then the handler registrations that use those objects, then the NVRAM
        /// finish-up. Moving a registration above the construction of its signal would dereference
        /// a null field, because signal fields stay unassigned until this method builds them.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The NVRAM object is built before anything else but not filled in until
            // PopulateCustomAttributeList(true) near the end. It is not assigned to NVRAM until
            // the last statement, so anything that reads NVRAM while this method runs still sees
            // the earlier value.
            _SplusNVRAM = new SplusNVRAM(this);
            // Five slots, one more than the four per-window signal arrays built below. Indices 0
            // through 4 are therefore valid, and the 1-based window numbers 1 to 4 that those
            // arrays use fit without subtracting one. Slot 0 is not tied to any signal here.
            GNWINDOWTYPE  = new ushort[ 5 ];
            // Sized the same way as GNWINDOWTYPE: five ushort slots against four window signals,
            // so a window number from 1 to 4 indexes it directly. All entries start at zero
            // because C# zero-fills new arrays.
            GNWINDOWVOLUME  = new ushort[ 5 ];
            // Thirteen slots for the twelve bookmark signals built later. The 1-based bookmark
            // numbers 1 to 12 fit as indices, and slot 0 is left over. Like the other ushort
            // arrays it starts all zero.
            GNBOOKMARKLIST  = new ushort[ 13 ];
            // A single ASCII string with a capacity of 24 characters, bound to this module through
            // the last argument. Code that writes longer content into it is limited by that
            // capacity, so raise the 24 if larger data must fit.
            GSVISUALIZERDATA  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 24, this );
            // Creating the array only makes five null references. The loop below must fill every
            // slot before any code reads GSWINDOWTEXT, or an element access would throw a
            // NullReferenceException.
            GSWINDOWTEXT = new Crestron.Logos.SplusObjects.CrestronString[5];
            for( uint i = 0; i < 5; i++ )
            {
                // Each of the five window strings is a separate ASCII buffer of up to 1024
                // characters, owned by this module. Slot i here is the same index used by
                // GNWINDOWTYPE and GNWINDOWVOLUME, which keeps the three parallel arrays in step
                // for any window number 0 to 4.
                GSWINDOWTEXT [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );  
            }
            
            // Five WINDOWSDATA elements, matching the five-slot sizing of the arrays above rather
            // than the four window signals. As with GSWINDOWTEXT, the array starts as nulls until
            // the loop constructs each element.
            WIN  = new WINDOWSDATA[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
                // Each element is constructed with this module and the flag true. Its
                // PopulateCustomAttributeList(false) call follows immediately, so every element is
                // fully set up before the next one is created.
                WIN [i] = new WINDOWSDATA( this, true );
                // Called with false here, while the module's own NVRAM object gets true near the
                // end of the method. The two calls are kept distinct and should not be swapped
                // when editing.
                WIN [i].PopulateCustomAttributeList( false );
                
            }
            
            // The pattern for every single signal: construct the object with its numeric constant
            // and this module, then register it in the matching list under the same constant. The
            // two uses of the constant must agree, otherwise the list entry and the object's own
            // number would point at different signals.
            SUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( SUBSCRIBE__DigitalInput__, this );
            // The list key is the signal constant. A second Add with a number already present
            // would collide, so every constant registered in one list has to be distinct,
            // including the ranges the array loops below claim.
            m_DigitalInputList.Add( SUBSCRIBE__DigitalInput__, SUBSCRIBE );
            
            UNSUBSCRIBE = new Crestron.Logos.SplusObjects.DigitalInput( UNSUBSCRIBE__DigitalInput__, this );
            m_DigitalInputList.Add( UNSUBSCRIBE__DigitalInput__, UNSUBSCRIBE );
            
            HOME = new Crestron.Logos.SplusObjects.DigitalInput( HOME__DigitalInput__, this );
            m_DigitalInputList.Add( HOME__DigitalInput__, HOME );
            
            BOOKMARKS = new Crestron.Logos.SplusObjects.DigitalInput( BOOKMARKS__DigitalInput__, this );
            m_DigitalInputList.Add( BOOKMARKS__DigitalInput__, BOOKMARKS );
            
            POWER = new Crestron.Logos.SplusObjects.DigitalInput( POWER__DigitalInput__, this );
            m_DigitalInputList.Add( POWER__DigitalInput__, POWER );
            
            LIGHT = new Crestron.Logos.SplusObjects.DigitalInput( LIGHT__DigitalInput__, this );
            m_DigitalInputList.Add( LIGHT__DigitalInput__, LIGHT );
            
            // ZOOM_OUT is one of four inputs that get both a push handler and a release handler
            // further down. The others are ZOOM_IN, FOCUS_NEAR and FOCUS_FAR. Every other single
            // digital input reacts only to being pushed.
            ZOOM_OUT = new Crestron.Logos.SplusObjects.DigitalInput( ZOOM_OUT__DigitalInput__, this );
            m_DigitalInputList.Add( ZOOM_OUT__DigitalInput__, ZOOM_OUT );
            
            ZOOM_IN = new Crestron.Logos.SplusObjects.DigitalInput( ZOOM_IN__DigitalInput__, this );
            m_DigitalInputList.Add( ZOOM_IN__DigitalInput__, ZOOM_IN );
            
            // BACK and FORWARD, like most buttons in this block, have a matching _SHOW digital
            // output constructed later. Each input gets exactly one push handler.
            BACK = new Crestron.Logos.SplusObjects.DigitalInput( BACK__DigitalInput__, this );
            m_DigitalInputList.Add( BACK__DigitalInput__, BACK );
            
            FORWARD = new Crestron.Logos.SplusObjects.DigitalInput( FORWARD__DigitalInput__, this );
            m_DigitalInputList.Add( FORWARD__DigitalInput__, FORWARD );
            
            // FULLPAGE, FULLWIDTH and FULLHEIGHT are built here among the navigation buttons.
            // Their push handlers are registered near the end of the handler section, after
            // CAPTURE, rather than in the order they are constructed. Registration order and
            // construction order are independent.
            FULLPAGE = new Crestron.Logos.SplusObjects.DigitalInput( FULLPAGE__DigitalInput__, this );
            m_DigitalInputList.Add( FULLPAGE__DigitalInput__, FULLPAGE );
            
            FULLWIDTH = new Crestron.Logos.SplusObjects.DigitalInput( FULLWIDTH__DigitalInput__, this );
            m_DigitalInputList.Add( FULLWIDTH__DigitalInput__, FULLWIDTH );
            
            FULLHEIGHT = new Crestron.Logos.SplusObjects.DigitalInput( FULLHEIGHT__DigitalInput__, this );
            m_DigitalInputList.Add( FULLHEIGHT__DigitalInput__, FULLHEIGHT );
            
            ARROWDOWN = new Crestron.Logos.SplusObjects.DigitalInput( ARROWDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( ARROWDOWN__DigitalInput__, ARROWDOWN );
            
            ARROWUP = new Crestron.Logos.SplusObjects.DigitalInput( ARROWUP__DigitalInput__, this );
            m_DigitalInputList.Add( ARROWUP__DigitalInput__, ARROWUP );
            
            ARROWLEFT = new Crestron.Logos.SplusObjects.DigitalInput( ARROWLEFT__DigitalInput__, this );
            m_DigitalInputList.Add( ARROWLEFT__DigitalInput__, ARROWLEFT );
            
            ARROWRIGHT = new Crestron.Logos.SplusObjects.DigitalInput( ARROWRIGHT__DigitalInput__, this );
            m_DigitalInputList.Add( ARROWRIGHT__DigitalInput__, ARROWRIGHT );
            
            PREVIOUS = new Crestron.Logos.SplusObjects.DigitalInput( PREVIOUS__DigitalInput__, this );
            m_DigitalInputList.Add( PREVIOUS__DigitalInput__, PREVIOUS );
            
            REWIND = new Crestron.Logos.SplusObjects.DigitalInput( REWIND__DigitalInput__, this );
            m_DigitalInputList.Add( REWIND__DigitalInput__, REWIND );
            
            STEPBACK = new Crestron.Logos.SplusObjects.DigitalInput( STEPBACK__DigitalInput__, this );
            m_DigitalInputList.Add( STEPBACK__DigitalInput__, STEPBACK );
            
            STOP = new Crestron.Logos.SplusObjects.DigitalInput( STOP__DigitalInput__, this );
            m_DigitalInputList.Add( STOP__DigitalInput__, STOP );
            
            PLAY = new Crestron.Logos.SplusObjects.DigitalInput( PLAY__DigitalInput__, this );
            m_DigitalInputList.Add( PLAY__DigitalInput__, PLAY );
            
            PAUSE = new Crestron.Logos.SplusObjects.DigitalInput( PAUSE__DigitalInput__, this );
            m_DigitalInputList.Add( PAUSE__DigitalInput__, PAUSE );
            
            STEPFORWARD = new Crestron.Logos.SplusObjects.DigitalInput( STEPFORWARD__DigitalInput__, this );
            m_DigitalInputList.Add( STEPFORWARD__DigitalInput__, STEPFORWARD );
            
            FASTFORWARD = new Crestron.Logos.SplusObjects.DigitalInput( FASTFORWARD__DigitalInput__, this );
            m_DigitalInputList.Add( FASTFORWARD__DigitalInput__, FASTFORWARD );
            
            NEXT = new Crestron.Logos.SplusObjects.DigitalInput( NEXT__DigitalInput__, this );
            m_DigitalInputList.Add( NEXT__DigitalInput__, NEXT );
            
            RELOAD = new Crestron.Logos.SplusObjects.DigitalInput( RELOAD__DigitalInput__, this );
            m_DigitalInputList.Add( RELOAD__DigitalInput__, RELOAD );
            
            WWW = new Crestron.Logos.SplusObjects.DigitalInput( WWW__DigitalInput__, this );
            m_DigitalInputList.Add( WWW__DigitalInput__, WWW );
            
            // FOCUS_NEAR and FOCUS_FAR pair a push handler with a release handler, the same as the
            // zoom inputs. AUTO_FOCUS, just below, has only a push handler.
            FOCUS_NEAR = new Crestron.Logos.SplusObjects.DigitalInput( FOCUS_NEAR__DigitalInput__, this );
            m_DigitalInputList.Add( FOCUS_NEAR__DigitalInput__, FOCUS_NEAR );
            
            FOCUS_FAR = new Crestron.Logos.SplusObjects.DigitalInput( FOCUS_FAR__DigitalInput__, this );
            m_DigitalInputList.Add( FOCUS_FAR__DigitalInput__, FOCUS_FAR );
            
            AUTO_FOCUS = new Crestron.Logos.SplusObjects.DigitalInput( AUTO_FOCUS__DigitalInput__, this );
            m_DigitalInputList.Add( AUTO_FOCUS__DigitalInput__, AUTO_FOCUS );
            
            // This input is named PICTUREFREEZE, while the output built for it later among the
            // _SHOW outputs is named FREEZE_SHOW. Search for both names when tracing this button.
            PICTUREFREEZE = new Crestron.Logos.SplusObjects.DigitalInput( PICTUREFREEZE__DigitalInput__, this );
            m_DigitalInputList.Add( PICTUREFREEZE__DigitalInput__, PICTUREFREEZE );
            
            // PRESET_RECALL and PRESET_SAVE are two separate push-only inputs with their own
            // handlers and their own _SHOW outputs.
            PRESET_RECALL = new Crestron.Logos.SplusObjects.DigitalInput( PRESET_RECALL__DigitalInput__, this );
            m_DigitalInputList.Add( PRESET_RECALL__DigitalInput__, PRESET_RECALL );
            
            PRESET_SAVE = new Crestron.Logos.SplusObjects.DigitalInput( PRESET_SAVE__DigitalInput__, this );
            m_DigitalInputList.Add( PRESET_SAVE__DigitalInput__, PRESET_SAVE );
            
            // LOOP has a push handler. Two outputs relate to it by name, LOOP_SHOW and
            // LOOP_STATUS, so changes to loop behaviour may involve both.
            LOOP = new Crestron.Logos.SplusObjects.DigitalInput( LOOP__DigitalInput__, this );
            m_DigitalInputList.Add( LOOP__DigitalInput__, LOOP );
            
            CAPTURE = new Crestron.Logos.SplusObjects.DigitalInput( CAPTURE__DigitalInput__, this );
            m_DigitalInputList.Add( CAPTURE__DigitalInput__, CAPTURE );
            
            // BROWSERURLENTER has a push handler, but the BROWSERURL string input built later gets
            // no change handler in this method. Changing the string alone therefore runs none of
            // the handlers registered here.
            BROWSERURLENTER = new Crestron.Logos.SplusObjects.DigitalInput( BROWSERURLENTER__DigitalInput__, this );
            m_DigitalInputList.Add( BROWSERURLENTER__DigitalInput__, BROWSERURLENTER );
            
            // BROWSERKEYBOARDCLOSE is push-only. It is the one input here whose name matches the
            // BROWSER_KEYBOARD_SHOW digital output built later.
            BROWSERKEYBOARDCLOSE = new Crestron.Logos.SplusObjects.DigitalInput( BROWSERKEYBOARDCLOSE__DigitalInput__, this );
            m_DigitalInputList.Add( BROWSERKEYBOARDCLOSE__DigitalInput__, BROWSERKEYBOARDCLOSE );
            
            // The ACTIVE_WINDOW_ inputs are single signals with no window number. The per-window
            // arrays built further down carry the same kinds of command for windows 1 to 4, each
            // through its own handler method.
            ACTIVE_WINDOW_CLOSE = new Crestron.Logos.SplusObjects.DigitalInput( ACTIVE_WINDOW_CLOSE__DigitalInput__, this );
            m_DigitalInputList.Add( ACTIVE_WINDOW_CLOSE__DigitalInput__, ACTIVE_WINDOW_CLOSE );
            
            ACTIVE_WINDOW_MODE_FULLSCREEN = new Crestron.Logos.SplusObjects.DigitalInput( ACTIVE_WINDOW_MODE_FULLSCREEN__DigitalInput__, this );
            m_DigitalInputList.Add( ACTIVE_WINDOW_MODE_FULLSCREEN__DigitalInput__, ACTIVE_WINDOW_MODE_FULLSCREEN );
            
            ACTIVE_WINDOW_MODE_NORMAL = new Crestron.Logos.SplusObjects.DigitalInput( ACTIVE_WINDOW_MODE_NORMAL__DigitalInput__, this );
            m_DigitalInputList.Add( ACTIVE_WINDOW_MODE_NORMAL__DigitalInput__, ACTIVE_WINDOW_MODE_NORMAL );
            
            ACTIVE_WINDOW_MODE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( ACTIVE_WINDOW_MODE_TOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( ACTIVE_WINDOW_MODE_TOGGLE__DigitalInput__, ACTIVE_WINDOW_MODE_TOGGLE );
            
            // ACTIVE_WINDOW_VOLUME_BUTTON has no per-window counterpart array, unlike close, mode,
            // mute and dual-screen, which each have both forms.
            ACTIVE_WINDOW_VOLUME_BUTTON = new Crestron.Logos.SplusObjects.DigitalInput( ACTIVE_WINDOW_VOLUME_BUTTON__DigitalInput__, this );
            m_DigitalInputList.Add( ACTIVE_WINDOW_VOLUME_BUTTON__DigitalInput__, ACTIVE_WINDOW_VOLUME_BUTTON );
            
            ACTIVE_WINDOW_MUTE_ON = new Crestron.Logos.SplusObjects.DigitalInput( ACTIVE_WINDOW_MUTE_ON__DigitalInput__, this );
            m_DigitalInputList.Add( ACTIVE_WINDOW_MUTE_ON__DigitalInput__, ACTIVE_WINDOW_MUTE_ON );
            
            ACTIVE_WINDOW_MUTE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( ACTIVE_WINDOW_MUTE_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( ACTIVE_WINDOW_MUTE_OFF__DigitalInput__, ACTIVE_WINDOW_MUTE_OFF );
            
            ACTIVE_WINDOW_MUTE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( ACTIVE_WINDOW_MUTE_TOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( ACTIVE_WINDOW_MUTE_TOGGLE__DigitalInput__, ACTIVE_WINDOW_MUTE_TOGGLE );
            
            // The dual-screen inputs come as on, off and toggle, the same three-way split as mode
            // and mute. Their feedback outputs cover only on and off, with no toggle feedback.
            ACTIVE_WINDOW_DUALSCREEN_MODE_ON = new Crestron.Logos.SplusObjects.DigitalInput( ACTIVE_WINDOW_DUALSCREEN_MODE_ON__DigitalInput__, this );
            m_DigitalInputList.Add( ACTIVE_WINDOW_DUALSCREEN_MODE_ON__DigitalInput__, ACTIVE_WINDOW_DUALSCREEN_MODE_ON );
            
            ACTIVE_WINDOW_DUALSCREEN_MODE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( ACTIVE_WINDOW_DUALSCREEN_MODE_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( ACTIVE_WINDOW_DUALSCREEN_MODE_OFF__DigitalInput__, ACTIVE_WINDOW_DUALSCREEN_MODE_OFF );
            
            ACTIVE_WINDOW_DUALSCREEN_MODE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( ACTIVE_WINDOW_DUALSCREEN_MODE_TOGGLE__DigitalInput__, this );
            m_DigitalInputList.Add( ACTIVE_WINDOW_DUALSCREEN_MODE_TOGGLE__DigitalInput__, ACTIVE_WINDOW_DUALSCREEN_MODE_TOGGLE );
            
            // BOOKMARK_ADD is push-only. The ADDBOOKMARKNAME and ADDBOOKMARKURL string inputs
            // built later get no change handlers, so setting them alone runs none of the handlers
            // registered here.
            BOOKMARK_ADD = new Crestron.Logos.SplusObjects.DigitalInput( BOOKMARK_ADD__DigitalInput__, this );
            m_DigitalInputList.Add( BOOKMARK_ADD__DigitalInput__, BOOKMARK_ADD );
            
            // InOutArray is indexed from 1 here. The loop runs i from 0 to 3 and stores into
            // [i+1], so elements 1 to 4 are filled. Reading element 0 or 5 would not reach any
            // object built in this loop.
            WINDOW_SELECT = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                // Element i+1 takes signal number base plus i. For i = 2, WINDOW_SELECT[3] gets
                // WINDOW_SELECT__DigitalInput__ + 2. The array's base is passed as the second
                // argument, which ties each element to its group. The single inputs above are
                // built without that argument.
                WINDOW_SELECT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( WINDOW_SELECT__DigitalInput__ + i, WINDOW_SELECT__DigitalInput__, this );
                // Four consecutive numbers starting at WINDOW_SELECT__DigitalInput__ become keys.
                // No other constant may fall inside that range, or the keys would collide with
                // another signal's.
                m_DigitalInputList.Add( WINDOW_SELECT__DigitalInput__ + i, WINDOW_SELECT[i+1] );
            }
            
            // Same 1-based layout as WINDOW_SELECT. WINDOW_CLOSE[k] carries
            // WINDOW_CLOSE__DigitalInput__ + k - 1, so window 4 is base + 3.
            WINDOW_CLOSE = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_CLOSE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( WINDOW_CLOSE__DigitalInput__ + i, WINDOW_CLOSE__DigitalInput__, this );
                m_DigitalInputList.Add( WINDOW_CLOSE__DigitalInput__ + i, WINDOW_CLOSE[i+1] );
            }
            
            // The per-window mode inputs come in three arrays: fullscreen, normal and toggle. Only
            // fullscreen and normal get per-window feedback arrays later.
            WINDOW_MODE_FULLSCREEN = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_MODE_FULLSCREEN[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( WINDOW_MODE_FULLSCREEN__DigitalInput__ + i, WINDOW_MODE_FULLSCREEN__DigitalInput__, this );
                m_DigitalInputList.Add( WINDOW_MODE_FULLSCREEN__DigitalInput__ + i, WINDOW_MODE_FULLSCREEN[i+1] );
            }
            
            WINDOW_MODE_NORMAL = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_MODE_NORMAL[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( WINDOW_MODE_NORMAL__DigitalInput__ + i, WINDOW_MODE_NORMAL__DigitalInput__, this );
                m_DigitalInputList.Add( WINDOW_MODE_NORMAL__DigitalInput__ + i, WINDOW_MODE_NORMAL[i+1] );
            }
            
            WINDOW_MODE_TOGGLE = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_MODE_TOGGLE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( WINDOW_MODE_TOGGLE__DigitalInput__ + i, WINDOW_MODE_TOGGLE__DigitalInput__, this );
                m_DigitalInputList.Add( WINDOW_MODE_TOGGLE__DigitalInput__ + i, WINDOW_MODE_TOGGLE[i+1] );
            }
            
            // The per-window mute inputs again form an on, off and toggle triple of four elements
            // each, laid out like the arrays above. WINDOW_MUTE_ON_FB and WINDOW_MUTE_OFF_FB are
            // the matching per-window outputs.
            WINDOW_MUTE_ON = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_MUTE_ON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( WINDOW_MUTE_ON__DigitalInput__ + i, WINDOW_MUTE_ON__DigitalInput__, this );
                m_DigitalInputList.Add( WINDOW_MUTE_ON__DigitalInput__ + i, WINDOW_MUTE_ON[i+1] );
            }
            
            WINDOW_MUTE_OFF = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_MUTE_OFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( WINDOW_MUTE_OFF__DigitalInput__ + i, WINDOW_MUTE_OFF__DigitalInput__, this );
                m_DigitalInputList.Add( WINDOW_MUTE_OFF__DigitalInput__ + i, WINDOW_MUTE_OFF[i+1] );
            }
            
            WINDOW_MUTE_TOGGLE = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_MUTE_TOGGLE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( WINDOW_MUTE_TOGGLE__DigitalInput__ + i, WINDOW_MUTE_TOGGLE__DigitalInput__, this );
                m_DigitalInputList.Add( WINDOW_MUTE_TOGGLE__DigitalInput__ + i, WINDOW_MUTE_TOGGLE[i+1] );
            }
            
            // The three per-window dual-screen arrays finish the window inputs. That makes eleven
            // four-element digital input arrays in all, from WINDOW_SELECT to
            // WINDOW_DUALSCREEN_MODE_TOGGLE.
            WINDOW_DUALSCREEN_MODE_ON = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_DUALSCREEN_MODE_ON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( WINDOW_DUALSCREEN_MODE_ON__DigitalInput__ + i, WINDOW_DUALSCREEN_MODE_ON__DigitalInput__, this );
                m_DigitalInputList.Add( WINDOW_DUALSCREEN_MODE_ON__DigitalInput__ + i, WINDOW_DUALSCREEN_MODE_ON[i+1] );
            }
            
            WINDOW_DUALSCREEN_MODE_OFF = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_DUALSCREEN_MODE_OFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( WINDOW_DUALSCREEN_MODE_OFF__DigitalInput__ + i, WINDOW_DUALSCREEN_MODE_OFF__DigitalInput__, this );
                m_DigitalInputList.Add( WINDOW_DUALSCREEN_MODE_OFF__DigitalInput__ + i, WINDOW_DUALSCREEN_MODE_OFF[i+1] );
            }
            
            WINDOW_DUALSCREEN_MODE_TOGGLE = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_DUALSCREEN_MODE_TOGGLE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( WINDOW_DUALSCREEN_MODE_TOGGLE__DigitalInput__ + i, WINDOW_DUALSCREEN_MODE_TOGGLE__DigitalInput__, this );
                m_DigitalInputList.Add( WINDOW_DUALSCREEN_MODE_TOGGLE__DigitalInput__ + i, WINDOW_DUALSCREEN_MODE_TOGGLE[i+1] );
            }
            
            // Bookmark arrays have twelve elements, numbered 1 to 12. That is one fewer than
            // GNBOOKMARKLIST's thirteen slots, so a bookmark number can index GNBOOKMARKLIST
            // directly.
            BOOKMARK_PRESSED = new InOutArray<DigitalInput>( 12, this );
            for( uint i = 0; i < 12; i++ )
            {
                // For i = 11, BOOKMARK_PRESSED[12] gets BOOKMARK_PRESSED__DigitalInput__ + 11.
                // Twelve consecutive numbers are claimed from the base, and each element is again
                // tied to the array's base by the second argument.
                BOOKMARK_PRESSED[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( BOOKMARK_PRESSED__DigitalInput__ + i, BOOKMARK_PRESSED__DigitalInput__, this );
                m_DigitalInputList.Add( BOOKMARK_PRESSED__DigitalInput__ + i, BOOKMARK_PRESSED[i+1] );
            }
            
            BOOKMARK_DELETE = new InOutArray<DigitalInput>( 12, this );
            for( uint i = 0; i < 12; i++ )
            {
                // BOOKMARK_DELETE follows the same twelve-element, base-plus-offset layout. Its
                // handler is registered before BOOKMARK_PRESSED's in the handler section, the
                // reverse of the construction order here.
                BOOKMARK_DELETE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( BOOKMARK_DELETE__DigitalInput__ + i, BOOKMARK_DELETE__DigitalInput__, this );
                m_DigitalInputList.Add( BOOKMARK_DELETE__DigitalInput__ + i, BOOKMARK_DELETE[i+1] );
            }
            
            // Digital outputs start here. They go into m_DigitalOutputList, a separate list from
            // the inputs, keyed by their own output constants.
            NEW_WINDOW_IS_AVAILABLE = new Crestron.Logos.SplusObjects.DigitalOutput( NEW_WINDOW_IS_AVAILABLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( NEW_WINDOW_IS_AVAILABLE__DigitalOutput__, NEW_WINDOW_IS_AVAILABLE );
            
            // Active-window mode feedback is split into fullscreen and normal outputs. Mute and
            // dual-screen each get an on and an off feedback output just below, and none of the
            // three has a toggle feedback.
            ACTIVE_WINDOW_MODE_FULLSCREEN_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ACTIVE_WINDOW_MODE_FULLSCREEN_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ACTIVE_WINDOW_MODE_FULLSCREEN_FB__DigitalOutput__, ACTIVE_WINDOW_MODE_FULLSCREEN_FB );
            
            ACTIVE_WINDOW_MODE_NORMAL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ACTIVE_WINDOW_MODE_NORMAL_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ACTIVE_WINDOW_MODE_NORMAL_FB__DigitalOutput__, ACTIVE_WINDOW_MODE_NORMAL_FB );
            
            // ACTIVE_WINDOW_VOLUME_SUBPAGE and ACTIVE_WINDOW_VOLUME_BUTTON_SHOW are two distinct
            // outputs. The only related input is ACTIVE_WINDOW_VOLUME_BUTTON.
            ACTIVE_WINDOW_VOLUME_SUBPAGE = new Crestron.Logos.SplusObjects.DigitalOutput( ACTIVE_WINDOW_VOLUME_SUBPAGE__DigitalOutput__, this );
            m_DigitalOutputList.Add( ACTIVE_WINDOW_VOLUME_SUBPAGE__DigitalOutput__, ACTIVE_WINDOW_VOLUME_SUBPAGE );
            
            ACTIVE_WINDOW_VOLUME_BUTTON_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( ACTIVE_WINDOW_VOLUME_BUTTON_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( ACTIVE_WINDOW_VOLUME_BUTTON_SHOW__DigitalOutput__, ACTIVE_WINDOW_VOLUME_BUTTON_SHOW );
            
            ACTIVE_WINDOW_MUTE_BUTTON_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( ACTIVE_WINDOW_MUTE_BUTTON_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( ACTIVE_WINDOW_MUTE_BUTTON_SHOW__DigitalOutput__, ACTIVE_WINDOW_MUTE_BUTTON_SHOW );
            
            ACTIVE_WINDOW_MUTE_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ACTIVE_WINDOW_MUTE_ON_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ACTIVE_WINDOW_MUTE_ON_FB__DigitalOutput__, ACTIVE_WINDOW_MUTE_ON_FB );
            
            ACTIVE_WINDOW_MUTE_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ACTIVE_WINDOW_MUTE_OFF_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ACTIVE_WINDOW_MUTE_OFF_FB__DigitalOutput__, ACTIVE_WINDOW_MUTE_OFF_FB );
            
            // ACTIVE_WINDOW_DUALSCREEN_MODE_BUTTON_SHOW is the only _SHOW output for the
            // dual-screen commands. No such output is built for the mode commands, while mute has
            // ACTIVE_WINDOW_MUTE_BUTTON_SHOW.
            ACTIVE_WINDOW_DUALSCREEN_MODE_BUTTON_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( ACTIVE_WINDOW_DUALSCREEN_MODE_BUTTON_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( ACTIVE_WINDOW_DUALSCREEN_MODE_BUTTON_SHOW__DigitalOutput__, ACTIVE_WINDOW_DUALSCREEN_MODE_BUTTON_SHOW );
            
            ACTIVE_WINDOW_DUALSCREEN_MODE_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ACTIVE_WINDOW_DUALSCREEN_MODE_ON_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ACTIVE_WINDOW_DUALSCREEN_MODE_ON_FB__DigitalOutput__, ACTIVE_WINDOW_DUALSCREEN_MODE_ON_FB );
            
            ACTIVE_WINDOW_DUALSCREEN_MODE_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ACTIVE_WINDOW_DUALSCREEN_MODE_OFF_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ACTIVE_WINDOW_DUALSCREEN_MODE_OFF_FB__DigitalOutput__, ACTIVE_WINDOW_DUALSCREEN_MODE_OFF_FB );
            
            // EDITBAR_ACTIVE has no input of the same name among those built in this method.
            EDITBAR_ACTIVE = new Crestron.Logos.SplusObjects.DigitalOutput( EDITBAR_ACTIVE__DigitalOutput__, this );
            m_DigitalOutputList.Add( EDITBAR_ACTIVE__DigitalOutput__, EDITBAR_ACTIVE );
            
            // The _SHOW outputs from HOME_SHOW to CAPTURE_SHOW follow the button inputs from HOME
            // to CAPTURE name for name, in the same order, apart from FREEZE_SHOW standing for
            // PICTUREFREEZE. If you add or remove a button, check for its _SHOW twin.
            HOME_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( HOME_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( HOME_SHOW__DigitalOutput__, HOME_SHOW );
            
            BOOKMARKS_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( BOOKMARKS_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( BOOKMARKS_SHOW__DigitalOutput__, BOOKMARKS_SHOW );
            
            POWER_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( POWER_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( POWER_SHOW__DigitalOutput__, POWER_SHOW );
            
            LIGHT_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( LIGHT_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( LIGHT_SHOW__DigitalOutput__, LIGHT_SHOW );
            
            ZOOM_OUT_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( ZOOM_OUT_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZOOM_OUT_SHOW__DigitalOutput__, ZOOM_OUT_SHOW );
            
            ZOOM_IN_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( ZOOM_IN_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( ZOOM_IN_SHOW__DigitalOutput__, ZOOM_IN_SHOW );
            
            BACK_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( BACK_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( BACK_SHOW__DigitalOutput__, BACK_SHOW );
            
            FORWARD_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( FORWARD_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( FORWARD_SHOW__DigitalOutput__, FORWARD_SHOW );
            
            FULLPAGE_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( FULLPAGE_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( FULLPAGE_SHOW__DigitalOutput__, FULLPAGE_SHOW );
            
            FULLWIDTH_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( FULLWIDTH_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( FULLWIDTH_SHOW__DigitalOutput__, FULLWIDTH_SHOW );
            
            FULLHEIGHT_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( FULLHEIGHT_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( FULLHEIGHT_SHOW__DigitalOutput__, FULLHEIGHT_SHOW );
            
            ARROWDOWN_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( ARROWDOWN_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( ARROWDOWN_SHOW__DigitalOutput__, ARROWDOWN_SHOW );
            
            ARROWUP_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( ARROWUP_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( ARROWUP_SHOW__DigitalOutput__, ARROWUP_SHOW );
            
            ARROWLEFT_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( ARROWLEFT_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( ARROWLEFT_SHOW__DigitalOutput__, ARROWLEFT_SHOW );
            
            ARROWRIGHT_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( ARROWRIGHT_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( ARROWRIGHT_SHOW__DigitalOutput__, ARROWRIGHT_SHOW );
            
            PREVIOUS_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( PREVIOUS_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( PREVIOUS_SHOW__DigitalOutput__, PREVIOUS_SHOW );
            
            REWIND_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( REWIND_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( REWIND_SHOW__DigitalOutput__, REWIND_SHOW );
            
            STEPBACK_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( STEPBACK_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( STEPBACK_SHOW__DigitalOutput__, STEPBACK_SHOW );
            
            STOP_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( STOP_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( STOP_SHOW__DigitalOutput__, STOP_SHOW );
            
            PLAY_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( PLAY_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( PLAY_SHOW__DigitalOutput__, PLAY_SHOW );
            
            PAUSE_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( PAUSE_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( PAUSE_SHOW__DigitalOutput__, PAUSE_SHOW );
            
            STEPFORWARD_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( STEPFORWARD_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( STEPFORWARD_SHOW__DigitalOutput__, STEPFORWARD_SHOW );
            
            FASTFORWARD_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( FASTFORWARD_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( FASTFORWARD_SHOW__DigitalOutput__, FASTFORWARD_SHOW );
            
            NEXT_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( NEXT_SHOW__DigitalOutput__, NEXT_SHOW );
            
            RELOAD_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( RELOAD_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( RELOAD_SHOW__DigitalOutput__, RELOAD_SHOW );
            
            WWW_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( WWW_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( WWW_SHOW__DigitalOutput__, WWW_SHOW );
            
            FOCUS_NEAR_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( FOCUS_NEAR_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( FOCUS_NEAR_SHOW__DigitalOutput__, FOCUS_NEAR_SHOW );
            
            FOCUS_FAR_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( FOCUS_FAR_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( FOCUS_FAR_SHOW__DigitalOutput__, FOCUS_FAR_SHOW );
            
            AUTO_FOCUS_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( AUTO_FOCUS_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( AUTO_FOCUS_SHOW__DigitalOutput__, AUTO_FOCUS_SHOW );
            
            FREEZE_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( FREEZE_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( FREEZE_SHOW__DigitalOutput__, FREEZE_SHOW );
            
            PRESET_RECALL_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( PRESET_RECALL_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( PRESET_RECALL_SHOW__DigitalOutput__, PRESET_RECALL_SHOW );
            
            PRESET_SAVE_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( PRESET_SAVE_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( PRESET_SAVE_SHOW__DigitalOutput__, PRESET_SAVE_SHOW );
            
            LOOP_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( LOOP_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( LOOP_SHOW__DigitalOutput__, LOOP_SHOW );
            
            CAPTURE_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( CAPTURE_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( CAPTURE_SHOW__DigitalOutput__, CAPTURE_SHOW );
            
            // LOOP_STATUS is separate from LOOP_SHOW. It is the only _STATUS output in the
            // module's interface.
            LOOP_STATUS = new Crestron.Logos.SplusObjects.DigitalOutput( LOOP_STATUS__DigitalOutput__, this );
            m_DigitalOutputList.Add( LOOP_STATUS__DigitalOutput__, LOOP_STATUS );
            
            BROWSER_KEYBOARD_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( BROWSER_KEYBOARD_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( BROWSER_KEYBOARD_SHOW__DigitalOutput__, BROWSER_KEYBOARD_SHOW );
            
            // WINDOW_DATA_SHOW sits beside the WINDOW_DATA string output built later.
            // BOOKMARK_ACTIVE_FB, just below, is the last single digital output.
            WINDOW_DATA_SHOW = new Crestron.Logos.SplusObjects.DigitalOutput( WINDOW_DATA_SHOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( WINDOW_DATA_SHOW__DigitalOutput__, WINDOW_DATA_SHOW );
            
            BOOKMARK_ACTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BOOKMARK_ACTIVE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( BOOKMARK_ACTIVE_FB__DigitalOutput__, BOOKMARK_ACTIVE_FB );
            
            // Output arrays use the same 1-based, four-element layout as the input arrays.
            // WINDOW_SELECTED_FB[k] carries WINDOW_SELECTED_FB__DigitalOutput__ + k - 1.
            WINDOW_SELECTED_FB = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                // Unlike array inputs, array outputs are built without the base number as a second
                // argument. Only the element's own signal number and this module are passed.
                WINDOW_SELECTED_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( WINDOW_SELECTED_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( WINDOW_SELECTED_FB__DigitalOutput__ + i, WINDOW_SELECTED_FB[i+1] );
            }
            
            // WINDOW_VISIBLE_FB has no input array of the same name. The other per-window outputs
            // match an input array: select, the mode pair, the mute pair and the dual-screen pair.
            WINDOW_VISIBLE_FB = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_VISIBLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( WINDOW_VISIBLE_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( WINDOW_VISIBLE_FB__DigitalOutput__ + i, WINDOW_VISIBLE_FB[i+1] );
            }
            
            // There are eight per-window feedback arrays in all, from WINDOW_SELECTED_FB to
            // WINDOW_DUALSCREEN_MODE_OFF_FB. None is built for the three toggle commands.
            WINDOW_MODE_FULLSCREEN_FB = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_MODE_FULLSCREEN_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( WINDOW_MODE_FULLSCREEN_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( WINDOW_MODE_FULLSCREEN_FB__DigitalOutput__ + i, WINDOW_MODE_FULLSCREEN_FB[i+1] );
            }
            
            WINDOW_MODE_NORMAL_FB = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_MODE_NORMAL_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( WINDOW_MODE_NORMAL_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( WINDOW_MODE_NORMAL_FB__DigitalOutput__ + i, WINDOW_MODE_NORMAL_FB[i+1] );
            }
            
            // The per-window mute feedback pair follows the same four-element layout, with element
            // k at WINDOW_MUTE_ON_FB__DigitalOutput__ + k - 1 and
            // WINDOW_MUTE_OFF_FB__DigitalOutput__ + k - 1 respectively.
            WINDOW_MUTE_ON_FB = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_MUTE_ON_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( WINDOW_MUTE_ON_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( WINDOW_MUTE_ON_FB__DigitalOutput__ + i, WINDOW_MUTE_ON_FB[i+1] );
            }
            
            WINDOW_MUTE_OFF_FB = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_MUTE_OFF_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( WINDOW_MUTE_OFF_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( WINDOW_MUTE_OFF_FB__DigitalOutput__ + i, WINDOW_MUTE_OFF_FB[i+1] );
            }
            
            WINDOW_DUALSCREEN_MODE_ON_FB = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_DUALSCREEN_MODE_ON_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( WINDOW_DUALSCREEN_MODE_ON_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( WINDOW_DUALSCREEN_MODE_ON_FB__DigitalOutput__ + i, WINDOW_DUALSCREEN_MODE_ON_FB[i+1] );
            }
            
            WINDOW_DUALSCREEN_MODE_OFF_FB = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_DUALSCREEN_MODE_OFF_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( WINDOW_DUALSCREEN_MODE_OFF_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( WINDOW_DUALSCREEN_MODE_OFF_FB__DigitalOutput__ + i, WINDOW_DUALSCREEN_MODE_OFF_FB[i+1] );
            }
            
            // Analog inputs share the AnalogSerialInput constants with string inputs but are
            // registered in their own m_AnalogInputList. ACTIVE_WINDOW_VOLUME_IN gets a change
            // handler later in this method.
            ACTIVE_WINDOW_VOLUME_IN = new Crestron.Logos.SplusObjects.AnalogInput( ACTIVE_WINDOW_VOLUME_IN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( ACTIVE_WINDOW_VOLUME_IN__AnalogSerialInput__, ACTIVE_WINDOW_VOLUME_IN );
            
            // NUMBER_OF_BOOKMARK_LINES and BOOKMARK_SCROLL_LEVEL_IN get no change handler in this
            // method. A new value on either runs none of the handlers registered here.
            NUMBER_OF_BOOKMARK_LINES = new Crestron.Logos.SplusObjects.AnalogInput( NUMBER_OF_BOOKMARK_LINES__AnalogSerialInput__, this );
            m_AnalogInputList.Add( NUMBER_OF_BOOKMARK_LINES__AnalogSerialInput__, NUMBER_OF_BOOKMARK_LINES );
            
            BOOKMARK_SCROLL_LEVEL_IN = new Crestron.Logos.SplusObjects.AnalogInput( BOOKMARK_SCROLL_LEVEL_IN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( BOOKMARK_SCROLL_LEVEL_IN__AnalogSerialInput__, BOOKMARK_SCROLL_LEVEL_IN );
            
            // WINDOW_VOLUME_IN is the one analog input array. It is laid out 1-based with four
            // elements like the digital window arrays, and shares one change handler across all
            // four elements.
            WINDOW_VOLUME_IN = new InOutArray<AnalogInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                // Analog array inputs pass the base number as a second argument, like digital
                // array inputs. For i = 0, WINDOW_VOLUME_IN[1] gets
                // WINDOW_VOLUME_IN__AnalogSerialInput__ + 0.
                WINDOW_VOLUME_IN[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( WINDOW_VOLUME_IN__AnalogSerialInput__ + i, WINDOW_VOLUME_IN__AnalogSerialInput__, this );
                m_AnalogInputList.Add( WINDOW_VOLUME_IN__AnalogSerialInput__ + i, WINDOW_VOLUME_IN[i+1] );
            }
            
            // Analog outputs go into m_AnalogOutputList. They include a single
            // ACTIVE_WINDOW_VOLUME_OUT paired by name with ACTIVE_WINDOW_VOLUME_IN, and a
            // BOOKMARK_SCROLL_LEVEL_OUT paired with BOOKMARK_SCROLL_LEVEL_IN.
            NUMBER_OF_ACTIVE_WINDOWS = new Crestron.Logos.SplusObjects.AnalogOutput( NUMBER_OF_ACTIVE_WINDOWS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( NUMBER_OF_ACTIVE_WINDOWS__AnalogSerialOutput__, NUMBER_OF_ACTIVE_WINDOWS );
            
            ACTIVE_WINDOW = new Crestron.Logos.SplusObjects.AnalogOutput( ACTIVE_WINDOW__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( ACTIVE_WINDOW__AnalogSerialOutput__, ACTIVE_WINDOW );
            
            ACTIVE_WINDOW_VOLUME_OUT = new Crestron.Logos.SplusObjects.AnalogOutput( ACTIVE_WINDOW_VOLUME_OUT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( ACTIVE_WINDOW_VOLUME_OUT__AnalogSerialOutput__, ACTIVE_WINDOW_VOLUME_OUT );
            
            NUMBER_OF_BOOKMARKS = new Crestron.Logos.SplusObjects.AnalogOutput( NUMBER_OF_BOOKMARKS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( NUMBER_OF_BOOKMARKS__AnalogSerialOutput__, NUMBER_OF_BOOKMARKS );
            
            BOOKMARK_SCROLL_LEVEL_OUT = new Crestron.Logos.SplusObjects.AnalogOutput( BOOKMARK_SCROLL_LEVEL_OUT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( BOOKMARK_SCROLL_LEVEL_OUT__AnalogSerialOutput__, BOOKMARK_SCROLL_LEVEL_OUT );
            
            // Two four-element analog output arrays follow, source type and volume, both without a
            // base argument. WINDOW_VOLUME_OUT[k] sits beside WINDOW_VOLUME_IN[k] for the same
            // window k.
            WINDOW_SOURCE_TYPE = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_SOURCE_TYPE[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( WINDOW_SOURCE_TYPE__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( WINDOW_SOURCE_TYPE__AnalogSerialOutput__ + i, WINDOW_SOURCE_TYPE[i+1] );
            }
            
            WINDOW_VOLUME_OUT = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_VOLUME_OUT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( WINDOW_VOLUME_OUT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( WINDOW_VOLUME_OUT__AnalogSerialOutput__ + i, WINDOW_VOLUME_OUT[i+1] );
            }
            
            // String inputs are built with a capacity of 1024, the same as each GSWINDOWTEXT
            // buffer. None of the three gets a change handler in this method.
            ADDBOOKMARKNAME = new Crestron.Logos.SplusObjects.StringInput( ADDBOOKMARKNAME__AnalogSerialInput__, 1024, this );
            m_StringInputList.Add( ADDBOOKMARKNAME__AnalogSerialInput__, ADDBOOKMARKNAME );
            
            ADDBOOKMARKURL = new Crestron.Logos.SplusObjects.StringInput( ADDBOOKMARKURL__AnalogSerialInput__, 1024, this );
            m_StringInputList.Add( ADDBOOKMARKURL__AnalogSerialInput__, ADDBOOKMARKURL );
            
            BROWSERURL = new Crestron.Logos.SplusObjects.StringInput( BROWSERURL__AnalogSerialInput__, 1024, this );
            m_StringInputList.Add( BROWSERURL__AnalogSerialInput__, BROWSERURL );
            
            // String outputs take no capacity argument and are registered in m_StringOutputList
            // under AnalogSerialOutput constants, the same family used for the analog outputs.
            WINDOW_DATA = new Crestron.Logos.SplusObjects.StringOutput( WINDOW_DATA__AnalogSerialOutput__, this );
            m_StringOutputList.Add( WINDOW_DATA__AnalogSerialOutput__, WINDOW_DATA );
            
            // UPDATEBOOKMARKNAME and UPDATEBOOKMARKURL are single outputs named in parallel with
            // the ADDBOOKMARKNAME and ADDBOOKMARKURL inputs.
            UPDATEBOOKMARKNAME = new Crestron.Logos.SplusObjects.StringOutput( UPDATEBOOKMARKNAME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( UPDATEBOOKMARKNAME__AnalogSerialOutput__, UPDATEBOOKMARKNAME );
            
            UPDATEBOOKMARKURL = new Crestron.Logos.SplusObjects.StringOutput( UPDATEBOOKMARKURL__AnalogSerialOutput__, this );
            m_StringOutputList.Add( UPDATEBOOKMARKURL__AnalogSerialOutput__, UPDATEBOOKMARKURL );
            
            // WINDOW_SOURCE_TEXT gives one string output per window, 1 to 4, beside
            // WINDOW_SOURCE_TYPE's analog outputs for the same window numbers.
            WINDOW_SOURCE_TEXT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                WINDOW_SOURCE_TEXT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( WINDOW_SOURCE_TEXT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( WINDOW_SOURCE_TEXT__AnalogSerialOutput__ + i, WINDOW_SOURCE_TEXT[i+1] );
            }
            
            // BOOKMARK_NAME and BOOKMARK_URL are twelve-element string arrays. Element k of each
            // lines up by number with BOOKMARK_PRESSED[k] and BOOKMARK_DELETE[k].
            BOOKMARK_NAME = new InOutArray<StringOutput>( 12, this );
            for( uint i = 0; i < 12; i++ )
            {
                BOOKMARK_NAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( BOOKMARK_NAME__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( BOOKMARK_NAME__AnalogSerialOutput__ + i, BOOKMARK_NAME[i+1] );
            }
            
            BOOKMARK_URL = new InOutArray<StringOutput>( 12, this );
            for( uint i = 0; i < 12; i++ )
            {
                BOOKMARK_URL[i+1] = new Crestron.Logos.SplusObjects.StringOutput( BOOKMARK_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( BOOKMARK_URL__AnalogSerialOutput__ + i, BOOKMARK_URL[i+1] );
            }
            
            // ID is a ushort parameter registered in m_ParameterList, a list separate from all the
            // signal lists. It is the last object built before handlers are attached.
            ID = new Crestron.Logos.SplusObjects.UShortParameter( ID__Parameter__, this );
            m_ParameterList.Add( ID__Parameter__, ID );
            
            
            // Handler registration starts here, and every signal it touches has already been
            // constructed above. Each wrapper is created with false as its second argument.
            // SUBSCRIBE and UNSUBSCRIBE each get their own push handler.
            SUBSCRIBE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SUBSCRIBE_OnPush_0, false ) );
            UNSUBSCRIBE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UNSUBSCRIBE_OnPush_1, false ) );
            // All four WINDOW_SELECT elements get the same handler method. Which window was
            // pressed is therefore not told apart by which method runs, so the handler itself must
            // tell the elements apart.
            for( uint i = 0; i < 4; i++ )
                WINDOW_SELECT[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WINDOW_SELECT_OnPush_2, false ) );
            for( uint i = 0; i < 4; i++ )
                WINDOW_CLOSE[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WINDOW_CLOSE_OnPush_3, false ) );
            for( uint i = 0; i < 4; i++ )
                WINDOW_MODE_FULLSCREEN[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WINDOW_MODE_FULLSCREEN_OnPush_4, false ) );
            for( uint i = 0; i < 4; i++ )
                WINDOW_MODE_NORMAL[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WINDOW_MODE_NORMAL_OnPush_5, false ) );
            for( uint i = 0; i < 4; i++ )
                WINDOW_MODE_TOGGLE[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WINDOW_MODE_TOGGLE_OnPush_6, false ) );
            // The only analog change handlers are this shared one for the four WINDOW_VOLUME_IN
            // elements and the single one on ACTIVE_WINDOW_VOLUME_IN. All other registrations are
            // digital push or release handlers.
            for( uint i = 0; i < 4; i++ )
                WINDOW_VOLUME_IN[i+1].OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WINDOW_VOLUME_IN_OnChange_7, false ) );
            // The per-window mute and dual-screen arrays each share one push handler across their
            // four elements, matching the pattern used for select, close and mode.
            for( uint i = 0; i < 4; i++ )
                WINDOW_MUTE_ON[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WINDOW_MUTE_ON_OnPush_8, false ) );
            for( uint i = 0; i < 4; i++ )
                WINDOW_MUTE_OFF[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WINDOW_MUTE_OFF_OnPush_9, false ) );
            for( uint i = 0; i < 4; i++ )
                WINDOW_MUTE_TOGGLE[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WINDOW_MUTE_TOGGLE_OnPush_10, false ) );
            for( uint i = 0; i < 4; i++ )
                WINDOW_DUALSCREEN_MODE_ON[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WINDOW_DUALSCREEN_MODE_ON_OnPush_11, false ) );
            for( uint i = 0; i < 4; i++ )
                WINDOW_DUALSCREEN_MODE_OFF[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WINDOW_DUALSCREEN_MODE_OFF_OnPush_12, false ) );
            for( uint i = 0; i < 4; i++ )
                WINDOW_DUALSCREEN_MODE_TOGGLE[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WINDOW_DUALSCREEN_MODE_TOGGLE_OnPush_13, false ) );
            // The active-window handlers are registered after all the per-window ones, each on a
            // single input with its own method. The numeric suffixes on the handler names run in
            // registration order.
            ACTIVE_WINDOW_CLOSE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ACTIVE_WINDOW_CLOSE_OnPush_14, false ) );
            ACTIVE_WINDOW_MODE_FULLSCREEN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ACTIVE_WINDOW_MODE_FULLSCREEN_OnPush_15, false ) );
            ACTIVE_WINDOW_MODE_NORMAL.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ACTIVE_WINDOW_MODE_NORMAL_OnPush_16, false ) );
            ACTIVE_WINDOW_MODE_TOGGLE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ACTIVE_WINDOW_MODE_TOGGLE_OnPush_17, false ) );
            // ACTIVE_WINDOW_VOLUME_IN reacts to an analog change, not a push. It is the only
            // single analog input given a handler here.
            ACTIVE_WINDOW_VOLUME_IN.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ACTIVE_WINDOW_VOLUME_IN_OnChange_18, false ) );
            ACTIVE_WINDOW_MUTE_ON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ACTIVE_WINDOW_MUTE_ON_OnPush_19, false ) );
            ACTIVE_WINDOW_MUTE_OFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ACTIVE_WINDOW_MUTE_OFF_OnPush_20, false ) );
            ACTIVE_WINDOW_MUTE_TOGGLE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ACTIVE_WINDOW_MUTE_TOGGLE_OnPush_21, false ) );
            // ACTIVE_WINDOW_VOLUME_BUTTON gets a push handler sitting between the mute and
            // dual-screen registrations. There is no per-window volume button array to match it.
            ACTIVE_WINDOW_VOLUME_BUTTON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ACTIVE_WINDOW_VOLUME_BUTTON_OnPush_22, false ) );
            ACTIVE_WINDOW_DUALSCREEN_MODE_ON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ACTIVE_WINDOW_DUALSCREEN_MODE_ON_OnPush_23, false ) );
            ACTIVE_WINDOW_DUALSCREEN_MODE_OFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ACTIVE_WINDOW_DUALSCREEN_MODE_OFF_OnPush_24, false ) );
            ACTIVE_WINDOW_DUALSCREEN_MODE_TOGGLE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ACTIVE_WINDOW_DUALSCREEN_MODE_TOGGLE_OnPush_25, false ) );
            // Handlers for the button inputs from HOME onward follow. Each one gets exactly one
            // push handler, except the four that also get a release handler.
            HOME.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( HOME_OnPush_26, false ) );
            BOOKMARKS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BOOKMARKS_OnPush_27, false ) );
            POWER.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POWER_OnPush_28, false ) );
            LIGHT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LIGHT_OnPush_29, false ) );
            // ZOOM_OUT gets a push handler and, on the next line, a release handler. A change that
            // affects what happens on press may need a matching change in the release handler.
            ZOOM_OUT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ZOOM_OUT_OnPush_30, false ) );
            ZOOM_OUT.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ZOOM_OUT_OnRelease_31, false ) );
            // ZOOM_IN mirrors ZOOM_OUT with its own push and release pair.
            ZOOM_IN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ZOOM_IN_OnPush_32, false ) );
            ZOOM_IN.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ZOOM_IN_OnRelease_33, false ) );
            BACK.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BACK_OnPush_34, false ) );
            FORWARD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FORWARD_OnPush_35, false ) );
            ARROWDOWN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ARROWDOWN_OnPush_36, false ) );
            ARROWUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ARROWUP_OnPush_37, false ) );
            ARROWLEFT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ARROWLEFT_OnPush_38, false ) );
            ARROWRIGHT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ARROWRIGHT_OnPush_39, false ) );
            PREVIOUS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PREVIOUS_OnPush_40, false ) );
            REWIND.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REWIND_OnPush_41, false ) );
            STEPBACK.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( STEPBACK_OnPush_42, false ) );
            STOP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( STOP_OnPush_43, false ) );
            PLAY.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAY_OnPush_44, false ) );
            PAUSE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PAUSE_OnPush_45, false ) );
            STEPFORWARD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( STEPFORWARD_OnPush_46, false ) );
            FASTFORWARD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FASTFORWARD_OnPush_47, false ) );
            NEXT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NEXT_OnPush_48, false ) );
            RELOAD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RELOAD_OnPush_49, false ) );
            WWW.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WWW_OnPush_50, false ) );
            BROWSERURLENTER.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BROWSERURLENTER_OnPush_51, false ) );
            BROWSERKEYBOARDCLOSE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BROWSERKEYBOARDCLOSE_OnPush_52, false ) );
            FOCUS_NEAR.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FOCUS_NEAR_OnPush_53, false ) );
            // FOCUS_NEAR's release handler follows its push handler. FOCUS_FAR's pair follows
            // next, making the four inputs with release handling ZOOM_OUT, ZOOM_IN, FOCUS_NEAR and
            // FOCUS_FAR.
            FOCUS_NEAR.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FOCUS_NEAR_OnRelease_54, false ) );
            FOCUS_FAR.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FOCUS_FAR_OnPush_55, false ) );
            FOCUS_FAR.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FOCUS_FAR_OnRelease_56, false ) );
            AUTO_FOCUS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( AUTO_FOCUS_OnPush_57, false ) );
            // The handler for PICTUREFREEZE is registered under that input's name, not FREEZE.
            PICTUREFREEZE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PICTUREFREEZE_OnPush_58, false ) );
            PRESET_RECALL.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PRESET_RECALL_OnPush_59, false ) );
            PRESET_SAVE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PRESET_SAVE_OnPush_60, false ) );
            CAPTURE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CAPTURE_OnPush_61, false ) );
            // FULLPAGE, FULLWIDTH and FULLHEIGHT are registered here, after CAPTURE, although they
            // were constructed much earlier among the navigation inputs.
            FULLPAGE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FULLPAGE_OnPush_62, false ) );
            FULLWIDTH.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FULLWIDTH_OnPush_63, false ) );
            FULLHEIGHT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FULLHEIGHT_OnPush_64, false ) );
            LOOP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LOOP_OnPush_65, false ) );
            BOOKMARK_ADD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BOOKMARK_ADD_OnPush_66, false ) );
            // All twelve BOOKMARK_DELETE elements share one handler, and the next loop does the
            // same for BOOKMARK_PRESSED. Both loops fill elements 1 to 12, matching the
            // twelve-element construction above.
            for( uint i = 0; i < 12; i++ )
                BOOKMARK_DELETE[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BOOKMARK_DELETE_OnPush_67, false ) );
            for( uint i = 0; i < 12; i++ )
                BOOKMARK_PRESSED[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BOOKMARK_PRESSED_OnPush_68, false ) );
            // The NVRAM object is filled in only after every signal and handler exists. It gets
            // true here, while each WINDOWSDATA element got false.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // Publishing to NVRAM is the last step, so by the time NVRAM refers to this object its
            // PopulateCustomAttributeList call has already run.
            NVRAM = _SplusNVRAM;
            
        }
        
    }
    
}
