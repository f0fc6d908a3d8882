using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;


namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.CORTEX
{
    /// <summary>
    /// This class encapsulates the Control Command message to get the Enhanced Mode Enable Status 
    /// </summary>
    public class TmaCmdGetEnhancedModeEnableCommand : MercuryCommand
    {
        /// <summary>
        /// Constructor for TmaCmdGetEnhancedModeEnableCommand
        /// </summary>
        public TmaCmdGetEnhancedModeEnableCommand() : base(0x6000006, InstrumentCommandType.Get, nameof(TmaCmdGetEnhancedModeEnableCommand))
        {
        }

        /// <summary>
        /// Get the Description of the class
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "TmaCmdGetEnhancedModeEnableCommand";
        }
        /// <summary>
        /// Get a Clone of the class
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The new instance is built from this exact type, so the type check only fails if a
            // subclass calls this Clone.
            TmaCmdGetEnhancedModeEnableCommand rtnItem = new TmaCmdGetEnhancedModeEnableCommand();
            CheckParameter.ForMismatchedType(rtnItem, this);            
            rtnItem.CopyFrom(this);
            return rtnItem;
        }
    }

    /// <summary>
    /// Response from Instrument for Enhanced Mode Enable Status
    /// </summary>
    public class TmaCmdGetEnhancedModeEnableCommandResponse : MercuryResponse
    {

        /// <summary>
        /// Return the Enhanced Mode Status 0 means it"s disabled 1 means it"s enabled.
        /// </summary>
        public uint EnhancedMode { get; set; }
        /// <summary>
        /// Read the binary message and update the instance variables
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="instrumentVersion"></param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // The body is a single 4-byte unsigned value; any value other than 0 or 1 is stored as
            // it is, with no check.
            EnhancedMode = reader.ReadUInt32();
        }

        /// <summary>
        /// This method returns a formatted string summarizing the state of the class
        /// </summary>
        /// <returns></returns>
        public override string ToString() 
        {
            return $" EnhancedMode: {EnhancedMode}";
        }
        /// <summary>
        /// Base Class copy function.
        /// </summary>
        /// <param name="o">Object to copy from</param>
        public override void CopyFrom(object o) 
        {
            // The base copy runs before the null and type checks, so whatever the base does with a
            // null or foreign object happens first.
            base.CopyFrom(o);
            CheckParameter.ForNull(o);
            TmaCmdGetEnhancedModeEnableCommandResponse castObject = o as TmaCmdGetEnhancedModeEnableCommandResponse;
            CheckParameter.ForAsFailure(castObject);

            EnhancedMode = castObject.EnhancedMode;
        }

        /// <summary>
        /// Base Class Clone function.
        /// </summary>
        /// <returns>A copy cast to object type.</returns>
        public override object Clone()
        {
            var clonedObject = new TmaCmdGetEnhancedModeEnableCommandResponse();
            clonedObject.CopyFrom(this);
            return clonedObject;
        }

    }
}
