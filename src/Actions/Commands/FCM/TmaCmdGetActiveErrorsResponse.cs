/*
 * Decodes the reply to the active-errors request. After the base header, the rest of the stream is
 * a run of length-prefixed records. Each record is decoded into a MercurySyslogNotificationStatus
 * that is bound to the instrument given at construction, and is appended to Errors. Clone builds a
 * new response with the same instrument, and then CopyFrom swaps in a cloned list.
 */
using System.Collections.Generic;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercuryTypes.Actions.Commands;
using CalroVex.InstrumentMercuryTypes.Statuses;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FCM
{
    public class TmaCmdGetActiveErrorsResponse : MercuryResponse
    {
        /// <summary>
        /// This is passed to every status that ReadFromBinary creates, and Clone hands the same
        /// reference to the copy.
        /// </summary>
        private IMercuryInstrument _instrument;

        #region Constructors

        public TmaCmdGetActiveErrorsResponse(IMercuryInstrument instrument)
        {
            _instrument = instrument;
            // The list starts empty, so a reply with no records leaves Errors empty rather than
            // null.
            Errors = new List<MercurySyslogNotificationStatus>();
        }

        #endregion

        #region Properties

        public List<MercurySyslogNotificationStatus> Errors { get; private set; }

        #endregion

        #region IMercuryResponse Members

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // No bytes left after the header means there are no errors, so the list stays empty.
            if (reader.BaseStream.Position == reader.BaseStream.Length)
            {
                return;
            }

            do
            {
                // The length prefix counts its own 4 bytes. For a prefix of 40, the 4 bytes have
                // just been read and 36 bytes of record follow.
                var record = reader.ReadUInt32();
                // Each record body gets its own stream, so a status that reads fewer bytes than
                // its record still leaves the outer reader at the start of the next record.
                var memStream = new BinaryReader(new MemoryStream(reader.ReadBytes((int)record - 4)));
                var errorStatus = new MercurySyslogNotificationStatus(_instrument);
                errorStatus.ReadFromBinary(memStream, instrumentVersion);
                Errors.Add(errorStatus);
            } while (reader.BaseStream.Position < reader.BaseStream.Length);
        }

        public override string ToString()
        {
            // Returns an empty string, so the errors do not appear in any text built from
            // ToString.
            return "";
        }

        #endregion

        #region IDeepCopyableFrom Members

        /// <summary>
        /// The list is cloned through its Clone extension, and that result replaces the list, so a
        /// list this response shares is left as it is.
        /// </summary>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, null);

            var cmd = o as TmaCmdGetActiveErrorsResponse;

            CheckParameter.ForAsFailure(cmd, null);

            Errors = cmd.Errors.Clone() as List<MercurySyslogNotificationStatus>;
        }

        #endregion

        #region ICloneable Members

        public override object Clone()
        {
            // The copy keeps the same instrument reference, and CopyFrom then replaces its empty
            // list.
            var cmd = new TmaCmdGetActiveErrorsResponse(_instrument);
            cmd.CopyFrom(this);
            return cmd;
        }

        #endregion
    }
}
