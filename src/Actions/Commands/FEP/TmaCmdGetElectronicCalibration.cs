using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;
using IO = System.IO;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// Used to get the current electronic calibration information.
    /// </summary>
    public class TmaCmdGetElectronicCalibration : MercuryCommand
    {
        /// <summary>
        /// A query with no payload of its own. The reply is read by
        /// TmaCmdGetElectronicCalibrationResponse.
        /// </summary>
        public TmaCmdGetElectronicCalibration()
            : base(0x06002005, InstrumentCommandType.Get, "TmaCmdGetElectronicCalibration")
        { }

        /// <summary>
        /// Returns a text string for debug display.
        /// </summary>
        public override string ToString()
        {
            return "TmaCmdGetElectronicCalibration";
        }

        /// <summary>
        /// Creates a new item that is identical to this one.
        /// </summary>
        /// <returns>Newly created duplicate item</returns>
        public override object Clone()
        {
            var newItem = new TmaCmdGetElectronicCalibration();
            // Checks that this instance and the new one are of the same type before copying.
            CheckParameter.ForMismatchedType(newItem, this);
            newItem.CopyFrom(this);
            return newItem;
        }
    }
}
