using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Command to get the standby temperature.</summary>
    public class TmaCmdGetTemp : MercuryCommand
    {
        /// <summary>Initializes a new instance of the <see cref="TmaCmdGetTemp"/> class.</summary>
        public TmaCmdGetTemp()
          : base(100671492u, InstrumentCommandType.Read, "TmaCmdGetTemp")
        {
        }


        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString()
        {
            return "TmaCmdGetTemp";
        }

        /// <summary>Returns a new TMACmdGetTemp that is a deep copy of this TMACmdGetTemp.</summary>
        /// <returns>A new TMACmdGetTemp that is a deep copy of this TMACmdGetTemp.</returns>
        public override object Clone()
        {
            TmaCmdGetTemp clone = new TmaCmdGetTemp();
            // Checks that clone and source are of the same runtime type before copying.
            CheckParameter.ForMismatchedType(clone, (object)this);
            clone.CopyFrom(this);
            return clone;
        }
    }
}
