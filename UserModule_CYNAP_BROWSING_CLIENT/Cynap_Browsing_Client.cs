/*
 * Declares a user module that creates one CynapBase.Browsing object when LogosSimplSharpInitialize
 * runs, along with three record types for path, download and upload entries. The CYNAPBROWSING
 * field stays null until that override is called, so any code that uses it must run after
 * initialization. The event and mutex wrappers turn the base class's bool results into 1 or 0, so
 * integer-based module logic can test them. Each record type allocates its ASCII strings in its
 * constructor, with fixed capacities tied to the caller's Owner.
 */
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;

namespace UserModule_CYNAP_BROWSING_CLIENT
{
    public partial class UserModuleClass_CYNAP_BROWSING_CLIENT : SplusObject
    {
        /// <summary>
        /// Because this is static, one lock is shared by every instance of the module class in the
        /// program.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        // Class Declarations
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {

            /// <summary>
            /// Declares no fields of its own and only hands the caller to the base structure.
            /// </summary>
            public SplusNVRAM( SplusObject __caller__ ) : base(__caller__) {}
            
            
            
            
        };
        
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            public new void Close() { base.Close(); }
            
            /// <summary>
            /// Returns 1 when the base Reset reports true and 0 otherwise.
            /// </summary>
            public new int Reset() { return base.Reset() ? 1 : 0; }
            
            public new int Set() { return base.Set() ? 1 : 0; }
            
            /// <summary>
            /// Returns 1 when the base Wait returns true within timeOutInMs milliseconds and 0 when
            /// it returns false.
            /// </summary>
            public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
            
        }
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public new void Close() { base.Close(); }
            
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            
            /// <summary>
            /// Returns 1 when the base call reports the mutex was taken and 0 otherwise.
            /// </summary>
            public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
            
        }
        
        // Local Variable Instances
        CynapBase.Browsing CYNAPBROWSING;
        
        
        public override void LogosSimplSharpInitialize()
        {
            
            // The object is built here rather than in the constructor, so the field is null
            // between construction and this call.
            CYNAPBROWSING  = new CynapBase.Browsing();
            
            
        }
        
        public UserModuleClass_CYNAP_BROWSING_CLIENT ( string InstanceName, 
            string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : 
            base ( InstanceName, ReferenceID, nEncodingType ) {}
            
        /// <summary>
        /// Maps a null check to an integer. For example, IsNull(CYNAPBROWSING) gives 1 before
        /// initialization and 0 after it.
        /// </summary>
        public int IsNull (object obj) { return  ( (obj == null) ? 1 : 0 ) ; }
    }
    
    /// <summary>
    /// Describes one path entry: its name, type, preload flag, download and upload status, and
    /// upload progress.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class PLIST : SplusStructureBase
    {
    
        [SplusStructAttribute(0, false, false)]
        public CrestronString  PATHNAME;
        [SplusStructAttribute(1, false, false)]
        public CrestronString  PATHTYPE;
        [SplusStructAttribute(2, false, false)]
        public ushort  PATHPRELOAD = 0;
        [SplusStructAttribute(3, false, false)]
        public CrestronString  PATHDOWNLOADSTATUS;
        [SplusStructAttribute(4, false, false)]
        public CrestronString  PATHUPLOADSTATUS;
        [SplusStructAttribute(5, false, false)]
        public ushort  PATHUPLOADPROGRESS = 0;
        
        public PLIST( SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile )
        {
            
            // Names get room for 1024 characters, while type and status strings get 64 each.
            PATHNAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, Owner );
            PATHTYPE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, Owner );
            PATHDOWNLOADSTATUS  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, Owner );
            PATHUPLOADSTATUS  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, Owner );
            
        }
        
    };
    
    /// <summary>
    /// Describes one download entry with its name, status and preload flag.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class DLIST : SplusStructureBase
    {
    
        [SplusStructAttribute(0, false, false)]
        public CrestronString  DOWNLOADNAME;
        [SplusStructAttribute(1, false, false)]
        public CrestronString  DOWNLOADSTATUS;
        [SplusStructAttribute(2, false, false)]
        public ushort  DOWNLOADPRELOAD = 0;
        
        public DLIST( SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile )
        {
            
            DOWNLOADNAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, Owner );
            DOWNLOADSTATUS  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, Owner );
            
        }
        
    };
    
    /// <summary>
    /// Describes one upload entry with its name, status, progress and an index. Both numeric fields
    /// start at 0.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class ULIST : SplusStructureBase
    {
    
        [SplusStructAttribute(0, false, false)]
        public CrestronString  UPLOADNAME;
        [SplusStructAttribute(1, false, false)]
        public CrestronString  UPLOADSTATUS;
        [SplusStructAttribute(2, false, false)]
        public ushort  UPLOADPROGRESS = 0;
        [SplusStructAttribute(3, false, false)]
        public ushort  UPLOADINDEX = 0;
        
        public ULIST( SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile )
        {
            
            UPLOADNAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, Owner );
            UPLOADSTATUS  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, Owner );
            
        }
        
    };
}
