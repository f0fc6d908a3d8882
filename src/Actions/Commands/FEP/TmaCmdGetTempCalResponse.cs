using System;
using System.Collections.Generic;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Response holding the temperature calibration.</summary>
    public class TmaCmdGetTempCalResponse : MercuryResponse, IMercuryCalibration
    {
        /// <summary>Initializes a new instance of the <see cref="TmaCmdGetTempCalResponse"/> class.</summary>
        public TmaCmdGetTempCalResponse()
        {
            TemperatureTableList = new List<TMATemperatureCalTable>();
        }

        /// <summary>gets the type of calibration</summary>
        public CalibrationTypes CalibrationType { get { return CalibrationTypes.TmaSetTempCal; } }

        /// <summary>Gets or sets GUID</summary>
        public Guid GUID { get; set; }
        /// <summary>Gets or sets the number of Temperature calibration points</summary>
        public uint NumberOfPoints { get; set; }
        /// <summary>Gets or sets the Temperature calibration points</summary>
        public List<TMATemperatureCalTable> TemperatureTableList { get; set; }

        /// <summary>Gets or sets TimeApplied</summary>
        public DateTime TimeApplied { get; set; }

        /// <summary>Method to check if calibration was succesful or not</summary>
        public bool IsValid { get { return true; } }

        /// <summary>Reads from binary.</summary>
        /// <param name="reader">The reader.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // Clearing first keeps a reused response from piling up points from an earlier read.
            TemperatureTableList.Clear();
            base.ReadFromBinary(reader, instrumentVersion);
            // An empty stream means no calibration is stored; GUID is set to Empty and the other
            // fields are left untouched.
            if (reader.BaseStream.Length == 0)
            {
                this.GUID = Guid.Empty;
                return;
            }

            this.TimeApplied = DateTime.FromBinary(reader.ReadInt64());
            this.GUID = new Guid(reader.ReadBytes(16));
            // An empty GUID means no calibration is stored, so the point count and points are not
            // read.
            if (this.GUID == Guid.Empty)
            {
                return;
            }
            this.NumberOfPoints = reader.ReadUInt32();
            // Reads exactly NumberOfPoints pairs, so any padding after them, such as the zero
            // pairs TmaCmdSetTempCal adds, stays unread.
            for (int i = 0; i < this.NumberOfPoints; i++)
            {
                TMATemperatureCalTable table = new TMATemperatureCalTable()
                {
                    ObservedTemp = reader.ReadSingle(),
                    CorrectTemp = reader.ReadSingle()
                };
                TemperatureTableList.Add(table);
            }
        }
        /// <summary>Write to binary</summary>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(this.TimeApplied.ToBinary());
            writer.Write(this.GUID.ToByteArray());
            // An empty GUID means no calibration, so the point count and points are not written,
            // as ReadFromBinary expects.
            if (this.GUID == Guid.Empty)
            {
                return;
            }

            // Unlike TmaCmdSetTempCal, this neither sorts nor pads to 5 points.
            writer.Write(this.NumberOfPoints);
            if (this.TemperatureTableList.Count != 0)
            {
                foreach (TMATemperatureCalTable temp in this.TemperatureTableList)
                {
                    writer.Write(temp.ObservedTemp);
                    writer.Write(temp.CorrectTemp);
                }
            }
        }

        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString()
        {
            
            return "TmaCmdGetTempCalResponse";
        }

        /// <summary>Copies the contents of that TMACmdGetTempCalResponse to this TMACmdGetTempCalResponse.</summary>
        /// <param name="o">The TMACmdGetTempCalResponse being copied.</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            TmaCmdGetTempCalResponse cal = o as TmaCmdGetTempCalResponse;
            CheckParameter.ForAsFailure(cal, null);
            this.TimeApplied = cal.TimeApplied;
            this.GUID = new Guid(cal.GUID.ToByteArray());
            this.NumberOfPoints = cal.NumberOfPoints;
            this.TemperatureTableList = cal.TemperatureTableList.Clone() as List<TMATemperatureCalTable>;
        }

        /// <summary>Returns a new TMACmdGetTempCalResponse that is a deep copy of this TMACmdGetTempCalResponse.</summary>
        /// <returns>A new TMACmdGetTempCalResponse that is a deep copy of this TMACmdGetTempCalResponse.</returns>
        public override object Clone()
        {
            TmaCmdGetTempCalResponse clone = new TmaCmdGetTempCalResponse();
            clone.CopyFrom(this);
            return clone;
        }
    }
}
