/*
 * Models a device status request that carries no fields of its own, and its matching response,
 * which adds two unsigned 32-bit values after whatever the base response serializes. The request
 * passes a fixed numeric identifier to the base class. The response reads and writes its base data
 * first, then State and MessageId in that order, so both directions share one byte layout. Both
 * types clone by creating a fresh instance and filling it through CopyFrom.
 */
using System;
using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    public class TMAFEPGetForceCoilCalStatus : MercuryStatus
    {
        #region Constructors

        /// <summary>
        /// The identifier is fixed for the type, so every instance of this request reports the same
        /// value to the base class.
        /// </summary>
        public TMAFEPGetForceCoilCalStatus()
            : base(100671489u)
        {
        }

        #endregion


        public override string ToString()
        {
            return "TMAFEPGetForceCoilCalStatus";
        }

        #region Clone
        public override object Clone()
        {
            TMAFEPGetForceCoilCalStatus tmafepGetForceCoilCalStatus = new TMAFEPGetForceCoilCalStatus();
            // The new instance's type is compared with this one before any state is copied into
            // it.
            CheckParameter.ForMismatchedType(tmafepGetForceCoilCalStatus, this);
            tmafepGetForceCoilCalStatus.CopyFrom(this);
            return tmafepGetForceCoilCalStatus;
        }
        #endregion
    }


    public class TMAFEPGetForceCoilCalStatusResponse : CalroVex.MercuryDeviceSupport.MercuryResponse
    {
        public UInt32 State { get; set; }
        public UInt32 MessageId { get; set; }

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // Each value is four bytes in BinaryReader's little-endian order, and WriteToBinary
            // must write the same fields in the same order or a round trip will swap State and
            // MessageId.
            State = reader.ReadUInt32();
            MessageId = reader.ReadUInt32();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(State);
            writer.Write(MessageId);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("Get Force Coil Cal: State: {0} MessageId: {1} ", State, MessageId);
            sb.AppendLine();
            return (sb.ToString());
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, null);
            // A cast with as gives null instead of throwing when o is another type, and
            // ForAsFailure checks for that before either field is read.
            TMAFEPGetForceCoilCalStatusResponse tmafepGetForceCoilCalStatusResponse = o as TMAFEPGetForceCoilCalStatusResponse;
            CheckParameter.ForAsFailure(tmafepGetForceCoilCalStatusResponse, null);

            State = tmafepGetForceCoilCalStatusResponse.State;
            MessageId = tmafepGetForceCoilCalStatusResponse.MessageId;
        }

        public override object Clone()
        {
            TMAFEPGetForceCoilCalStatusResponse tmafepGetForceCoilCalStatusResponse = new TMAFEPGetForceCoilCalStatusResponse();
            tmafepGetForceCoilCalStatusResponse.CopyFrom(this);
            return tmafepGetForceCoilCalStatusResponse;
        }
    }
}
