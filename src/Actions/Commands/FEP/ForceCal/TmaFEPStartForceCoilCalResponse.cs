/*
 * Decodes the reply to the start-force-coil-cal command. Only the base header is read, and the
 * class holds no fields of its own, so copying and cloning carry only base state.
 */
using System.IO;

using CalroVex.InstrumentMercuryTypes.Actions.Commands;
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.ForceCal
{
	public class TmaFEPStartForceCoilCalResponse : MercuryResponse
	{
		public TmaFEPStartForceCoilCalResponse() : base() { }

		#region IMercuryResponse Members

		/// <summary>
		/// Any bytes after the header are left unread in the stream.
		/// </summary>
		public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
		{
			base.ReadFromBinary(reader, instrumentVersion);
		}

		public override string ToString()
		{
			return "TmaFEPStartForceCoilCalResponse ";
		}
		#endregion

        #region IDeepCopyableFrom Members

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, null);

            // CopyFrom only checks that o is non-null and of this type, because there is nothing
            // of its own to copy.
            CheckParameter.ForAsFailure((o as TmaFEPStartForceCoilCalResponse), null);
        }

        #endregion

        #region ICloneable Members

        public override object Clone()
        {
            TmaFEPStartForceCoilCalResponse cmd = new TmaFEPStartForceCoilCalResponse();
            cmd.CopyFrom(this);
            return cmd;
        }

        #endregion
    }
}
