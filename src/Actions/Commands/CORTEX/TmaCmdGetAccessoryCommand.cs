using System;
using System.IO;
using System.Linq;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;
using CalroVex.InstrumentSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.CORTEX
{
    public class TmaCmdGetAccessoryCommand : MercuryCommand
    {

        
        /// <summary>
        /// Command id 0x6000007 is a Get and carries no body of its own.
        /// </summary>
        public TmaCmdGetAccessoryCommand() : base(0x6000007, InstrumentCommandType.Get, nameof(TmaCmdGetAccessoryCommand))
        {
        }


        /// <summary>
        /// This method returns a string summarizing the state of this class.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "TmaCmdGetAccessoryCommand";
        }
        /// <summary>
        /// Base class Clone function.
        /// </summary>
        /// <returns>A copy cast to object type.</returns>
        public override object Clone()
        {
            // The new instance is built from this exact type, so the type check only fails if a
            // subclass calls this Clone.
            TmaCmdGetAccessoryCommand rtnItem = new TmaCmdGetAccessoryCommand();
            CheckParameter.ForMismatchedType(rtnItem, this);            
            rtnItem.CopyFrom(this);
            return rtnItem;
        }
    }


    /// <summary>
    /// This class represents the Response message from the instrument for the Get Accessory command
    /// </summary>
    public class TmaCmdGetAccessoryCommandRespnse : MercuryResponse
    {
        /// <summary>
        /// Air Cool state :  Off = 0, On = 1, Blink
        /// </summary>
        public uint AirCoolState { get; set; }

        /// <summary>
        /// Event 1 state  Off = 0, On = 1, Blink
        /// </summary>
        public uint Event1State { get; set; }

        /// <summary>
        /// Event2 state Off = 0, On = 1, Blink
        /// </summary>
        public uint Event2State { get; set; }

        
        /// <summary>
        /// Read the binary message and update the instance variables
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="instrumentVersion"></param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // Three 4-byte unsigned states in this order, 12 bytes in all; values are kept raw, so
            // a blink code passes through without change.
            AirCoolState = reader.ReadUInt32();
            Event1State = reader.ReadUInt32();
            Event2State = reader.ReadUInt32();
        }

        /// <summary>
        /// This method returns a formatted string summarizing the state of the class
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return $"Get Accessory status Response: AirCoolState {AirCoolState} Event1State {Event1State} Event2State {Event2State}";
        }

        /// <summary>
        /// Base class copy function.
        /// </summary>
        /// <param name="o">Object to copy from</param>
        public override void CopyFrom(object o)
        {
            // The base copy runs before the null and type checks, so whatever the base does with a
            // null or foreign object happens first.
            base.CopyFrom(o);
            CheckParameter.ForNull(o);
            var castObject = o as TmaCmdGetAccessoryCommandRespnse;
            CheckParameter.ForAsFailure(castObject);

            AirCoolState = castObject.AirCoolState;
            Event1State = castObject.Event1State;
            Event2State = castObject.Event2State;

        }

        /// <summary>
        /// Base Class Clone function.
        /// </summary>
        /// <returns>A copy cast to object type.</returns>
        public override object Clone()
        {
            var clonedObject = new TmaCmdGetAccessoryCommandRespnse();
            clonedObject.CopyFrom(this);
            return clonedObject;
        }

    }
}
