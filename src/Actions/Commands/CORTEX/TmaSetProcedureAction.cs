using System;
using System.IO;
using System.Linq;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercury;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.CORTEX
{
    /// <summary>
    /// Setup section of the TMA procedure command
    /// </summary>
    public class TMASetupSectionData:SetupSectionData
    {
        /// <summary>
        /// The declared length of this section's fields after the length word: a 16-byte guid plus
        /// twenty 4-byte fields gives 16 + 80 = 96.
        /// </summary>
        private uint _length = 96;
        /// <summary>
        /// This is written ahead of the fields, so it must be updated whenever a field is added or
        /// removed.
        /// </summary>
        public override int Length => (int)this._length;
        public Guid ProcedureID { get; set; }
        public uint SampleShape { get; set; }
        public float SampleSizeParam1 { get; set; }
        public float SampleSizeParam2 { get; set; }
        public float SampleSizeParam3 { get; set; }
        /// <summary>
        /// This hides the base ProcedureMode, so code that holds the base type reads the base
        /// value, not this one.
        /// </summary>
        public new ProcedureModeEnum ProcedureMode { get; set; }
        public ProcedureParameterTypeEnum ProcedureParameterType { get; set; }
        public float MethodParameter { get; set; }
        public bool UsePostTestTempWindow { get; set; }
        /// <summary>
        /// The temperature window starts at 21 to 25 until a read or copy overwrites it.
        /// </summary>
        public float MinPostTestTempWindowVal { get; set; } = 21.00f;
        public float MaxPostTestTempWindowVal { get; set; } = 25.00f;
        public bool PostTestOpenFurnace { get; set; }
        public bool PostTestProbeUp { get; set; }
        public bool PostTestCoolerOff { get; set; }
        public bool PreTestAutoZeroDimension { get; set; }
        public float MinPostTestProbeUpTempVal { get; set; }
        public float MaxPostTestProbeUpTempVal { get; set; }
        public bool AirCoolEnable { get; set; }
        public float PreLoadForce { get; set; }
        public float StaticTrayWeight { get; set; }
        /// <summary>
        /// Starts true, so a new section asks for the default preload unless it is cleared.
        /// </summary>
        public bool UseDefaultPreloadForce { get; set; } = true;
        public TMASetupSectionData()
        {
            // Each new section gets a fresh id, and a read or copy later replaces it.
            this.ProcedureID = Guid.NewGuid();
        }
        /// <summary>
        /// Read the binary message and update the instance variables
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="instrumentVersion"></param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader,instrumentVersion);
            // The length word is read to keep the stream in step, but it is never checked against
            // the fields that follow.
            var length = reader.ReadUInt32();
            // The guid is taken as 16 raw bytes in the layout that Guid.ToByteArray produces,
            // which matches the write below.
            ProcedureID = new Guid(reader.ReadBytes(16));
            SampleShape = reader.ReadUInt32();
            SampleSizeParam1 = reader.ReadSingle();
            SampleSizeParam2 = reader.ReadSingle();
            SampleSizeParam3 = reader.ReadSingle();
            ProcedureMode = (ProcedureModeEnum)reader.ReadUInt32();
            ProcedureParameterType = (ProcedureParameterTypeEnum)reader.ReadUInt32();
            MethodParameter = reader.ReadSingle();
            // Only exactly 1 counts as true; 2 or any other nonzero value reads as false.
            UsePostTestTempWindow = reader.ReadUInt32()==1; ;
            MinPostTestTempWindowVal = reader.ReadSingle();
            MaxPostTestTempWindowVal = reader.ReadSingle();
            // Flags travel as 4-byte words: 1 for true, 0 for false.
            PostTestOpenFurnace = reader.ReadUInt32() == 1;
            PostTestProbeUp = reader.ReadUInt32() == 1;
            PostTestCoolerOff = reader.ReadUInt32() == 1;
            PreTestAutoZeroDimension = reader.ReadUInt32() == 1;
            MinPostTestProbeUpTempVal = reader.ReadSingle();
            MaxPostTestProbeUpTempVal = reader.ReadSingle();
            AirCoolEnable = reader.ReadUInt32() == 1;
            PreLoadForce =  reader.ReadSingle();
            StaticTrayWeight = reader.ReadSingle();
            UseDefaultPreloadForce = reader.ReadUInt32() == 1;
        }
        /// <summary>
        /// Write this class to the binary writer.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="instrumentVersion"></param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            // The field order here must match ReadFromBinary one for one, or the other side will
            // misread every field after the first difference.
            base.WriteToBinary(writer,instrumentVersion);
            // The length is written as a 4-byte int, while the read side reads it as a 4-byte
            // unsigned value; both are the same width.
            writer.Write(this.Length);
            writer.Write(this.ProcedureID.ToByteArray());
            writer.Write(SampleShape);
            writer.Write(SampleSizeParam1);
            writer.Write(SampleSizeParam2);
            writer.Write(SampleSizeParam3);
            writer.Write((uint)ProcedureMode);
            writer.Write((uint)ProcedureParameterType);
            writer.Write(MethodParameter);
            writer.Write((uint)(UsePostTestTempWindow ? 1 : 0));
            writer.Write(MinPostTestTempWindowVal);
            writer.Write(MaxPostTestTempWindowVal);
            writer.Write((uint)(PostTestOpenFurnace ? 1 : 0));
            writer.Write((uint)(PostTestProbeUp ? 1 : 0));           
            writer.Write((uint)(PostTestCoolerOff ? 1 : 0));
            writer.Write((uint)(PreTestAutoZeroDimension ? 1 : 0));
            writer.Write(MinPostTestProbeUpTempVal);
            writer.Write(MaxPostTestProbeUpTempVal);
            writer.Write((uint)(AirCoolEnable ? 1 : 0));
            writer.Write(PreLoadForce);
            writer.Write(StaticTrayWeight);
            writer.Write((uint)(UseDefaultPreloadForce? 1 : 0));
        }
        public override object Clone()
        {
            var rtnItem = new TMASetupSectionData();
            rtnItem.CopyFrom(this);
            return rtnItem;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o);
            TMASetupSectionData castObject = o as TMASetupSectionData;
            CheckParameter.ForAsFailure(castObject);
            // A new guid is built from the bytes, so the copy holds the same id value.
            this.ProcedureID = new Guid(castObject.ProcedureID.ToByteArray());
            this.SampleShape = castObject.SampleShape;
            this.SampleSizeParam1 = castObject.SampleSizeParam1;
            this.SampleSizeParam2 = castObject.SampleSizeParam2;
            this.SampleSizeParam3 = castObject.SampleSizeParam3;
            this.ProcedureMode = castObject.ProcedureMode;
            this.ProcedureParameterType = castObject.ProcedureParameterType;
            this.MethodParameter = castObject.MethodParameter;
            this.UsePostTestTempWindow = castObject.UsePostTestTempWindow;
            this.MinPostTestTempWindowVal = castObject.MinPostTestTempWindowVal;
            this.MaxPostTestTempWindowVal = castObject.MaxPostTestTempWindowVal;
            this.PostTestOpenFurnace = castObject.PostTestOpenFurnace;
            this.PostTestProbeUp = castObject.PostTestProbeUp;
            this.PostTestCoolerOff = castObject.PostTestCoolerOff;
            this.PreTestAutoZeroDimension = castObject.PreTestAutoZeroDimension;
            this.MinPostTestProbeUpTempVal = castObject.MinPostTestProbeUpTempVal;
            this.MaxPostTestProbeUpTempVal = castObject.MaxPostTestProbeUpTempVal;
            this.AirCoolEnable = castObject.AirCoolEnable;
            this.PreLoadForce = castObject.PreLoadForce;
            this.StaticTrayWeight = castObject.StaticTrayWeight;
            this.UseDefaultPreloadForce = castObject.UseDefaultPreloadForce;
        }
    }

    /// <summary>
    /// Procedure command
    /// </summary>
    public class TMACmdSetProcedureAction : MercuryProcedure                    
    {
        /// <summary>
        /// Constructor.
        /// Also sets the Setup section length.
        /// </summary>
        /// <param name="instrument">A reference to an instrument instance.</param>
        public TMACmdSetProcedureAction(IMercuryInstrument instrument) : base(instrument, 0x6010001, InstrumentCommandType.Set, nameof(TMACmdSetProcedureAction))
        {
            SetupSection = new TMASetupSectionData();
            SignalSection = new SignalSectionData();
        }

        /// <summary>
        /// Used in the FromBinary to construct a new command instance to read into.
        /// </summary>
        public TMACmdSetProcedureAction() : base(0x6010001, InstrumentCommandType.Set, nameof(TMACmdSetProcedureAction))
        {
            SetupSection = new TMASetupSectionData();
            SignalSection = new SignalSectionData();
        }

        /// <summary>
        /// Command this with the Procedure Guid MUST be a TMASetupSection
        /// </summary>
        public override Guid ProcedureGuid
        {
            // If SetupSection is ever replaced by another type, the cast yields null and this
            // throws.
            get { return (this.SetupSection as TMASetupSectionData).ProcedureID; }
            // Stores the same id value, rebuilt from its bytes.
            set { (this.SetupSection as TMASetupSectionData).ProcedureID = new Guid(value.ToByteArray()); }
        }
        /// <summary>
        /// Checks to see if the Command is good to be written to the instrument.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                // Test to see if any segments are empty.
                bool rtnValue = true;
                // A procedure with no segments is never valid.
                if (this.Count == 0 )
                {
                    rtnValue = false;
                }
                else
                {
                    foreach (IMercurySegment item in this)
                    {
                        // One invalid segment makes the whole procedure invalid, so the loop stops
                        // at the first one.
                        if (item.IsValid == false)
                        {
                            rtnValue = false;
                            break;
                        }
                    }
                }
                return rtnValue;
            }
        }

        /// <summary>
        /// Read the binary message and update the instance variables
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="instrumentVersion"></param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            (this.SetupSection as TMASetupSectionData).ReadFromBinary(reader, instrumentVersion);
            // The order is the setup section, then the signal section, then the base data, and it
            // must match WriteToBinary.
            this.SignalSection.ReadFromBinary(reader, instrumentVersion);
            base.ReadFromBinary(reader, instrumentVersion);
        }

        /// <summary>
        /// Write this class to the binary writer.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="instrumentVersion"></param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            (this.SetupSection as TMASetupSectionData).WriteToBinary(writer, instrumentVersion);
            this.SignalSection.WriteToBinary(writer, instrumentVersion);
            // The base data is written after both sections, which mirrors the read order.
            base.WriteToBinary(writer, instrumentVersion);
        }

        /// <summary>
        /// Generates a mostly-human-readable version of the class.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns an empty string, so logs show nothing for this command.
            return "";
        }

        /// <summary>
        /// Pull values from the string to populate the properties
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public bool FromString(string text)
        {
            // Always returns false, and the text is not used.
            bool found = false;
            return found;
        }

        /// <summary>
        /// Base Class Clone function.
        /// </summary>
        /// <returns>A copy cast to object type.</returns>
        public override object Clone()
        {
            var clonedObject = new TMACmdSetProcedureAction();
            clonedObject.CopyFrom(this);
            return clonedObject;
        }
    }

    /// <summary>
    /// Modify Procedure command to the firmware
    /// Based on the Set command it's asking for a response so not much overhead
    /// </summary>
    public class TMACmdModifyProcedureCommand : TMACmdSetProcedureAction
    {

        /// <summary>
        /// Default constructor.
        /// </summary>
        public TMACmdModifyProcedureCommand() : base()
        {
            // Reuses the whole Set layout and only changes the id and name after the base
            // constructor has run.
            Id = 0x6010002;
            Name = nameof(TMACmdModifyProcedureCommand);
        }

        /// <summary>
        /// Constructor that takes the instrument reference.
        /// </summary>
        /// <param name="instrument">A reference to an instrument instance.</param>
        public TMACmdModifyProcedureCommand(IMercuryInstrument instrument) : base(instrument)
        {
            Id = 0x6010002;
            Name = nameof(TMACmdModifyProcedureCommand);
        }

        /// <summary>
        /// Base Class Clone function.
        /// </summary>
        /// <returns>A copy cast to object type.</returns>
        public override object Clone()
        {
            // A new instance of this subclass is created so that the clone keeps the Modify id and
            // name.
            var clonedObject = new TMACmdModifyProcedureCommand();
            clonedObject.CopyFrom(this);
            return clonedObject;
        }

    }

    /// <summary>
    /// Get Procedure command
    /// </summary>
    public class TMACmdGetProcedureAction : MercuryProcedure
    {
        /// <summary>
        /// Constructor.
        /// Also sets the Setup section length.
        /// </summary>
        /// <param name="instrument">A reference to an instrument instance.</param>
        public TMACmdGetProcedureAction(IMercuryInstrument instrument) : base(instrument, 0x6000001, InstrumentCommandType.Get, nameof(TMACmdGetProcedureAction))
        {
            SetupSection = new TMASetupSectionData();
            SignalSection = new SignalSectionData();
        }

        /// <summary>
        /// Used in the FromBinary to construct a new command instance to read into.
        /// </summary>
        public TMACmdGetProcedureAction() : base(0x6000001, InstrumentCommandType.Get, nameof(TMACmdGetProcedureAction))
        {
            SetupSection = new TMASetupSectionData();
            SignalSection = new SignalSectionData();
        }

        /// <summary>
        /// Command this with the Procedure Guid MUST be a TMASetupSection
        /// </summary>
        public override Guid ProcedureGuid
        {
            // If SetupSection is ever replaced by another type, the cast yields null and this
            // throws.
            get { return (this.SetupSection as TMASetupSectionData).ProcedureID; }
            set { (this.SetupSection as TMASetupSectionData).ProcedureID = new Guid(value.ToByteArray()); }
        }
        /// <summary>
        /// Checks to see if the Command is good to be written to the instrument.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                // Test to see if any segments are empty.
                bool rtnValue = true;
                // A procedure with no segments is never valid.
                if (this.Count == 0 )
                {
                    rtnValue = false;
                }
                else
                {
                    foreach (IMercurySegment item in this)
                    {
                        if (item.IsValid == false)
                        {
                            rtnValue = false;
                            break;
                        }
                    }
                }
                return rtnValue;
            }
        }

        /// <summary>
        /// Read the binary message and update the instance variables
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="instrumentVersion"></param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            (this.SetupSection as TMASetupSectionData).ReadFromBinary(reader, instrumentVersion);
            // The order is the setup section, then the signal section, then the base data, and it
            // must match WriteToBinary.
            this.SignalSection.ReadFromBinary(reader, instrumentVersion);
            base.ReadFromBinary(reader, instrumentVersion);
        }

        /// <summary>
        /// Write this class to the binary writer.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="instrumentVersion"></param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            (this.SetupSection as TMASetupSectionData).WriteToBinary(writer, instrumentVersion);
            this.SignalSection.WriteToBinary(writer, instrumentVersion);
            base.WriteToBinary(writer, instrumentVersion);
        }

        /// <summary>
        /// Generates a mostly-human-readable version of the class.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "";
        }

        /// <summary>
        /// Pull values from the string to populate the properties
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public bool FromString(string text)
        {
            bool found = false;
            return found;
        }

        /// <summary>
        /// Base Class Clone function.
        /// </summary>
        /// <returns>A copy cast to object type.</returns>
        public override object Clone()
        {
            var clonedObject = new TMACmdGetProcedureAction();
            clonedObject.CopyFrom(this);
            return clonedObject;
        }
    }

    /// <summary>
    /// Response from instrument for request of procedure values 
    /// </summary>
    public class TMACmdGetProcedureResponse : MercuryResponse
    {
        private bool _usePostTestTempWindow;

        /// <summary>
        /// Setup Data Length
        /// </summary>
        public uint SetupLength { get; set; }

        /// <summary>
        /// Proc ID 
        /// </summary>
        public Guid ProcedureID { get; set; }

        /// <summary>
        /// sample shape
        /// </summary>
        public uint SampleShape { get; set; }

        /// <summary>
        /// Sample size param 1
        /// </summary>
        public float SampleSizeParam1 { get; set; }

        /// <summary>
        /// sample sie param 2
        /// </summary>
        public float SampleSizeParam2 { get; set; }

        /// <summary>
        /// Sample size param 3
        /// </summary>
        public float SampleSizeParam3 { get; set; }

        /// <summary>
        /// procedure mode - enum of ramp - constant- etc
        /// </summary>
        public uint ProcedureMode { get; set; }

        /// <summary>
        /// procedure method - Compression , flextural etc.
        /// </summary>
        public uint ProcedureMethod { get; set; }

        /// <summary>
        /// depends on procedure method, mode etc
        /// </summary>
        public float MethodParameter { get; set; }

        /// <summary>
        /// Use Temperature test
        /// </summary>
        public bool UsePostTestTempWindow
        {
            get
            {
                return this._usePostTestTempWindow;
            }
            set
            {
                this._usePostTestTempWindow = value;
            }
        }

        /// <summary>
        /// Minimum temperature window threshold
        /// </summary>
        public float MinPostTestTempWindowVal { get; set; }

        /// <summary>
        ///  Maximum temperature window threshold
        /// </summary>
        public float MaxPostTestTempWindowVal { get; set; }

        /// <summary>
        /// Opening the furnace
        /// </summary>
        public uint PostTestOpenFurnace { get; set; }

        /// <summary>
        /// Enable cooling
        /// </summary>
        public uint AirCoolEnable { get; set; }

        /// <summary>
        /// Open Probe at the end of the test during cooling procedure
        /// </summary>
        public uint PostTestProbeUp { get; set; }

        /// <summary>
        /// MTC on or off based on ProbeUp segment and in instrument locked screen
        /// </summary>
        public uint PostTestCoolerOff { get; set; }

        public uint PreTestAutoZeroDimension { get; set; }

       /// <summary>
       /// Min temperature of the probe before probe drops down
       /// </summary>
        public float MinPostTestProbeUpTempVal { get; set; }

        /// <summary>
        /// This is the max value of the temperature probe the furnace drops down ( when the probe up is ready for action)
        /// </summary>
        public float MaxPostTestProbeUpTempVal { get; set; }

        public float PreLoadForce { get; set; }

        public float StaticTrayWeight { get; set; }

        public uint UseDefaultPreloadForce { get; set; }

        /// <summary>
        /// Read the binary message and update the instance variables
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="instrumentVersion"></param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            SetupLength = reader.ReadUInt32();
            // The id is a 16-byte guid, as the setup section writes it.
            ProcedureID = new Guid(reader.ReadBytes(16));
            SampleShape = reader.ReadUInt32();
            SampleSizeParam1 = reader.ReadSingle();
            SampleSizeParam2 = reader.ReadSingle();
            SampleSizeParam3 = reader.ReadSingle();
            ProcedureMode = reader.ReadUInt32();
            ProcedureMethod = reader.ReadUInt32();
            MethodParameter = reader.ReadSingle();
            // Unlike the setup section, any nonzero value here reads as true.
            UsePostTestTempWindow = (reader.ReadUInt32() == 0) ? false : true;
            MinPostTestTempWindowVal = reader.ReadSingle();
            MaxPostTestTempWindowVal = reader.ReadSingle();
            // The flags are kept as raw words and are not mapped to booleans.
            PostTestOpenFurnace = reader.ReadUInt32();
            PostTestProbeUp = reader.ReadUInt32();
            PostTestCoolerOff = reader.ReadUInt32();
            PreTestAutoZeroDimension = reader.ReadUInt32();
            MinPostTestProbeUpTempVal = reader.ReadSingle();
            MaxPostTestProbeUpTempVal = reader.ReadSingle();
            // Air cooling comes after the probe-up temperatures, in the same position as in the
            // setup section.
            AirCoolEnable = reader.ReadUInt32();
            PreLoadForce = reader.ReadSingle();
            StaticTrayWeight = reader.ReadSingle();
            UseDefaultPreloadForce = reader.ReadUInt32();
        }

        /// <summary>
        /// This method returns a formatted string summarizing the state of this class
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The summary leaves out the mode, the temperature windows and the post-test flags.
            var message = $"Room Temperature Response: "+
                $"Setup Length {SetupLength} " +
            $"Procedure ID: {ProcedureID}, " +
            $"Sample Shape: {SampleShape} " +
            $"Sample Size param 1: {SampleSizeParam1} " +
            $"Sample Size param 2: {SampleSizeParam2} " +
            $"Sample Size param 3: {SampleSizeParam3}  " +            
            $"Procedure Method: {ProcedureMethod} " +
            $"Method Parameter: {MethodParameter} "+
            $"UseDefaultPreloadForce: {UseDefaultPreloadForce}";
                     
                 
            return message;
        }

        /// <summary>
        /// Base class copy function.
        /// </summary>
        /// <param name="o">Object to copy from</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o);
            TMACmdGetProcedureResponse castObject = o as TMACmdGetProcedureResponse;
            CheckParameter.ForAsFailure(castObject);

            SetupLength = castObject.SetupLength;
            ProcedureID = castObject.ProcedureID;
            SampleShape = castObject.SampleShape;
            SampleSizeParam1 = castObject.SampleSizeParam1;
            SampleSizeParam2  = castObject.SampleSizeParam2;
            SampleSizeParam3 = castObject.SampleSizeParam3;
            ProcedureMode = castObject.ProcedureMode;
            ProcedureMethod  = castObject.ProcedureMethod;
            MethodParameter  = castObject.MethodParameter;
            UsePostTestTempWindow  = castObject.UsePostTestTempWindow;
            MinPostTestTempWindowVal  = castObject.MinPostTestTempWindowVal;
            MaxPostTestTempWindowVal  = castObject.MaxPostTestTempWindowVal;
            PostTestOpenFurnace = castObject.PostTestOpenFurnace;
            PostTestProbeUp = castObject.PostTestProbeUp;
            PostTestCoolerOff = castObject.PostTestCoolerOff;
            PreTestAutoZeroDimension = castObject.PreTestAutoZeroDimension;
            MinPostTestProbeUpTempVal = castObject.MinPostTestProbeUpTempVal;
            MaxPostTestProbeUpTempVal = castObject.MaxPostTestProbeUpTempVal;
            AirCoolEnable = castObject.AirCoolEnable;
            PreLoadForce = castObject.PreLoadForce;
            StaticTrayWeight = castObject.StaticTrayWeight;
            UseDefaultPreloadForce = castObject.UseDefaultPreloadForce;
        }

        /// <summary>
        /// Base Class Clone function.
        /// </summary>
        /// <returns>A copy cast to object type.</returns>
        public override object Clone()
        {
            var clonedObject = new TMACmdGetProcedureResponse();
            clonedObject.CopyFrom(this);
            return clonedObject;
        }      
    }
}
