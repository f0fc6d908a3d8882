using System;
using System.IO;
using System.Linq;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.CORTEX
{
    /// <summary>
    /// This class encapsulates the Control Command message to set the MCA cooler state 
    /// </summary>
    public class TmaCmdSetMCACoolerCommand : MercuryCommand
    {
        /// <summary>
        /// State of the MCA cooler
        /// </summary>
        public uint McaCoolerState { get; set; }

        /// <summary>
        /// Constructor for the Control command
        /// </summary>
        public TmaCmdSetMCACoolerCommand(IMercuryCalibration response = null) : base(0x6010004, InstrumentCommandType.Set, nameof(TmaCmdSetMCACoolerCommand))
        {
            // The cooler state starts at 0 until a caller sets it.
            McaCoolerState = 0;
        }

        /// <summary>
        /// Write this class to the binary writer.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="instrumentVersion"></param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            // The state is written as 4 bytes after the base data.
            base.WriteToBinary(writer, instrumentVersion);            
            writer.Write(McaCoolerState);
        }
      

        /// <summary>
        ///  This method returns a formatted string summarizing the state of this class.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return nameof(TmaCmdSetMCACoolerCommand);

        }

      
        /// <summary>
        /// Base Class copy function.
        /// </summary>
        /// <param name="o">Object to copy from</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o);
            var castObject = o as TmaCmdSetMCACoolerCommand;
            CheckParameter.ForAsFailure(castObject);
            this.McaCoolerState = castObject.McaCoolerState;
            
        }
        /// <summary>
        /// Base Class Clone function.
        /// </summary>
        /// <returns>A copy cast to object type.</returns>
        public override object Clone()
        {
            // The constructor's argument is optional, so Clone can build the copy without one.
            var clonedObject = new TmaCmdSetMCACoolerCommand();
            clonedObject.CopyFrom(this);
            return clonedObject;
        }

    }


    /// <summary>
    /// This class encapsulates the Control Command message to get the MCA cooler state 
    /// </summary>
    public class TmaCmdGetMCACoolerCommand : MercuryCommand
    {
        /// <summary>
        /// StatusCode is returned in the response message between the HDR and the Data. The BaseClass does not have any body data so the BaseClass function never gets called to load the StatusCode.
        /// </summary>
        public int StatusCode { get; set; }

        /// <summary>
        /// Constructor for TmaCmdGetMCACoolerCommand
        /// </summary>
        public TmaCmdGetMCACoolerCommand() : base(0x6000004, InstrumentCommandType.Get, nameof(TmaCmdGetMCACoolerCommand))
        {
        }

        /// <summary>
        /// This method returns a string summarizing the state of this class.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return nameof(TmaCmdGetMCACoolerCommand);
        }
        /// <summary>
        /// Base class Clone function.
        /// </summary>
        /// <returns>A copy cast to object type.</returns>
        public override object Clone()
        {
            TmaCmdGetMCACoolerCommand rtnItem = new TmaCmdGetMCACoolerCommand();
            CheckParameter.ForMismatchedType(rtnItem, this);
            rtnItem.CopyFrom(this);
            return rtnItem;
        }
    }
    /// <summary>
    /// Response from Instrument for the MCA cooler state
    /// </summary>
    public class TmaCmdGetMCACoolerCommandResponse : MercuryResponse
    {
        /// <summary>
        /// State of the MCA cooler
        /// </summary>
        public uint McaCoolerState { get; set; }
        /// <summary>
        /// Read the binary message and update the instance variables
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="instrumentVersion"></param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // The Get response reads only 2 bytes, while the Set command writes 4; a value above
            // 65535 cannot come back through this read.
            McaCoolerState = reader.ReadUInt16();
        }

        /// <summary>
        /// This method returns a formatted string summarizing the state of the class
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The body is a single 2-byte value widened into a uint.
            var message = $"Room Temperature Response: McaCoolerState {McaCoolerState} ";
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
            var castObject = o as TmaCmdGetMCACoolerCommandResponse;
            CheckParameter.ForAsFailure(castObject);

            this.McaCoolerState = castObject.McaCoolerState;

        }

        /// <summary>
        /// Base Class Clone function.
        /// </summary>
        /// <returns>A copy cast to object type.</returns>
        public override object Clone()
        {
            var clonedObject = new TmaCmdGetMCACoolerCommandResponse();
            clonedObject.CopyFrom(this);
            return clonedObject;
        }

    }
}
