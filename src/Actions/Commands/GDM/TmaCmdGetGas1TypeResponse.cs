using System;

using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;
using IO = System.IO;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.GDM
{
    /// <summary>
    /// Response to TmaCmdGetGas1Type.
    /// </summary>
    public class TmaCmdGetGas1TypeResponse : MercuryResponse
    {
        /// <summary>
        /// Empty constructor for this command.
        /// </summary>
        public TmaCmdGetGas1TypeResponse()
        { }

        /// <summary>
        /// Gets and sets a value indicating the gas type buffer 1.
        /// </summary>
        public GasTypeEnum GasType { get; set; }

        /// <summary>
        /// Reads this item from the binary stream.
        /// </summary>
        /// <param name="reader">binary stream reader containing the raw byte stream.</param>
        public override void ReadFromBinary(IO.BinaryReader reader, int instrumentVersion)
        {
            // Reads the base fields, then the gas type as a 4-byte unsigned value. A code with no
            // matching enum member is still stored, as a plain number.
            base.ReadFromBinary(reader, instrumentVersion);
            // The width must match the 4-byte value written by TmaCmdSetGas1Type.
            GasType = (GasTypeEnum)reader.ReadUInt32();
        }

        /// <summary>
        /// Provides a text string for this response.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Gas Type Response: GasType: {0}", GasType);
        }

        /// <summary>
        /// Copies all the data from this item to the given item.
        /// </summary>
        /// <param name="o">object where we want all the data copied to, it must be the same type as this object</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o);
            var other = o as TmaCmdGetGas1TypeResponse; CheckParameter.ForAsFailure(other);
            // Only GasType is specific to this response. The rest is copied by base.CopyFrom.
            GasType = other.GasType;
        }

        /// <summary>
        /// Creates a new item that is identical to this one.
        /// </summary>
        /// <returns>Newly created duplicate item</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so GasType is carried over.
            var newItem = new TmaCmdGetGas1TypeResponse();
            newItem.CopyFrom(this);
            return newItem;
        }
    }
}
