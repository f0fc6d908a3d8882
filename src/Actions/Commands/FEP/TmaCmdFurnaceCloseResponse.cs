using CalroVex.CommonComponents.General;
using IO = System.IO;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// The reply to TmaCmdFurnaceClose. It carries no data beyond the base fields.
    /// </summary>
    public class TmaCmdFurnaceCloseResponse : MercuryResponse
    {
        public TmaCmdFurnaceCloseResponse()
        { }

        /// <summary>
        /// Reads this item from the binary stream.
        /// </summary>
        /// <param name="reader">binary stream reader containing the raw byte stream.</param>
        public override void ReadFromBinary(IO.BinaryReader reader, int instrumentVersion)
        {
            // Nothing is read beyond the base fields. Any added field must be read here after the
            // base.
            base.ReadFromBinary(reader, instrumentVersion);
       }

        /// <summary>
        /// Provides a text string for this response.
        /// </summary>
        public override string ToString()
        {
            return string.Format("TmaCmdFurnaceCloseResponse "); 
        }

        /// <summary>
        /// Copies all the data from this item to the given item.
        /// </summary>
        /// <param name="o">object where we want all the data copied to, it must be the same type as this object</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o);
            // There are no fields of its own to copy. The cast still rejects a source of the wrong
            // type.
            var other = o as TmaCmdFurnaceCloseResponse; CheckParameter.ForAsFailure(other);
        }

        /// <summary>
        /// Creates a new item that is identical to this one.
        /// </summary>
        /// <returns>Newly created duplicate item</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so it only copies what the base class holds.
            var newItem = new TmaCmdFurnaceCloseResponse();
            newItem.CopyFrom(this);
            return newItem;
        }
    }
}
