using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Command to get the temperature calibration.</summary>
    public class TmaCmdGetTempCal : MercuryCommand
    {
        /// <summary>Initializes a new instance of the <see cref="TmaCmdGetTempCal"/> class.</summary>
        public TmaCmdGetTempCal()
          : base(100671498u, InstrumentCommandType.Read, "TmaCmdGetTempCal")
        {
        }


        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString() { return "TmaCmdGetTempCal"; }

        /// <summary>Returns a new TMACmdGetTempCal that is a deep copy of this TMACmdGetTempCal.</summary>
        /// <returns>A new TMACmdGetTempCal that is a deep copy of this TMACmdGetTempCal.</returns>
        public override object Clone()
        {
            TmaCmdGetTempCal clone = new TmaCmdGetTempCal();
            // Checks that clone and source are of the same runtime type before copying.
            CheckParameter.ForMismatchedType(clone, (object)this);
            clone.CopyFrom(this);
            return clone;
        }
    }
}
