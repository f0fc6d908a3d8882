using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Command to set the tempature calibration to generate a single point calibration.</summary>
    public class TmaCmdSinglePointTempCal : MercuryCommand, IMercuryCalibrationCommand, ISupportTimeApplied
    {
        /// <summary>gets or sets the GUID</summary>
        public Guid GUID { get; set; }

        /// <summary>gets or sets the timeapplied</summary>
        public DateTime TimeApplied { get; set; }

        /// <summary>gets or sets Observed temp</summary>
        public float ObservedTemp { get; set; }

        /// <summary>method to initialize the calibration with calibrated response</summary>
        /// <param name="response">Calibrated response</param>
        public void InitWithCalibration(IMercuryCalibration response)
        {
            // Only a single-point response is accepted; any other calibration throws
            // ArgumentException.
            TmaCmdGetSinglePointTempCalResponse cal = response as TmaCmdGetSinglePointTempCalResponse;
            if (cal == null)
            {
                throw new ArgumentException("WRONG CALIBRATION PASSED TO TmaCmdSinglePointTempCal!");
            }

            // The cast assumes the calibration also implements ISupportTimeApplied.
            this.TimeApplied = ((ISupportTimeApplied)response).TimeApplied;
            this.GUID = response.GUID;
            this.ObservedTemp = cal.ObservedTemp;

        }

        /// <summary>Initializes a new instance of the <see cref="TmaCmdSinglePointTempCal"/> class.</summary>
        public TmaCmdSinglePointTempCal(IMercuryCalibration response = null)
          : base(100737043u, InstrumentCommandType.Write, "TmaCmdSinglePointTempCal")
        {
            if (response != null)
            {
                InitWithCalibration(response);
                return;
            }
            // Each new command without a calibration gets a fresh GUID; TimeApplied stays at
            // default.
            GUID = Guid.NewGuid();
        }

        /// <summary>Reads from binary.</summary>
        /// <param name="reader">The reader.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // Reading the time before the GUID mirrors WriteToBinary.
            this.TimeApplied = DateTime.FromBinary(reader.ReadInt64());
            this.GUID = new Guid(reader.ReadBytes(16));
            this.ObservedTemp = reader.ReadSingle();
        }

        /// <summary>Writes to binary.</summary>
        /// <param name="writer">The writer.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(this.TimeApplied.ToBinary());
            writer.Write(this.GUID.ToByteArray());
            writer.Write(this.ObservedTemp); 
        }

        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString()
        {
            // "G" formats with the current culture, so the output varies by locale.
            return string.Format("Room Temperature Set: TimeApplied: {0} GUID: {1} ObservedTemp: {2}", this.TimeApplied.ToString("G"), this.GUID, this.ObservedTemp);
        }

        /// <summary>Copies the contents of that TMACmdSinglePointTempCal to this TMACmdSinglePointTempCal.</summary>
        /// <param name="o">The TMACmdSinglePointTempCal being copied.</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            TmaCmdSinglePointTempCal cal = o as TmaCmdSinglePointTempCal;
            CheckParameter.ForAsFailure(cal, null);
            this.ObservedTemp = cal.ObservedTemp;
            this.GUID = cal.GUID;
            this.TimeApplied = cal.TimeApplied;
        }

        /// <summary>Returns a new TMACmdSinglePointTempCal that is a deep copy of this TMACmdSinglePointTempCal.</summary>
        /// <returns>A new TMACmdSinglePointTempCal that is a deep copy of this TMACmdSinglePointTempCal.</returns>
        public override object Clone()
        {
            TmaCmdSinglePointTempCal clone = new TmaCmdSinglePointTempCal();
            clone.CopyFrom(this);
            return clone;
        }
    }
}
