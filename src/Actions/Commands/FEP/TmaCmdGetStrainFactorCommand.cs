/*
 * Defines the GET request for the strain factor. It declares no fields, so its identity is just
 * the id, type and name given to the base.
 */
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercury.Actions.Commands;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// Get Strain Factor
    /// </summary>
    public class TmaCmdGetStrainFactorCommand : MercuryCommand
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public TmaCmdGetStrainFactorCommand()
            : base(100671520u, InstrumentCommandType.GET, "TmaCmdGetStrainFactorCommand")
        {
        }

        public override string ToString()
        {
            return "TmaCmdGetStrainFactorCommand";
        }

        public override object Clone()
        {
            // Creates the copy, checks it against this object with
            // CheckParameter.ForMismatchedType, then copies the base state into it.
            var o = new TmaCmdGetStrainFactorCommand();
            CheckParameter.ForMismatchedType(o, this);
            o.CopyFrom(this);

            return o;
        }
    }
}
