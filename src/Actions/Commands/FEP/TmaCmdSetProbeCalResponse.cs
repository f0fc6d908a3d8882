using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Response object for setting current probe cal.</summary>
    public class TmaCmdSetProbeCalResponse : MercuryResponse
    {
        /// <summary>Gets the type of the calibration.</summary>
        /// <value>The type of the calibration.</value>
        public CalroVex.InstrumentSupport.CalibrationTypes CalibrationType
        {
            // Fixed calibration type, independent of any data read from the instrument.
            get { return CalibrationTypes.TmaSetProbeCal; }
        }

        /// <summary>Initializes a new instance of the <see cref="TmaCmdSetProbeCalResponse"/> class.</summary>
        public TmaCmdSetProbeCalResponse()
        {
        }

        /// <summary>Reads from binary.</summary>
        /// <param name="reader">The reader.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // The set response carries no payload beyond the base header.
            base.ReadFromBinary(reader, instrumentVersion);
        }

        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString()
        {
            return "TmaCmdSetProbeCalResponse ";
        }

        /// <summary>Copies the contents of that TMACmdSetProbeCalResponse to this TMACmdSetProbeCalResponse.</summary>
        /// <param name="o">The TMACmdSetProbeCalResponse being copied.</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            // Only the type is checked; there are no fields of its own to copy.
            CheckParameter.ForAsFailure(o as TmaCmdSetProbeCalResponse, null);
        }

        /// <summary>Returns a new TMACmdSetProbeCalResponse that is a deep copy of this TMACmdSetProbeCalResponse.</summary>
        /// <returns>A new TMACmdSetProbeCalResponse that is a deep copy of this TMACmdSetProbeCalResponse.</returns>
        public override object Clone()
        {
            TmaCmdSetProbeCalResponse clone = new TmaCmdSetProbeCalResponse();
            clone.CopyFrom(this);
            return clone;
        }
    }
}
