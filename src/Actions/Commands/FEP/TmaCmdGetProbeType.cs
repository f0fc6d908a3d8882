using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Command to get the probe type from the instrument seeprom.</summary>
    public class TmaCmdGetProbeType : MercuryCommand
    {
        /// <summary>Initializes a new instance of the <see cref="TmaCmdGetProbeType"/> class.</summary>
        public TmaCmdGetProbeType()
          : base(100671501u, InstrumentCommandType.Read, "TmaCmdGetProbeType")
        {
        }


        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString()
        {
            return "TmaCmdGetProbeType";
        }

        /// <summary>Returns a new TmaCmdGetProbeType that is a deep copy of this TmaCmdGetProbeType.</summary>
        /// <returns>A new TmaCmdGetProbeType that is a deep copy of this TmaCmdGetProbeType.</returns>
        public override object Clone()
        {
            TmaCmdGetProbeType clone = new TmaCmdGetProbeType();
            // Checks that clone and source are of the same runtime type before copying.
            CheckParameter.ForMismatchedType(clone, (object)this);
            clone.CopyFrom(this);
            return clone;
        }
    }
}
