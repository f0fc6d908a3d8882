using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;
using IO = System.IO;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.GDM
{
    /// <summary>
    /// Used to retrieve the gas buffer 2 type.
    /// </summary>
    public class TmaCmdGetGas2Type : MercuryCommand
    {
        /// <summary>
        /// Empty constructor for this command.
        /// </summary>
        public TmaCmdGetGas2Type()
            : base(0x01008008, InstrumentCommandType.Get, "TmaCmdGetGas2Type")
        { }

        /// <summary>
        /// Returns a text string for debug display.
        /// </summary>
        public override string ToString()
        {
            // A query with no payload of its own. The reply is read by TmaCmdGetGas2TypeResponse.
            return string.Format("TmaCmdGetGas2Type");
        }

        /// <summary>
        /// Creates a new item that is identical to this one.
        /// </summary>
        /// <returns>Newly created duplicate item</returns>
        public override object Clone()
        {
            var newItem = new TmaCmdGetGas2Type();
            // Checks that this instance and the new one are of the same type before copying.
            CheckParameter.ForMismatchedType(newItem, this);
            newItem.CopyFrom(this);
            return newItem;
        }
    }
}
