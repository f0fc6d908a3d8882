/*
 * Defines the GET request for the initial length. It declares no fields, so Clone only creates a
 * new instance and copies the base state into it.
 */
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// Get Initial Length Command
    /// </summary>
    public class TMACmdGetInitialLengthCommand : MercuryCommand
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public TMACmdGetInitialLengthCommand()
            : base(100671508u, InstrumentCommandType.GET, "TMACmdGetInitialLengthCommand")
        {
        }

        public override string ToString()
        {
            return "TMACmdGetInitialLengthCommand";
        }

        public override object Clone()
        {
            // Creates the copy first, passes it and this object to
            // CheckParameter.ForMismatchedType, and then copies, so the check runs before any
            // state moves.
            var o = new TMACmdGetInitialLengthCommand();
            CheckParameter.ForMismatchedType(o, this);
            o.CopyFrom(this);

            return o;
        }
    }
}
