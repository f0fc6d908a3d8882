/*
 * Decodes the reply to the start-force-cal command. Only the base header is read, and the class
 * carries no fields of its own. It also reports TMA_F_EP_Force_Cal as its calibration type, the
 * same as TMAFEPGetForceCalResponse.
 */
using System.IO;

using CalroVex.InstrumentMercuryTypes.Actions.Commands;
using CalroVex.MercuryDeviceSupport;
using CalroVex.InstrumentSupport;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.ForceCal
{
    public class TmaFEPStartForceCalResponse : MercuryResponse
    {
        #region Constructors

        public TmaFEPStartForceCalResponse() : base() { }

        /// <summary>
        /// The value is fixed, so it does not depend on anything that was read.
        /// </summary>
        public CalibrationTypes CalibrationType
        {
            get { return (CalibrationTypes)(CalibrationTypes.TMA_F_EP_Force_Cal); }
        }

        #endregion

        #region IMercuryResponse Members

        /// <summary>
        /// Nothing after the header is read, so any body bytes are left in the stream.
        /// </summary>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
        }

        public override string ToString()
        {
            return "TmaFEPStartForceCalResponse ";
        }
        #endregion

        #region IDeepCopyableFrom Members

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, null);

            // With no fields of its own, CopyFrom only checks that o is non-null and of this type.
            CheckParameter.ForAsFailure((o as TmaFEPStartForceCalResponse), null);
        }

        #endregion

        #region ICloneable Members

        public override object Clone()
        {
            TmaFEPStartForceCalResponse cmd = new TmaFEPStartForceCalResponse();
            cmd.CopyFrom(this);
            return cmd;
        }

        #endregion
    }
}
