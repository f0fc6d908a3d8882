using System;
using System.IO;
using System.Linq;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FCM
{
    /// <summary>
    /// Response from instrument for the firmware version
    /// </summary>
    public class TmaCmdGetVersionCommand : MercuryResponse
    {
        /// <summary>
        /// StatusCode is returned in the response message between the HDR and the Data. The BaseClass does not have any body data so the BaseClass function never gets called to load the StatusCode.
        /// </summary>
        public int StatusCode { get; set; }
        
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Patch { get; set; }
        public int Build { get; set; }
        public int Debug { get; set; }

        /// <summary>
        /// Fixed for this type; it does not depend on anything read from the message.
        /// </summary>
        public CalibrationTypes CalibrationType => CalibrationTypes.FCMVersion;
       
        /// <summary>
        /// Read the binary message and update the instance variables
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="instrumentVersion"></param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // Same layout as the boot loader version: six 2-byte signed values, 12 bytes in all,
            // read in this order.
            StatusCode = reader.ReadInt16();
            Major = reader.ReadInt16();
            Minor = reader.ReadInt16();
            Patch = reader.ReadInt16();
            Build = reader.ReadInt16();
            Debug = reader.ReadInt16();
        }

        /// <summary>
        /// This method returns a formatted string summarizing the state of this class
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            var message = $"Room Temperature Response: StatusCode {StatusCode} "+
                          $"Major: {Major}, Minor {Minor} Patch {Patch} Build {Build} Debug {Debug}";
            return message;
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
            var castObject = o as TmaCmdGetVersionCommand;
            CheckParameter.ForAsFailure(castObject);

            StatusCode = castObject.StatusCode;
            Major = castObject.Major;
            Minor = castObject.Minor;
            Patch = castObject.Patch;
            Build = castObject.Build;
            Debug = castObject.Debug;
        }
        /// <summary>
        /// Base Class Clone function.
        /// </summary>
        /// <returns>A copy cast to object type.</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so a field added later must also be copied there or
            // clones will hold its default.
            var clonedObject = new TmaCmdGetVersionCommand();
            clonedObject.CopyFrom(this);
            return clonedObject;
        }
    }
}
