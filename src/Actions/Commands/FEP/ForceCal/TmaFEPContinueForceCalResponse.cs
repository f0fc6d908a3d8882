/*
 * Reply to the force calibration continue command with no fields of its own. Reading consumes only
 * the base fields, and copying and cloning add a source type check to the base copy.
 */
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.ForceCal
{
	public class TmaFEPContinueForceCalResponse : MercuryResponse
	{
		public TmaFEPContinueForceCalResponse() { }

		/// <summary>
		/// Read From Binary
		/// </summary>
		/// <param name="reader"></param>
		public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
		{
			// Nothing is read past the base fields, so the stream is left positioned just after
			// them.
			base.ReadFromBinary(reader, instrumentVersion);
		}

		/// <summary>
		/// Write To Binary
		/// </summary>
		/// <param name="writer"></param>
		public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
		{
		}

		/// <summary>
		/// Implementation of ToString.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return "TmaFEPContinueForceCalResponse";
		}

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            // A null o or a response of another type both leave p null. That null is then passed
            // to ForAsFailure.
            var p = o as TmaFEPContinueForceCalResponse;

            CheckParameter.ForNull(o);
            CheckParameter.ForAsFailure(p);

        }

		public override object Clone()
		{
			// The new instance is filled only through CopyFrom, so the clone holds whatever
			// base.CopyFrom transfers.
			var p = new TmaFEPContinueForceCalResponse();
			p.CopyFrom(this);
			return p;
		}

	}
}
