using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Get probe type response</summary>
    public class TmaCmdGetProbeTypeResponse : MercuryResponse
    {
        /// <summary>Gets or sets the ProbeType</summary>
        public InstrumentSupport.ProbeTypeEnum ProbeType { get; set; }

        /// <summary>Initializes a new instance of the <see cref="TmaCmdGetProbeTypeResponse"/> class.</summary>
        public TmaCmdGetProbeTypeResponse()
        {

        }

        /// <summary>Reads from binary.</summary>
        /// <param name="reader">The reader.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // The value is cast without range checking, so an unknown code yields an enum value
            // with no name.
            this.ProbeType = (ProbeTypeEnum)reader.ReadUInt32();
        }

        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString()
        {
            return string.Format("Probe Type Response: ProbeType: {0}", this.ProbeType);
        }
        /// <summary>Copy Data from passed in Mercury Response to this TmaCmdGetProbeTypeResponse</summary>
        /// <param name="o"></param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            TmaCmdGetProbeTypeResponse response = o as TmaCmdGetProbeTypeResponse;
            CheckParameter.ForAsFailure(response, null);
            this.ProbeType = response.ProbeType;
        }

        /// <summary>Copy Data from this TmaCmdGetProbeTypeResponse to passed in deep clone of it</summary>
        public override object Clone()
        {
            TmaCmdGetProbeTypeResponse respnse = new TmaCmdGetProbeTypeResponse();
            respnse.CopyFrom(this);
            return respnse;
        }
    }
}
