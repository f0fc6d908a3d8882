using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;
using IO = System.IO;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// Used to get the current furnace position state info.
    /// </summary>
    public class TmaCmdGetFurnacePositionState : MercuryCommand
    {
        /// <summary>
        /// A query with no payload of its own that asks for the furnace position state.
        /// </summary>
        public TmaCmdGetFurnacePositionState()
            : base(0x06002015, InstrumentCommandType.Get, "TmaCmdGetFurnacePositionState")
        { }

        /// <summary>
        /// Returns a text string for debug display.
        /// </summary>
        public override string ToString()
        {
            return "TmaCmdGetFurnacePositionState";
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
            var other = o as TmaCmdGetFurnacePositionState; CheckParameter.ForAsFailure(other);
        }

        /// <summary>
        /// Creates a new item that is identical to this one.
        /// </summary>
        /// <returns>Newly created duplicate item</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so it only copies what the base class holds.
            var newItem = new TmaCmdGetFurnacePositionState();
            newItem.CopyFrom(this);
            return newItem;
        }
    }
}
