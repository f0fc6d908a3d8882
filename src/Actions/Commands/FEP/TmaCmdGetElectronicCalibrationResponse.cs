using IO = System.IO;
using System;

using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// Holds the calibration record returned by the instrument: when it was applied, its id, and
    /// three bias values.
    /// </summary>
    public class TmaCmdGetElectronicCalibrationResponse : MercuryResponse
    {
        public TmaCmdGetElectronicCalibrationResponse()
        { }

        /// <summary>
        /// GUID
        /// </summary>
        public System.Guid GUID { get; set; }

        /// <summary>
        /// The time the electronic calibration was applied.
        /// </summary>
        public DateTime TimeApplied { get; set; }

        /// <summary>
        /// Furnace Control values for the current offset in Liquid N Cooling
        /// </summary>
        public float FurnaceBias { get; set; }

        /// <summary>
        /// Furnace Control values for the current offset in Liquid N Cooling
        /// </summary>
        public float HeaterBias { get; set; }

        /// <summary>
        /// The offset the length compensation
        /// </summary>
        public float SampleBias { get; set; }

        /// <summary>
        /// Reads this item from the binary stream.
        /// </summary>
        /// <param name="reader">binary stream reader containing the raw byte stream.</param>
        public override void ReadFromBinary(IO.BinaryReader reader, int instrumentVersion)
        {
            // The layout is the base fields, an 8-byte time, a 16-byte Guid, then three 4-byte
            // floats, making 36 bytes after the base.
            base.ReadFromBinary(reader, instrumentVersion);
            // DateTime.FromBinary decodes both the ticks and the Kind flag from this one Int64.
            var timeApplied = DateTime.FromBinary(reader.ReadInt64());
            TimeApplied = timeApplied;
            // This order is the reverse of the film/fiber offset response, which reads the Guid
            // before the time.
            GUID = new Guid(reader.ReadBytes(16));
            FurnaceBias = reader.ReadSingle();
            HeaterBias = reader.ReadSingle();
            SampleBias = reader.ReadSingle();
        }

        /// <summary>
        /// Provides a text string for this response.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            // Only the bias values appear here. The time and the Guid are left out of the text.
            sb.AppendFormat("Get electronic calibration: FurnaceBias {0} HeaterBias {1} SampleBias {2}", FurnaceBias, HeaterBias, SampleBias);
            sb.AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Copies all the data from this item to the given item.
        /// </summary>
        /// <param name="o">object where we want all the data copied to, it must be the same type as this object</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o);
            var other = o as TmaCmdGetElectronicCalibrationResponse; CheckParameter.ForAsFailure(other);

            GUID = other.GUID;
            TimeApplied = other.TimeApplied;
            FurnaceBias = other.FurnaceBias;
            HeaterBias = other.HeaterBias;
            SampleBias = other.SampleBias;
        }

        /// <summary>
        /// Creates a new item that is identical to this one.
        /// </summary>
        /// <returns>Newly created duplicate item</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so it copies only what CopyFrom copies.
            var newItem = new TmaCmdGetElectronicCalibrationResponse();
            newItem.CopyFrom(this);
            return newItem;
        }
    }
}
