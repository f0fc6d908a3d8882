// Stand-in for the maker's framework (InstrumentMercuryTypes): only the types and members that src/ calls.
using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypes.Actions.Commands
{
    /// <summary>
    /// Command ids shared with the other analyzers; each equals the entry of the same command in
    /// TMACommsSubCommandId.
    /// </summary>
    public static class MercuryCommandCodes
    {
        public const uint TMA_FEP_START_FORCE_COIL_CAL = 100737025u;
        public const uint TMA_FEP_START_FORCE_CAL = 100737028u;
        public const uint TMA_FEP_SET_FORCE_CAL = 100737031u;
        public const uint TMA_SET_CTE_CAL_CONSTANT = 100737071u;
        public const uint TMA_SET_MTMA_CTE_CAL_CONSTANT = 100737072u;
        public const uint TMA_REQUEST_CTE_CAL_CONSTANT = 100671517u;
        public const uint TMA_REQUEST_MTMA_CTE_CAL_CONSTANT = 100671518u;

        /// <summary>
        /// TMACommsSubCommandId has no entry for this command: the value is one that no other id uses.
        /// </summary>
        public const uint TMA_GET_ACTIVE_ERRORS = 100671600u;
    }
}

namespace CalroVex.InstrumentMercuryTypes.Statuses
{
    /// <summary>
    /// One error record of the instrument's log: the error number, then the rest of the record as
    /// ASCII text.
    /// </summary>
    public class MercurySyslogNotificationStatus : MercuryStatus
    {
        private readonly IMercuryInstrument _instrument;

        public MercurySyslogNotificationStatus(IMercuryInstrument instrument)
            : base(0u)
        {
            _instrument = instrument;
        }

        public uint ErrorNumber { get; set; }

        public string Text { get; set; }

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            ErrorNumber = reader.ReadUInt32();
            var rest = reader.BaseStream.Length - reader.BaseStream.Position;
            Text = Encoding.ASCII.GetString(reader.ReadBytes((int)rest));
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            var src = o as MercurySyslogNotificationStatus;
            CheckParameter.ForAsFailure(src);
            ErrorNumber = src.ErrorNumber;
            Text = src.Text;
        }

        public override object Clone()
        {
            var clone = new MercurySyslogNotificationStatus(_instrument);
            clone.CopyFrom(this);
            return clone;
        }
    }
}

// Namespaces that src/ names in a using line but takes nothing from.
namespace CalroVex.InstrumentMercury { internal static class NamespacePlaceholder { } }
namespace CalroVex.InstrumentMercury.Actions.Commands { internal static class NamespacePlaceholder { } }
namespace CalroVex.InstrumentMercury.ActionNode.Actions.Segments { internal static class NamespacePlaceholder { } }
