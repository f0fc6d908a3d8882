/*
 * Decodes the reply that reports a cooler type. After the base response data, the stream holds one
 * unsigned 32-bit value, which is cast to MercuryTMACoolerTypeEnum. CopyFrom and Clone carry that
 * value along with the base state, so a clone reports the same cooler type.
 */
using System.IO;
using System.Linq;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>    
    /// TMACmdGetCoolerTypeResponse response
    /// </summary>
    public class TMACmdGetCoolerTypeResponse : MercuryResponse
    {
        # region Constructors

        /// <summary>
        /// Default constructor.        
        /// </summary>
        public TMACmdGetCoolerTypeResponse()
            : base()
        {
        }
        # endregion

        # region Cooler
        /// <summary>
        /// The cooler type reported by the instrument.
        /// </summary>
        public MercuryTMACoolerTypeEnum CoolerType { get; set; }
        #endregion

        # region Methods
        /// <summary>
        /// The base fields must be read first so the reader is positioned at the cooler value. The
        /// cast does no range check, so a number outside the enum's members is kept as an unnamed
        /// enum value.
        /// </summary>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // read the base class's internal data
            base.ReadFromBinary(reader, instrumentVersion);

            // Cooler
            this.CoolerType = (MercuryTMACoolerTypeEnum)reader.ReadUInt32();
        }

        public override string ToString()
        {
            return "TMACmdGetCoolerTypeResponse";
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, "o");

            // The as cast gives null when o is some other type, and that null goes to
            // CheckParameter.ForAsFailure before cr is read.
            TMACmdGetCoolerTypeResponse cr = o as TMACmdGetCoolerTypeResponse;

            CheckParameter.ForAsFailure(cr, "cr");

            this.CoolerType = cr.CoolerType;
        }

        /// <summary>
        /// Create a clone from another instance.
        /// </summary>
        /// <returns>A cloned instance</returns>
        public override object Clone()
        {
            // The new object is built with this exact type, and CopyFrom then copies both the base
            // state and CoolerType into it.
            TMACmdGetCoolerTypeResponse cloneObject = new TMACmdGetCoolerTypeResponse();
            cloneObject.CopyFrom(this);
            return cloneObject;
        }
        # endregion
    }
}
