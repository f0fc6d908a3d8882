// Stand-in for the maker's framework (MercuryDeviceSupport): only the types and members that src/ calls.
// The message header is written and read outside these classes, so the base classes carry no body.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;

namespace CalroVex.MercuryDeviceSupport
{
    /// <summary>How a command is handled by the instrument.</summary>
    public enum InstrumentCommandType
    {
        Read,
        Write,
        Get,
        Set,
        GET,
        SET,
        GetCommand,
        SetCommand,
        Retrieve,
        AsyncQueued,
        NotLoggedImmediateAction,
    }

    /// <summary>Procedure modes, cast from the wire.</summary>
    public enum ProcedureModeEnum
    {
    }

    /// <summary>Procedure parameter types, cast from the wire.</summary>
    public enum ProcedureParameterTypeEnum
    {
    }

    /// <summary>Purge gas types, cast from the wire.</summary>
    public enum GasTypeEnum
    {
    }

    /// <summary>Cooler types, cast from the wire.</summary>
    public enum MercuryTMACoolerTypeEnum
    {
    }

    /// <summary>The instrument a message belongs to.</summary>
    public interface IMercuryInstrument
    {
    }

    /// <summary>One step of a procedure.</summary>
    public interface IMercurySegment : ICloneable
    {
        bool IsValid { get; }

        void ReadFromBinary(BinaryReader reader, int instrumentVersion);

        void WriteToBinary(BinaryWriter writer, int instrumentVersion);
    }

    /// <summary>A message sent to the instrument.</summary>
    public abstract class MercuryCommand : ICloneable, IDeepCopyableFrom
    {
        protected MercuryCommand(uint id, InstrumentCommandType type, string name)
        {
            Id = id;
            CommandType = type;
            Name = name;
        }

        public uint Id { get; set; }

        public string Name { get; set; }

        public InstrumentCommandType CommandType { get; set; }

        public virtual void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
        }

