using IO = System.IO;
using System;

using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// Holds the film/fiber offset record returned by the instrument: its id, when it was applied,
    /// and the offset value.
    /// </summary>
    public class TmaCmdGetFilmFiberOffsetResponse : MercuryResponse
    {
        public TmaCmdGetFilmFiberOffsetResponse()
        { }

        /// <summary>
        /// GUID
        /// </summary>
        public System.Guid GUID { get; set; }

        /// <summary>
        /// The time the offset was applied.
        /// </summary>
        public DateTime TimeApplied { get; set; }

        /// <summary>
        /// Value (DE)TermPosOffset  gets this value.  
        /// </summary>
        public double OffsetValue { get; set; }

        /// <summary>
        /// Reads this item from the binary stream.
        /// </summary>
        /// <param name="reader">binary stream reader containing the raw byte stream.</param>
        public override void ReadFromBinary(IO.BinaryReader reader, int instrumentVersion)
        {
            // The layout is the base fields, a 16-byte Guid, an 8-byte time, then an 8-byte
            // double, making 32 bytes after the base.
            base.ReadFromBinary(reader, instrumentVersion);
            GUID = new Guid(reader.ReadBytes(16));
            // DateTime.FromBinary decodes both the ticks and the Kind flag from this one Int64.
            var timeApplied = DateTime.FromBinary(reader.ReadInt64());
            TimeApplied = timeApplied;
            // Unlike the float bias values in the calibration response, this value is a double.
            OffsetValue = reader.ReadDouble();
        }

        /// <summary>
        /// Provides a text string for this response.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendFormat("Get film fiber offset: {0}", OffsetValue);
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
            var other = o as TmaCmdGetFilmFiberOffsetResponse; CheckParameter.ForAsFailure(other);
            GUID = other.GUID;
            TimeApplied = other.TimeApplied;
            OffsetValue = other.OffsetValue;
        }

        /// <summary>
        /// Creates a new item that is identical to this one.
        /// </summary>
        /// <returns>Newly created duplicate item</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so it copies only what CopyFrom copies.
            var newItem = new TmaCmdGetFilmFiberOffsetResponse();
            newItem.CopyFrom(this);
            return newItem;
        }
    }
}
