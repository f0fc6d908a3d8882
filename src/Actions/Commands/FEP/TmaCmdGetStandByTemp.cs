using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Command to get whether the instrument goes to standby temperature when idle.</summary>
    public class TmaCmdGetStandByTemp : MercuryCommand
    {
        /// <summary>Initializes a new instance of the <see cref="TmaCmdGetStandByTemp"/> class.</summary>
        public TmaCmdGetStandByTemp()
            : base(100671503u, InstrumentCommandType.Read, "TmaCmdGetStandByTemp")
        {
        }


        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString()
        {
            return "TmaCmdGetStandByTemp";
        }

        /// <summary>Returns a new TmaCmdGetStandByTemp that is a deep copy of this TmaCmdGetStandByTemp.</summary>
        /// <returns>A new TmaCmdGetStandByTemp that is a deep copy of this TmaCmdGetStandByTemp.</returns>
        public override object Clone()
        {
            TmaCmdGetStandByTemp clone = new TmaCmdGetStandByTemp();
            // Checks that clone and source are of the same runtime type before copying.
            CheckParameter.ForMismatchedType(clone, (object)this);
            clone.CopyFrom(this);
            return clone;
        }
    }
}
