using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Response object for setting the standby temperature behaviour.</summary>
    public class TmaCmdsetStandByTempResponse : MercuryResponse
    {

        /// <summary>Initializes a new instance of the <see cref="TmaCmdsetStandByTempResponse"/> class.</summary>
        public TmaCmdsetStandByTempResponse()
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
            return "TmaCmdsetStandByTempResponse ";
        }

        /// <summary>Copies the contents of that TmaCmdsetStandByTempResponse to this TmaCmdsetStandByTempResponse.</summary>
        /// <param name="o">The TmaCmdsetStandByTempResponse being copied.</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            CheckParameter.ForAsFailure(o as TmaCmdsetStandByTempResponse, null);
        }

        /// <summary>Returns a new TmaCmdsetStandByTempResponse that is a deep copy of this TmaCmdsetStandByTempResponse.</summary>
        /// <returns>A new TmaCmdsetStandByTempResponse that is a deep copy of this TmaCmdsetStandByTempResponse.</returns>
        public override object Clone()
        {
            TmaCmdsetStandByTempResponse clone = new TmaCmdsetStandByTempResponse();
            clone.CopyFrom(this);
            return clone;
        }
    }
}
