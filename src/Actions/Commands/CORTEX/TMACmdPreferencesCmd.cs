using System;
using System.IO;
using System.Linq;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.CORTEX
{
    /// <summary>
    /// This class encapsulates the Control Command message to save the preferences 
    /// </summary>
    public class TmaCmdSetPreferencesCommand : MercuryCommand
    {
        /// <summary>
        /// Poisson ratio preference
        /// </summary>
        public float PoissanRation { get; set; }

        /// <summary>
        /// Constructor for the Control command
        /// </summary>
        public TmaCmdSetPreferencesCommand(IMercuryCalibration response = null) : base(0x6010003, InstrumentCommandType.Set, "TMACmdSetPreferencesCommand")
        {
        }

        /// <summary>
        /// Write this class to the binary writer.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="instrumentVersion"></param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            // The body is a single 4-byte float, written after the base data.
            base.WriteToBinary(writer, instrumentVersion);            
            writer.Write(PoissanRation);
        }
      

        /// <summary>
        ///  This method returns a formatted string summarizing the state of this class.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return $"{nameof(TmaCmdSetPreferencesCommand)}";

        }

      
        /// <summary>
        /// Base Class copy function.
        /// </summary>
        /// <param name="o">Object to copy from</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o);
            var castObject = o as TmaCmdSetPreferencesCommand;
            CheckParameter.ForAsFailure(castObject);
            this.PoissanRation = castObject.PoissanRation;
            
        }

        /// <summary>
        /// Base Class Clone function.
        /// </summary>
        /// <returns>A copy cast to object type.</returns>
        public override object Clone()
        {
            // The constructor's argument is optional, so Clone can build the copy without one.
            var clonedObject = new TmaCmdSetPreferencesCommand();
            clonedObject.CopyFrom(this);
            return clonedObject;
        }

    }

    /// <summary>
    /// This class encapsulates the Control Command message to get the preferences 
    /// </summary>
    public class TmaCmdGetPreferencesCommand : MercuryCommand
    {
        /// <summary>
        /// Constructor for TmaCmdGetPreferencesCommand
        /// </summary>
        public TmaCmdGetPreferencesCommand() : base(0x6000003, InstrumentCommandType.Get, "TMACmdGetPreferencesCommand")
        {
        }

        /// <summary>
        /// Get the Description of the class
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return $"TmaCmdGetPreferencesCommand";
        }
        /// <summary>
        /// Get a Clone of the class
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The new instance is built from this exact type, so the type check only fails if a
            // subclass calls this Clone.
            TmaCmdGetPreferencesCommand rtnItem = new TmaCmdGetPreferencesCommand();
            CheckParameter.ForMismatchedType(rtnItem, this);
            rtnItem.CopyFrom(this);
            return rtnItem;
        }
    }
    
}
