using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.PhaseCal
{
    /// <summary>
    /// Response with no payload; the reader consumes only the base fields.
    /// </summary>
    public class TMACmdStopPhaseCalResponse : MercuryResponse
    {
        /// <summary>
        /// Read From Binary
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
        }
        /// <summary>
        /// Write To Binary
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            // Only the base fields are written.
            base.WriteToBinary(writer, instrumentVersion);
         
            

        }
        /// <summary>
        /// Implementation of ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // An empty string is always returned for this response.
            var p = new StringBuilder();
            return p.ToString();
        }
		/// <summary>
		/// The base copy runs first, then the source is checked for null and for being this exact
		/// response type.
		/// </summary>
		public override void CopyFrom(object o)
		{
			base.CopyFrom(o);
			var p = o as TMACmdStopPhaseCalResponse;

			CheckParameter.ForNull(o);
			CheckParameter.ForAsFailure(p);

		}
		
		public override object Clone()
		{
			var p = new TMACmdStopPhaseCalResponse();
			p.CopyFrom(this);
			return p;
		}
	}
}
