/*
 * Defines a record of window state values used by an S+ module: eleven unsigned 16-bit numeric
 * fields that start at zero, and four ASCII strings. The numeric fields are usable as soon as the
 * object exists. The four strings are allocated only in the constructor, each with room for 1024
 * characters and tied to the base class's Owner. Every field carries an attribute whose first
 * number runs from 0 to 14 in declaration order.
 */
namespace UserModule_CYNAP_WINDOWS_CLIENT
{
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class WINDOWSDATA : Crestron.Logos.SplusObjects.SplusStructureBase
    {
    
        /// <summary>
        /// Attribute numbers count up by one from 0 here to 14 on EXTRADATA, following the order
        /// the fields are declared.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, false)]
        public ushort TYPE = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, false)]
        public ushort SUBTYPE = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(2, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString SOURCENAME;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(3, false, false)]
        public ushort SCREEN = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(4, false, false)]
        public ushort MUTE = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(5, false, false)]
        public ushort VOLUME = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(6, false, false)]
        public ushort AUX = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(7, false, false)]
        public ushort RECORDSTREAM = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(8, false, false)]
        public ushort EDITBAR = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(9, false, false)]
        public ushort BROWSERPDFACTIVE = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(10, false, false)]
        public ushort PLAYPAUSE = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(11, false, false)]
        public ushort LOOPSTATE = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(12, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString BROWSERURL;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(13, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString BROWSERTITLE;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(14, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString EXTRADATA;
        
        /// <summary>
        /// Hands the caller and the volatility flag straight to the base constructor, then
        /// allocates the strings; Owner is a base member and is read only after the base
        /// constructor has run.
        /// </summary>
        public WINDOWSDATA( Crestron.Logos.SplusObjects.SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile )
        {
            // Each string uses ASCII encoding with a capacity of 1024 characters.
            SOURCENAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int) 1024, Owner );
            BROWSERURL  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int) 1024, Owner );
            BROWSERTITLE  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int) 1024, Owner );
            EXTRADATA  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int) 1024, Owner );
            
        }
        
    }
    
}
