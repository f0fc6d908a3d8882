/*
 * Builds a GET request with the TMA_REQUEST_CTE_CAL_CONSTANT code and no fields of its own. Clone
 * checks the new instance's type against this one through CheckParameter, then copies the base
 * state through CopyFrom.
 */
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercuryTypes.Actions.Commands;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.CTECal
{
    public class TmaCmdGetCTECalConstant : MercuryCommand
    {
        public TmaCmdGetCTECalConstant() : base(MercuryCommandCodes.TMA_REQUEST_CTE_CAL_CONSTANT,
            InstrumentCommandType.GET, "TmaCmdGetCTECalConstant") { }

        /// <summary>
        /// Returns the same label that the constructor passes to the base.
        /// </summary>
        public override string ToString()
        {
            return ("TmaCmdGetCTECalConstant");
        }

        #region ICloneable Members

        public override object Clone()
        {
            TmaCmdGetCTECalConstant cmd = new TmaCmdGetCTECalConstant();

            CheckParameter.ForMismatchedType(cmd, this);

            cmd.CopyFrom(this);
            return cmd;
        }

        #endregion
    }
}
