using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Get temperature response</summary>
    public class TmaCmdGetTempResponse : MercuryResponse
    {
        /// <summary>Gets or sets temperature</summary>
        public float StandByTemp { get; set; }

        /// <summary>Initializes a new instance of the <see cref="TmaCmdGetTempResponse"/> class.</summary>
        public TmaCmdGetTempResponse()
        {
        }

        /// <summary>Reads from binary.</summary>
        /// <param name="reader">The reader.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // Read as a 4-byte single, the same width TmaCmdSetTemp writes.
            this.StandByTemp = reader.ReadSingle();
        }

        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString()
        {
            return string.Format("Set StandBy Temp Response: StandByTemp: {0}", this.StandByTemp);
        }
        /// <summary>Copy Data from passed in Mercury Response to this TmaCmdGetTempResponse</summary>
        /// <param name="o"></param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            TmaCmdGetTempResponse response = o as TmaCmdGetTempResponse;
            CheckParameter.ForAsFailure(response, null);
            this.StandByTemp = response.StandByTemp;
        }

        /// <summary>Copy Data from this TmaCmdGetTempResponse to passed in deep clone of it</summary>
        public override object Clone()
        {
            TmaCmdGetTempResponse respnse = new TmaCmdGetTempResponse();
            respnse.CopyFrom(this);
            return respnse;
        }
    }
}
