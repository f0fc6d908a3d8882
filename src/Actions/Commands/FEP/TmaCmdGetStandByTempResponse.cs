using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Get standby temperature behaviour response</summary>
    public class TmaCmdGetStandByTempResponse : MercuryResponse
    {
        /// <summary>Gets or sets the gotoStandbyTemperatureWhenIdle</summary>
        public bool GotoStandbyTemperatureWhenIdle { get; set; }

        /// <summary>Initializes a new instance of the <see cref="TmaCmdGetStandByTempResponse"/> class.</summary>
        public TmaCmdGetStandByTempResponse()
        {

        }

        /// <summary>Reads from binary.</summary>
        /// <param name="reader">The reader.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // Only exactly 1 means true; any other value, including 2, means false.
            this.GotoStandbyTemperatureWhenIdle = (reader.ReadUInt32() == 1)?true:false;
        }

        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString()
        {
            return string.Format("StandByTemp Response: gotoStandbyTemperatureWhenIdle: {0}", this.GotoStandbyTemperatureWhenIdle);
        }
        /// <summary>Copy Data from passed in Mercury Response to this TmaCmdGetStandByTempResponse</summary>
        /// <param name="o"></param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            TmaCmdGetStandByTempResponse response = o as TmaCmdGetStandByTempResponse;
            CheckParameter.ForAsFailure(response, null);
            this.GotoStandbyTemperatureWhenIdle = response.GotoStandbyTemperatureWhenIdle;
        }

        /// <summary>Copy Data from this TmaCmdGetStandByTempResponse to passed in deep clone of it</summary>
        public override object Clone()
        {
            TmaCmdGetStandByTempResponse respnse = new TmaCmdGetStandByTempResponse();
            respnse.CopyFrom(this);
            return respnse;
        }
    }
}
