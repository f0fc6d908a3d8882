using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Response object for setting current temperature.</summary>
    public class TmaCmdSetTempResponse : MercuryResponse
    {

        /// <summary>Initializes a new instance of the <see cref="TmaCmdSetTempResponse"/> class.</summary>
        public TmaCmdSetTempResponse()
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
            return "TmaCmdSetTempResponse ";
        }

        /// <summary>Copies the contents of that TmaCmdSetTempResponse to this TmaCmdSetTempResponse.</summary>
        /// <param name="o">The TmaCmdSetTempResponse being copied.</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            CheckParameter.ForAsFailure(o as TmaCmdSetTempResponse, null);
        }

        /// <summary>Returns a new TmaCmdSetTempResponse that is a deep copy of this TmaCmdSetTempResponse.</summary>
        /// <returns>A new TmaCmdSetTempResponse that is a deep copy of this TmaCmdSetTempResponse.</returns>
        public override object Clone()
        {
            TmaCmdSetTempResponse clone = new TmaCmdSetTempResponse();
            clone.CopyFrom(this);
            return clone;
        }
    }
}
