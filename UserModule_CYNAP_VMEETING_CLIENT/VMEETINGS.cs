/*
 * Defines a meeting record holding organizer, subject, session ID, start and end times and a state
 * value, and allocates fixed-size ASCII buffers for its three text fields when constructed.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.DeviceSupport;
using Crestron.SimplSharpPro.UI;
using Crestron.SimplSharpPro.Fusion;
using Crestron.SimplSharp.CrestronSockets;

namespace UserModule_CYNAP_VMEETING_CLIENT
{
    [SplusStructAttribute(-1, true, false)]
    public class VMEETINGS : SplusStructureBase
    {

        [SplusStructAttribute(0, false, false)]
        public CrestronString VMORGANIZER;

        [SplusStructAttribute(1, false, false)]
        public CrestronString VMSUBJECT;

        [SplusStructAttribute(2, false, false)]
        public CrestronString VMSESSIONID;

        /// <summary>
        /// Start and end times are plain unsigned integers, and nothing here fixes their unit or
        /// checks that the end comes after the start.
        /// </summary>
        [SplusStructAttribute(3, false, false)]
        public uint VMSTARTTIME = 0;

        [SplusStructAttribute(4, false, false)]
        public uint VMENDTIME = 0;

        [SplusStructAttribute(5, false, false)]
        public ushort VMSTATE = 0;

        /// <summary>
        /// Only the string fields need allocating here, because the numeric fields already start at
        /// zero from their initializers; each buffer is tied to the base class's Owner.
        /// </summary>
        public VMEETINGS( SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile)
        {
            // Each text buffer is created with a capacity of 128 characters.
            VMORGANIZER  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, Owner );
            VMSUBJECT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, Owner );
            VMSESSIONID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, Owner );

        }
    }
}
