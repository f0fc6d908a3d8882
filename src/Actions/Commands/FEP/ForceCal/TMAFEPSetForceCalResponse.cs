/*
 * Decodes the reply to the force-cal set command. Only the base header is read, and the class
 * holds no fields of its own, so copying and cloning carry only base state.
 */
using System.IO;

using CalroVex.InstrumentMercuryTypes.Actions.Commands;
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.ForceCal
{
    public class TMAFEPSetForceCalResponse : MercuryResponse
    {
        public TMAFEPSetForceCalResponse() : base() { }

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
            return "TMAFEPSetForceCalResponse ";
        }
        #endregion

        #region IDeepCopyableFrom Members

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, null);

            // With no fields of its own, CopyFrom only checks that o is non-null and of this type.
            CheckParameter.ForAsFailure((o as TMAFEPSetForceCalResponse), null);
        }

        #endregion

        #region ICloneable Members

        public override object Clone()
        {
            TMAFEPSetForceCalResponse cmd = new TMAFEPSetForceCalResponse();
            cmd.CopyFrom(this);
            return cmd;
        }

        #endregion
    }
}
