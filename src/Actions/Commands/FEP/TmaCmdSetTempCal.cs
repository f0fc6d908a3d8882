using System;
using System.Collections.Generic;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Command to set the temperature cal.</summary>
    public class TmaCmdSetTempCal : MercuryCommand, IMercuryCalibrationCommand, ISupportTimeApplied
    {
        /// <summary>Initializes a new instance of the <see cref="TmaCmdSetTempCal"/> class.</summary>
        public TmaCmdSetTempCal(IMercuryCalibration response = null)
          : base(100737042u, InstrumentCommandType.Write, "TmaCmdSetTempCal")
        {
            // Building from a calibration skips the empty list and new GUID below and takes both
            // from the calibration.
            if (response != null)
            {
                InitWithCalibration(response);
                return;
            }
            TemperatureTableList = new List<TMATemperatureCalTable>();
            GUID = Guid.NewGuid();
        }

        /// <summary>method to initialize the calibration with calibrated response</summary>
        /// <param name="response">Calibrated response</param>
        public void InitWithCalibration(IMercuryCalibration response)
        {
            TmaCmdGetTempCalResponse cal = response as TmaCmdGetTempCalResponse;
            if (cal == null)
            {
                throw new ArgumentException("WRONG CALIBRATION PASSED TO TMACmdGetTempCalResponse COMMAND!");
            }
            // The list is shared by reference with the response, not copied, so later changes in
            // either are seen in both.
            this.TemperatureTableList = cal.TemperatureTableList;
            this.NumberOfPoints = cal.NumberOfPoints;
            this.GUID = response.GUID;
            this.TimeApplied = ((ISupportTimeApplied)response).TimeApplied;
        }

        /// <summary>gets or sets timeapplied</summary>
        public DateTime TimeApplied { get; set; }

        /// <summary>gets or sets GUID</summary>
        public Guid GUID { get; set; }

        /// <summary>Gets or sets the number of temperature calibration points</summary>
        public uint NumberOfPoints { get; set; }
        /// <summary>Gets or sets the temperature calibration points</summary>
        public List<TMATemperatureCalTable> TemperatureTableList { get; set; }

        /// <summary>Set Guid to Empty</summary>
        public void SetEmptyGuid()
        {
            GUID = Guid.Empty;
        }

        /// <summary>Writes to binary.</summary>
        /// <param name="writer">The writer.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            // Time goes before GUID here, the reverse of TmaCmdSetProbeCal.
            writer.Write(this.TimeApplied.ToBinary());
            writer.Write(this.GUID.ToByteArray());

            // NumberOfPoints is written as sent and is not checked against the list count, so the
            // two can disagree.
            writer.Write(this.NumberOfPoints);

            // Sorts the caller's list in place by correct temperature, so writing changes the
            // object's state.
            this.TemperatureTableList.Sort((x, y) => x.CorrectTemp.CompareTo(y.CorrectTemp));

            if (this.TemperatureTableList.Count != 0)
            {
                foreach (TMATemperatureCalTable temp in this.TemperatureTableList)
                {
                    writer.Write(temp.ObservedTemp);
                    writer.Write(temp.CorrectTemp);
                }
            }
            // Pads up to 5 points; e.g. 3 points get 2 zero pairs, while 5 or more get none.
            if (this.NumberOfPoints < 5)
            {
                uint remainingPoints = 5 - this.NumberOfPoints;
                for (int i = 0; i < remainingPoints; i++)
                {
                    // Writing the literal 0 emits a 4-byte int, which has the same width as one
                    // single per temperature.
                    writer.Write(0);
                    writer.Write(0);
                }
            }
        }


        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString() { return "TmaCmdSetTempCal"; }


        /// <summary>Copies the contents of that TMACmdSetTempCal to this TMACmdSetTempCal.</summary>
        /// <param name="o">The TMACmdSetTempCal being copied.</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            TmaCmdSetTempCal cal = o as TmaCmdSetTempCal;
            CheckParameter.ForAsFailure(cal, null);
            this.TimeApplied = cal.TimeApplied;
            // Guid is a value type, so this simply copies the value.
            this.GUID = new Guid(cal.GUID.ToByteArray());

            this.NumberOfPoints = cal.NumberOfPoints;
            // Unlike InitWithCalibration, this assigns the result of the list's Clone extension,
            // so the list is not shared with the source, and a list shared before is left as it is.
            this.TemperatureTableList = cal.TemperatureTableList.Clone() as List<TMATemperatureCalTable>;
        }

        /// <summary>Returns a new TMACmdSetTempCal that is a deep copy of this TMACmdSetTempCal.</summary>
        /// <returns>A new TMACmdSetTempCal that is a deep copy of this TMACmdSetTempCal.</returns>
        public override object Clone()
        {
            TmaCmdSetTempCal clone = new TmaCmdSetTempCal();
            clone.CopyFrom(this);
            return clone;
        }
    }
}
