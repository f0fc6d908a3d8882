// Stand-in for the maker's framework (InstrumentSupport): only the types and members that src/ calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentSupport
{
    /// <summary>
    /// An item of an instrument method that knows its id and names and copies itself.
    /// </summary>
    public abstract class InstrumentItemBase : ICloneable, IDeepCopyableFrom
    {
        /// <summary>The item's code on the wire.</summary>
        public uint Id { get; set; }

        /// <summary>The item's fixed name.</summary>
        public string Name { get; set; }

        /// <summary>The item's display name.</summary>
        public string UserName { get; set; }

        /// <summary>Copies the base fields of another item.</summary>
        public virtual void CopyFrom(object o)
        {
            CheckParameter.ForNull(o);
            var src = o as InstrumentItemBase;
            CheckParameter.ForAsFailure(src);
            Id = src.Id;
            Name = src.Name;
            UserName = src.UserName;
        }

        public abstract object Clone();
    }

    /// <summary>
    /// One step of a method: its id on the wire, then the fields of the subclass.
    /// </summary>
    public abstract class InstrumentItemSegment : InstrumentItemBase, CalroVex.MercuryDeviceSupport.IMercurySegment
    {
        protected InstrumentItemSegment(uint id)
        {
            Id = id;
            Name = GetType().Name;
            UserName = Name;
        }

        /// <summary>The size of the segment's fields; here the id alone.</summary>
        public virtual int Length => sizeof(uint);

        /// <summary>The names the indexer takes.</summary>
        public virtual List<string> Parms => new List<string>();

        /// <summary>A parameter by name.</summary>
        public virtual float this[string index]
        {
            get { throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index)); }
            set { throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index)); }
        }

        /// <summary>True when every parameter is a finite number.</summary>
        public virtual bool IsValid => Parms.All(parm => float.IsFinite(this[parm]));

        public virtual void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            Id = reader.ReadUInt32();
        }

        public virtual void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            writer.Write(Id);
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>Holds the time a calibration was applied to the hardware.</summary>
    public interface ISupportTimeApplied
    {
        DateTime TimeApplied { get; }
    }

    /// <summary>A calibration read from the instrument.</summary>
    public interface IMercuryCalibration : ISupportTimeApplied
    {
        Guid GUID { get; }
    }

    /// <summary>A command that sends a calibration to the instrument.</summary>
    public interface IMercuryCalibrationCommand
    {
        void InitWithCalibration(IMercuryCalibration response);
    }

    /// <summary>The kinds of calibration.</summary>
    public enum CalibrationTypes
    {
        FCMVersion,
        LTPhaseAngle,
        OscillatoryComplianceCorrection,
        PhaseCorrection,
        Position,
        Probe,
        ProbeOffsetType,
        SinglePointTemp,
        StageMotorCal,
        TMA_CTE_Constant_Cal,
        TMA_F_EP_Force_Cal,
        TMA_MTMA_CTE_Constant_Cal,
        TmaSetProbeCal,
        TmaSetTempCal,
    }

    /// <summary>The probe fitted to the instrument.</summary>
    public enum ProbeTypeEnum
    {
        Compression,
    }

    /// <summary>The procedure types a method can have.</summary>
    public enum MercuryProcedureType
    {
        Custom,
        TemperatureCalibration,
        CTECalibration,
        MTMACTECalibration,
        TemperatureVerification,
        TempRamp,
        ForceRamp,
        StrainRamp,
        StressRamp,
        IsoStrainTempRamp,
        StressCreep,
        ForceCreep,
        StressRelaxation,
        MfgMotorCycle,
        ProbeMotion,
        ProbeShuttleMotion,
        FurnaceMotion,
        AllMotion,
        StaticDrift,
        TmaModulateTempRamp,
        TmaDynamicTempRamp,
    }

    /// <summary>The test modes a method can run in.</summary>
    public enum MercuryTestMode
    {
        Standard,
        Calibration,
        Modulated,
        HiRes,
        Mfg,
    }

    /// <summary>The level of the user of the application.</summary>
    public enum ApplicationUserLevel
    {
        Service,
        FieldEngineer,
        Manufacturing,
        Development,
        FactoryCalibration,
        FactoryTester,
    }
}

// Namespaces that src/ names in a using line but takes nothing from.
namespace CalroVex.InstrumentSupport.Status { internal static class NamespacePlaceholder { } }
namespace CalroVex.InstrumentSupport.Persistence { internal static class NamespacePlaceholder { } }
namespace CalroVex.InstrumentSupport.ActionNode { internal static class NamespacePlaceholder { } }
namespace CalroVex.InstrumentSupport.ActionNode.Services { internal static class NamespacePlaceholder { } }
namespace CalroVex.InstrumentSupport.ActionNode.Services.Actions { internal static class NamespacePlaceholder { } }
namespace CalroVex.InstrumentSupport.ActionNode.Services.Commands { internal static class NamespacePlaceholder { } }
namespace CalroVex.InstrumentSupport.EnumExtensions { internal static class NamespacePlaceholder { } }
