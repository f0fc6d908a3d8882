/*
 * Defines the GET request for the geometry factor. It has no payload fields, so it is identified
 * only by the id, type and name handed to the base constructor.
 */
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercury.Actions.Commands;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// Get Geometry Factor
    /// </summary>
    public class TmaCmdGetGeometryFactorCommand : MercuryCommand
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public TmaCmdGetGeometryFactorCommand()
            : base(100671519u, InstrumentCommandType.GET, "TmaCmdGetGeometryFactorCommand")
        {
        }

        public override string ToString()
        {
            return "TmaCmdGetGeometryFactorCommand";
        }

        public override object Clone()
        {
            // Clone makes a new instance, runs CheckParameter.ForMismatchedType on it and on this
            // object, and only then copies the base state.
            var o = new TmaCmdGetGeometryFactorCommand();
            CheckParameter.ForMismatchedType(o, this);
            o.CopyFrom(this);

            return o;
        }
    }
}
