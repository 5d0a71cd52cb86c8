/*
 * Defines three record types for an S+ module: a source entry (availability, type, name, index and
 * icon), a name paired with a URL, and an entry with a name, index, mode, icon and in-use value.
 * Each type derives from SplusStructureBase and passes the calling S+ object and a volatility flag
 * to the base constructor. Numeric fields start at zero. String fields are created only in the
 * constructors, so they are null until construction finishes.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_CYNAP_SOURCES_CLIENT
{
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class SLIST : Crestron.Logos.SplusObjects.SplusStructureBase
    {
        
        
        /// <summary>
        /// The field attributes number the members from 0 upward in declaration order.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, false)]
        public ushort SOURCEAVAILABLE  = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, false)]
        public ushort SOURCETYPE  = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(2, false, false)]
        public CrestronString SOURCENAME;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(3, false, false)]
        public ushort SOURCEINDEX  = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(4, false, false)]
        public ushort SOURCETYPEICON  = 0;
        
        
        /// <summary>
        /// C# runs the base constructor first, so Owner is already set when SOURCENAME is created
        /// with it.
        /// </summary>
        public SLIST( SplusObject __caller__, bool bIsStructureVolatile ) : base ( __caller__, bIsStructureVolatile)
        {
            // The source name is an ASCII string sized for 128 characters.
            SOURCENAME = new CrestronString(  CrestronStringEncoding.eEncodingASCII, 128, Owner );;
        }
        
    }
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class WLIST : Crestron.Logos.SplusObjects.SplusStructureBase
    {
        
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, false)]
        public CrestronString SNAME;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, false)]
        public CrestronString SURL;
        
        
        /// <summary>
        /// Both strings are created with the same owner, ASCII encoding and 128-character size.
        /// </summary>
        public WLIST( SplusObject __caller__, bool bIsStructureVolatile ) : base ( __caller__, bIsStructureVolatile)
        {
            SNAME = new CrestronString(  CrestronStringEncoding.eEncodingASCII, 128, Owner );;
            SURL = new CrestronString(  CrestronStringEncoding.eEncodingASCII, 128, Owner );;
        }
        
    }

    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class SSLIST : Crestron.Logos.SplusObjects.SplusStructureBase
    {
        
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, false)]
        public CrestronString SSNAME;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, false)]
        public ushort SSINDEX  = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(2, false, false)]
        public ushort SSMODE  = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(3, false, false)]
        public ushort SSTYPEICON  = 0;
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(4, false, false)]
        public ushort SSINUSE  = 0;
        
        
        /// <summary>
        /// Only SSNAME needs building here; the four ushort fields already hold zero from their
        /// initializers.
        /// </summary>
        public SSLIST( SplusObject __caller__, bool bIsStructureVolatile ) : base ( __caller__, bIsStructureVolatile)
        {
            SSNAME = new CrestronString(  CrestronStringEncoding.eEncodingASCII, 128, Owner );;
        }
        
    }
}
