/*
 * Defines the GET request for the stress factor. It declares no fields, so its identity is just
 * the id, type and name given to the base.
 */
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercury.Actions.Commands;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// Get Stress Factor
    /// </summary>
    public class TmaCmdGetStressFactorCommand : MercuryCommand
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public TmaCmdGetStressFactorCommand()
            : base(100671521u, InstrumentCommandType.GET, "TmaCmdGetStressFactorCommand")
        {
        }

        public override string ToString()
        {
            return "TmaCmdGetStressFactorCommand";
        }

        public override object Clone()
        {
            // Creates the copy, checks it against this object with
            // CheckParameter.ForMismatchedType, then copies the base state into it.
            var o = new TmaCmdGetStressFactorCommand();
            CheckParameter.ForMismatchedType(o, this);
            o.CopyFrom(this);

            return o;
        }
    }
}