        public virtual void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
        }

        public virtual void CopyFrom(object o)
        {
            CheckParameter.ForNull(o);
            // Id, Name and CommandType belong to the class and are set by its constructor.
            CheckParameter.ForAsFailure(o as MercuryCommand);
        }

        public abstract object Clone();
    }

    /// <summary>The instrument's reply to a command.</summary>
    public abstract class MercuryResponse : ICloneable, IDeepCopyableFrom
    {
        public virtual void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
        }

        public virtual void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
        }

        public virtual void CopyFrom(object o)
        {
        }

        public abstract object Clone();
    }

    /// <summary>A status message that the instrument sends on its own.</summary>
    public abstract class MercuryStatus : ICloneable, IDeepCopyableFrom
    {
        protected MercuryStatus(uint id)
            : this(id, null)
        {
        }

        protected MercuryStatus(uint id, string name)
        {
            Id = id;
            Name = name ?? GetType().Name;
        }

        public uint Id { get; set; }

        public string Name { get; set; }

        public virtual void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
        }

        public virtual void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
        }

        public virtual void CopyFrom(object o)
        {
            CheckParameter.ForNull(o);
            var src = o as MercuryStatus;
            CheckParameter.ForAsFailure(src);
            Id = src.Id;
            Name = src.Name;
        }

        public abstract object Clone();
    }

    /// <summary>The setup section of a procedure.</summary>
    public class SetupSectionData : ICloneable, IDeepCopyableFrom
    {
        public ProcedureModeEnum ProcedureMode { get; set; }

        public virtual int Length => 0;

        public virtual void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
        }

        public virtual void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
        }

        public virtual void CopyFrom(object o)
        {
            CheckParameter.ForNull(o);
            var src = o as SetupSectionData;
            CheckParameter.ForAsFailure(src);
            ProcedureMode = src.ProcedureMode;
        }

        public virtual object Clone()
        {
            var clone = new SetupSectionData();
            clone.CopyFrom(this);
            return clone;
        }
    }

    /// <summary>The signal section of a procedure: the ids of the signals to record.</summary>
    public class SignalSectionData : ICloneable, IDeepCopyableFrom
    {
        public List<uint> SignalIds { get; set; } = new List<uint>();

        /// <summary>Reads the count of ids, then the ids.</summary>
        public virtual void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            var count = reader.ReadUInt32();
            SignalIds = Enumerable.Range(0, (int)count).Select(i => reader.ReadUInt32()).ToList();
        }

        /// <summary>Writes the count of ids, then the ids.</summary>
        public virtual void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            writer.Write((uint)SignalIds.Count);
            SignalIds.ForEach(writer.Write);
        }

        public virtual void CopyFrom(object o)
        {
            CheckParameter.ForNull(o);
            var src = o as SignalSectionData;
            CheckParameter.ForAsFailure(src);
            SignalIds = new List<uint>(src.SignalIds);
        }

        public virtual object Clone()
        {
            var clone = new SignalSectionData();
            clone.CopyFrom(this);
            return clone;
        }
    }

    /// <summary>
    /// A method sent to the instrument: its sections, then the count of its segments and each segment.
    /// </summary>
    public abstract class MercuryProcedure : MercuryCommand, IEnumerable<IMercurySegment>
    {
        private List<IMercurySegment> _segments = new List<IMercurySegment>();

        protected MercuryProcedure(uint id, InstrumentCommandType type, string name)
            : base(id, type, name)
        {
        }

        protected MercuryProcedure(IMercuryInstrument instrument, uint id, InstrumentCommandType type, string name)
            : this(id, type, name)
        {
        }

        public SetupSectionData SetupSection { get; set; }

        public SignalSectionData SignalSection { get; set; }

        public int Count => _segments.Count;

        public virtual Guid ProcedureGuid { get; set; }

        public virtual bool IsValid => _segments.All(segment => segment.IsValid);

        public void Add(IMercurySegment segment)
        {
            _segments.Add(segment);
        }

        public IEnumerator<IMercurySegment> GetEnumerator() => _segments.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>Writes the count of segments, then each segment.</summary>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write((uint)Count);
            _segments.ForEach(segment => segment.WriteToBinary(writer, instrumentVersion));
        }

        /// <summary>
        /// Reads the count of segments, then each segment as the class whose id it starts with.
        /// </summary>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            var count = reader.ReadUInt32();
            var segmentTypes = SegmentTypesById();
            _segments.Clear();
            for (int i = 0; i < count; i++)
            {
                var id = reader.ReadUInt32();
                // The segment reads its own id again.
                reader.BaseStream.Seek(-sizeof(uint), SeekOrigin.Current);
                if (!segmentTypes.TryGetValue(id, out var segmentType))
                {
                    throw new InvalidDataException(string.Format("Unknown segment id 0x{0:X}", id));
                }
                var segment = (InstrumentItemSegment)Activator.CreateInstance(segmentType);
                segment.ReadFromBinary(reader, instrumentVersion);
                _segments.Add(segment);
            }
        }

        /// <summary>Every loaded InstrumentItemSegment class, by the segment id it carries.</summary>
        private static Dictionary<uint, Type> SegmentTypesById()
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(assembly => !assembly.IsDynamic)
                .SelectMany(assembly => assembly.GetExportedTypes())
                .Where(type => type.IsSubclassOf(typeof(InstrumentItemSegment)) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
                .Select(type => (InstrumentItemSegment)Activator.CreateInstance(type))
                .GroupBy(segment => segment.Id)
                .ToDictionary(group => group.Key, group => group.First().GetType());
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            var src = o as MercuryProcedure;
            CheckParameter.ForAsFailure(src);
            SetupSection = src.SetupSection?.Clone() as SetupSectionData;
            SignalSection = src.SignalSection?.Clone() as SignalSectionData;
            _segments = src._segments.Select(segment => (IMercurySegment)segment.Clone()).ToList();
        }
    }
}

// Namespaces that src/ names in a using line but takes nothing from.
namespace CalroVex.MercuryDeviceSupport.Enums { internal static class NamespacePlaceholder { } }
namespace CalroVex.MercuryDeviceSupport.GeneratedSupport { internal static class NamespacePlaceholder { } }
