using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Command to set the probe cal.</summary>
    public class TmaCmdSetProbeCal : MercuryCommand, IMercuryCalibrationCommand, ISupportTimeApplied
    {
        /// <summary>method to initialize the calibration with calibrated response</summary>
        /// <param name="response">Calibrated response</param>
        public void InitWithCalibration(IMercuryCalibration response)
        {
            // The response must be the get-probe-cal response, since its three coefficients are
            // copied; any other calibration type is rejected with ArgumentException.
            TmaCmdGetProbeCalResponse cal = response as TmaCmdGetProbeCalResponse;
            if (cal == null)
            {
                throw new ArgumentException("WRONG CALIBRATION PASSED TO TmaCmdSetProbeCal!");
            }
            this.GUID = response.GUID;
            // The cast assumes every calibration passed here also implements ISupportTimeApplied;
            // one that does not throws InvalidCastException.
            this.TimeApplied = ((ISupportTimeApplied)response).TimeApplied;

            this.AutoCellConstant = cal.AutoCellConstant;
            this.ProbeCompliance = cal.ProbeCompliance;
            this.ProbeType = (int)cal.ProbeType;
            this.RegressionCoeff1 = cal.Coeff1;
            this.RegressionCoeff2 = cal.Coeff2;
            this.RegressionCoeff3 = cal.Coeff3;
        }


        /// <summary>Initializes a new instance of the <see cref="TmaCmdSetProbeCal"/> class.</summary>
        public TmaCmdSetProbeCal(IMercuryCalibration response = null)
          : base(100737050u, InstrumentCommandType.Write, "TmaCmdSetProbeCal")
        {
            if (response != null)
            {
                InitWithCalibration(response);
            }
        }

        /// <summary>Gets or sets the GUID.</summary>
        /// <value>The GUID.</value>
        public Guid GUID { get; set; }

        /// <summary>Gets or sets the apply time.</summary>
        /// <value>The apply time.</value>
        public DateTime TimeApplied { get; set; }

        /// <summary>Gets or sets the auto cell constant.</summary>
        /// <value>The auto cell constant.</value>
        public double AutoCellConstant { get; set; }

        /// <summary>Gets or sets the probe compliance.</summary>
        /// <value>The probe compliance.</value>
        public double ProbeCompliance { get; set; }

        /// <summary>Gets or sets the type of the probe to be calibrated</summary>
        /// <value>The probe type.</value>
        public int ProbeType { get; set; }

        /// <summary>Gets or sets the calibrated a0 coefficient.</summary>
        /// <value>The polynomial coefficient a0.</value>
        public double RegressionCoeff1 { get; set; }
        /// <summary>Gets or sets the calibrated a1 coefficient.</summary>
        /// <value>The polynomial coefficient a1.</value>
        public double RegressionCoeff2 { get; set; }
        /// <summary>Gets or sets the calibrated a2 coefficient.</summary>
        /// <value>The polynomial coefficient a2.</value>
        public double RegressionCoeff3 { get; set; }

        /// <summary>Reads from binary.</summary>
        /// <param name="reader">The reader.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // Field order must mirror WriteToBinary: 16-byte GUID, 8-byte time, two doubles, an
            // int, then three doubles.
            this.GUID = new Guid(reader.ReadBytes(16));
            this.TimeApplied = DateTime.FromBinary(reader.ReadInt64());

            this.AutoCellConstant = reader.ReadDouble();
            this.ProbeCompliance = reader.ReadDouble();
            this.ProbeType = reader.ReadInt32();

            this.RegressionCoeff1 = reader.ReadDouble();
            this.RegressionCoeff2 = reader.ReadDouble();
            this.RegressionCoeff3 = reader.ReadDouble();
        }

        /// <summary>Writes to binary.</summary>
        /// <param name="writer">The writer.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            // The base header goes before the GUID, as ReadFromBinary reads it first.
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(this.GUID.ToByteArray());
            writer.Write(this.TimeApplied.ToBinary());

            // Each double is written as 8 bytes, as ReadFromBinary reads them.
            writer.Write(this.AutoCellConstant);
            writer.Write(this.ProbeCompliance);
            writer.Write(this.ProbeType);

            writer.Write(this.RegressionCoeff1);
            writer.Write(this.RegressionCoeff2);
            writer.Write(this.RegressionCoeff3);
        }

        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString() { return "TmaCmdSetProbeCal"; }


        /// <summary>Copies the contents of that TMACmdSetProbeCal to this TMACmdSetProbeCal.</summary>
        /// <param name="o">The TMACmdSetProbeCal being copied.</param>
        public override void CopyFrom(object o)
        {
            // The base copy runs before the null and type checks, so a bad argument reaches the
            // base first.
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            TmaCmdSetProbeCal cal = o as TmaCmdSetProbeCal;
            CheckParameter.ForAsFailure(cal, null);
            this.GUID = cal.GUID;
            this.TimeApplied = cal.TimeApplied;
            this.AutoCellConstant = cal.AutoCellConstant;
            this.ProbeCompliance = cal.ProbeCompliance;
            this.ProbeType = cal.ProbeType;
            this.RegressionCoeff1 = cal.RegressionCoeff1;
            this.RegressionCoeff2 = cal.RegressionCoeff2;
            this.RegressionCoeff3 = cal.RegressionCoeff3;
        }

        /// <summary>Returns a new TMACmdSetProbeCal that is a deep copy of this TMACmdSetProbeCal.</summary>
        /// <returns>A new TMACmdSetProbeCal that is a deep copy of this TMACmdSetProbeCal.</returns>
        public override object Clone()
        {
            TmaCmdSetProbeCal clone = new TmaCmdSetProbeCal();
            clone.CopyFrom(this);
            return clone;
        }
    }
}
