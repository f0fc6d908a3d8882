using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;
using IO = System.IO;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.GDM
{
    /// <summary>
    /// Used to retrieve the gas buffer 1 type.
    /// </summary>
    public class TmaCmdGetGas1Type : MercuryCommand
    {
        /// <summary>
        /// Empty constructor for this command.
        /// </summary>
        public TmaCmdGetGas1Type()
            : base(0x0100800A, InstrumentCommandType.Get, "TmaCmdGetGas1Type")
        { }

        /// <summary>
        /// Returns a text string for debug display.
        /// </summary>
        public override string ToString()
        {
            // A query with no payload of its own. Only the base header is sent, and the reply is
            // read by TmaCmdGetGas1TypeResponse.
            return "TmaCmdGetGas1Type";
        }

        /// <summary>
        /// Creates a new item that is identical to this one.
        /// </summary>
        /// <returns>Newly created duplicate item</returns>
        public override object Clone()
        {
            var newItem = new TmaCmdGetGas1Type();
            // Checks that this instance and the new one are of the same type before copying.
            CheckParameter.ForMismatchedType(newItem, this);
            newItem.CopyFrom(this);
            return newItem;
        }
    }
}
