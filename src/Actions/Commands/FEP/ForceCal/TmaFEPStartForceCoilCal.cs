/*
 * Starts an F-EP force coil calibration with the SET code TMA_FEP_START_FORCE_COIL_CAL. The
 * message has no body: reading and writing handle only the base header. Copying checks only that
 * the source is non-null and of this type, then carries the base state.
 */
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercuryTypes.Actions.Commands;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.ForceCal
{
	public class TmaFEPStartForceCoilCal : MercuryCommand
    {
        public TmaFEPStartForceCoilCal() : base(MercuryCommandCodes.TMA_FEP_START_FORCE_COIL_CAL,
            InstrumentCommandType.SET, "TmaFEPStartForceCoilCal") { }

        /// <summary>
        /// Only the header is read, so any body bytes sent with this code stay in the stream.
        /// </summary>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
		{
			base.ReadFromBinary(reader, instrumentVersion);
		}

        /// <summary>
        /// Only the base header is written, so the body of this message is empty.
        /// </summary>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            //no parameters to write
        }
        
        public override string ToString()
		{
			return "TmaFEPStartForceCoilCal";
		}

        #region IDeepCopyableFrom Members

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, null);

            // There are no fields to copy, so CopyFrom only checks the type; Clone relies on this.
            CheckParameter.ForAsFailure((o as TmaFEPStartForceCoilCal), null);
        }

        #endregion

        #region ICloneable Members

        public override object Clone()
        {
            TmaFEPStartForceCoilCal cmd = new TmaFEPStartForceCoilCal();
            cmd.CopyFrom(this);
            return cmd;
        }

        #endregion
    }
}
