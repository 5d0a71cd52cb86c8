/*
 * Holds one S+ module instance's CynapBase.Windows object together with helper types for locking
 * and signalling. The Windows object is created in LogosSimplSharpInitialize rather than in the
 * constructor. The nested event and mutex classes pass calls to the SimplSharp base types, turning
 * each bool result into 1 or 0 for S+ callers.
 */
namespace UserModule_CYNAP_WINDOWS_CLIENT
{
    public partial class UserModuleClass_CYNAP_WINDOWS_CLIENT : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Null from construction until LogosSimplSharpInitialize runs.
        /// </summary>
        CynapBase.Windows CYNAPWINDOWS;
        public override void LogosSimplSharpInitialize()
        {
            CYNAPWINDOWS = new CynapBase.Windows();
        }
        
        public UserModuleClass_CYNAP_WINDOWS_CLIENT(string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType) {}
        
        /// <summary>
        /// Returns an int, not a bool: 1 for null, 0 for any object.
        /// </summary>
        public int IsNull( object obj )
        { 
            return (obj == null) ? 1 : 0; 
        }
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {
        
            public SplusNVRAM( Crestron.Logos.SplusObjects.SplusObject __caller__ ) : base( __caller__ ) {}
        }
        
        /// <summary>
        /// Static, so every instance of this module class shares the one lock.
        /// </summary>
        private static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
        public class __CEvent__ : Crestron.SimplSharp.CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            /// <summary>
            /// Returns 1 if the base Wait returns true within timeOutInMs, otherwise 0.
            /// </summary>
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        
        public class __CMutex__ : Crestron.SimplSharp.CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        
        
    }
}
