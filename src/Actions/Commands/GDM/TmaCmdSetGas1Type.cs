using System;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;
using IO = System.IO;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.GDM
{
    /// <summary>
    /// Instructs the instrument to set the gas buffer 1 type.
    /// </summary>
    public class TmaCmdSetGas1Type : MercuryCommand
    {
        /// <summary>
        /// Sent on the wire as a UInt32 by WriteToBinary.
        /// </summary>
        GasTypeEnum _gasType;

        /// <summary>
        /// Gets and sets a value indicating the gas type.
        /// </summary>
        public GasTypeEnum GasType
        {
            get { return _gasType; }
            set { _gasType = value; }
        }

        /// <summary>
        /// Empty ctor, but sets name and ids.
        /// </summary>
        public TmaCmdSetGas1Type()
            : base(0x01018007, InstrumentCommandType.Set, "TmaCmdSetGas1Type")
        { }

        /// <summary>
        /// The payload is the base header followed by the gas type as a 4-byte unsigned value. The
        /// enum's numbers must match the instrument's codes.
        /// </summary>
        public override void WriteToBinary(IO.BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            // The cast fixes the width at 4 bytes, whatever the enum's underlying type is.
            writer.Write((UInt32)GasType);
        }

        /// <summary>
        /// Returns a text string for debug display.
        /// </summary>
        public override string ToString()
        {
            return string.Format("TmaCmdSetGas1Type");
        }

        /// <summary>
        /// Copies all the data from this item to the given item.
        /// </summary>
        /// <param name="o">object where we want all the data copied to, it must be the same type as this object</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o);
            var other = o as TmaCmdSetGas1Type; CheckParameter.ForAsFailure(other);
            // Only GasType is specific to this command. The rest is copied by base.CopyFrom.
            GasType = other.GasType;
        }

        /// <summary>
        /// Creates a new item that is identical to this one.
        /// </summary>
        /// <returns>Newly created duplicate item</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so GasType is carried over.
            var newItem = new TmaCmdSetGas1Type();
            newItem.CopyFrom(this);
            return newItem;
        }
    }
}
