using System;

using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;
using IO = System.IO;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.GDM
{
    /// <summary>
    /// Response to TmaCmdGetGas2Type.
    /// </summary>
    public class TmaCmdGetGas2TypeResponse : MercuryResponse
    {
        /// <summary>
        /// Empty constructor for this command.
        /// </summary>
        public TmaCmdGetGas2TypeResponse()
        { }

        /// <summary>
        /// Gets and sets a value indicating the gas type buffer 2.
        /// </summary>
        public GasTypeEnum GasType2 { get; set; }

        /// <summary>
        /// Reads this item from the binary stream.
        /// </summary>
        /// <param name="reader">binary stream reader containing the raw byte stream.</param>
        public override void ReadFromBinary(IO.BinaryReader reader, int instrumentVersion)
        {
            // Reads the base fields, then the gas type as a 4-byte unsigned value. A code with no
            // matching enum member is still stored, as a plain number.
            base.ReadFromBinary(reader, instrumentVersion);
            // The width must match the 4-byte value written by TmaCmdSetGas2Type.
            GasType2 = (GasTypeEnum)reader.ReadUInt32();
        }

        /// <summary>
        /// Provides a text string for this response.
        /// </summary>
        public override string ToString()
        {
            // Uses the same prefix as the buffer 1 response, so the log text alone does not show
            // which buffer was read.
            return string.Format("Gas Type Response: GasType: {0}", GasType2);
        }

        /// <summary>
        /// Copies all the data from this item to the given item.
        /// </summary>
        /// <param name="o">object where we want all the data copied to, it must be the same type as this object</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o);
            var other = o as TmaCmdGetGas2TypeResponse; CheckParameter.ForAsFailure(other);
            // Only GasType2 is specific to this response. The rest is copied by base.CopyFrom.
            GasType2 = other.GasType2;
        }

        /// <summary>
        /// Creates a new item that is identical to this one.
        /// </summary>
        /// <returns>Newly created duplicate item</returns>
        public override object Clone()
        {
            var newItem = new TmaCmdGetGas2TypeResponse();
            newItem.CopyFrom(this);
            return newItem;
        }
    }
}
