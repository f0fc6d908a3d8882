using CalroVex.CommonComponents.General;
using IO = System.IO;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// Instructs the instrument to close the clam furnace.
    /// </summary>
    public class TmaCmdFurnaceClose : MercuryCommand
    {
        /// <summary>
        /// A Set command with no payload. The command id alone tells the instrument to close the
        /// furnace.
        /// </summary>
        public TmaCmdFurnaceClose()
            : base(0x0601200A, InstrumentCommandType.Set, "TmaCmdFurnaceClose")
        {
        }

        /// <summary>
        /// Nothing is written beyond the base header. Any added field must be written here after
        /// the base.
        /// </summary>
        public override void WriteToBinary(IO.BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
        }

        /// <summary>
        /// Returns a text string for debug display.
        /// </summary>
        public override string ToString()
        {
            return string.Format("TmaCmdFurnaceClose");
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
            var other = o as TmaCmdFurnaceClose; CheckParameter.ForAsFailure(other);
        }

        /// <summary>
        /// Creates a new item that is identical to this one.
        /// </summary>
        /// <returns>Newly created duplicate item</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so it only copies what the base class holds.
            var newItem = new TmaCmdFurnaceClose();
            newItem.CopyFrom(this);
            return newItem;
        }
    }
}
