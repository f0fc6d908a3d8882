/*
 * Starts an F-EP force calibration with the SET code TMA_FEP_START_FORCE_CAL. The body is a GUID,
 * a time and three float weights, 16 + 8 + 3×4 = 36 bytes after the header. The constructor either
 * takes the GUID and time from a TMAFEPGetForceCalResponse or makes a new GUID. Every
 * WriteToBinary call then replaces both the GUID and the time before writing them, so after a send
 * the command holds what was sent.
 */
using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercuryTypes.Actions.Commands;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.ForceCal
{
    public class TmaFEPStartForceCal : MercuryCommand, IMercuryCalibrationCommand, ISupportTimeApplied
    {
        #region IMercuryCalibrationCommand Members

        public void InitWithCalibration(IMercuryCalibration response)
        {
            // Any other calibration throws ArgumentException, and so does null. Only the GUID and
            // time are taken, so the weights keep their current values.
            if (!(response is TMAFEPGetForceCalResponse))
                throw new ArgumentException("WRONG CALIBRATION PASSED TO TmaFEPStartForceCal!");

            this.GUID = response.GUID;
            // The cast is sure to succeed, because TMAFEPGetForceCalResponse implements
            // ISupportTimeApplied.
            this.TimeApplied = ((ISupportTimeApplied)response).TimeApplied;
        }
        #endregion

        public TmaFEPStartForceCal(IMercuryCalibration response = null)
            : base(MercuryCommandCodes.TMA_FEP_START_FORCE_CAL, InstrumentCommandType.SET, "TmaFEPStartForceCal")
        {
            if (response != null)
            {
                this.InitWithCalibration(response);
            }
            else
            {
                // A new GUID is made only on this path; a command built from a response keeps the
                // response's GUID.
                this.GUID = Guid.NewGuid();
            }
            
        }

        public Guid GUID { get; set; }
        public DateTime TimeApplied { get; set; }

        /// <summary>
        /// Weight0 to Weight2 are set only by callers, ReadFromBinary or CopyFrom.
        /// InitWithCalibration does not fill them from the response's Weight1 to Weight3.
        /// </summary>
        public float Weight0 { get; set; }
        public float Weight1 { get; set; }
        public float Weight2 { get; set; }

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            this.GUID = new Guid(reader.ReadBytes(16));
            this.TimeApplied = DateTime.FromBinary(reader.ReadInt64());
            this.Weight0 = reader.ReadSingle();
            this.Weight1 = reader.ReadSingle();
            this.Weight2 = reader.ReadSingle();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            // Each call draws a fresh GUID, so values set by the constructor, InitWithCalibration
            // or CopyFrom do not reach the wire, and two writes of one command carry different
            // GUIDs.
            this.GUID = Guid.NewGuid();
            writer.Write(this.GUID.ToByteArray());
            // DateTime.Now is local time. ToBinary records that Kind, and FromBinary on the
            // reading side converts the value to its own local time.
            this.TimeApplied = DateTime.Now;
            writer.Write(this.TimeApplied.ToBinary());
            writer.Write(this.Weight0);
	        writer.Write(this.Weight1);
	        writer.Write(this.Weight2);
        }

        public override string ToString()
        {
            return "TmaFEPStartForceCal";
        }

        #region IDeepCopyableFrom Members

        /// <summary>
        /// The GUID, the time and the weights are carried over.
        /// </summary>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, null);

            TmaFEPStartForceCal cmd = o as TmaFEPStartForceCal;

            CheckParameter.ForAsFailure(cmd, null);

            this.GUID = cmd.GUID;
            this.TimeApplied = cmd.TimeApplied;
            this.Weight0 = cmd.Weight0;
            this.Weight1 = cmd.Weight1;
            this.Weight2 = cmd.Weight2;
        }

        #endregion

        #region ICloneable Members

        public override object Clone()
        {
            // The parameterless constructor makes a new GUID, and CopyFrom then overwrites it with
            // the source's.
            TmaFEPStartForceCal cmd = new TmaFEPStartForceCal();
            cmd.CopyFrom(this);
            return cmd;
        }

        #endregion
    }
}
