using System;
using System.IO;
using System.Linq;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>    
    /// TmaCmdMeasureSampleLengthResponse response
    /// </summary>
    public class TmaCmdMeasureSampleLengthResponse : MercuryResponse
    {
        # region Constructors

        /// <summary>
        /// Default constructor.        
        /// </summary>
        public TmaCmdMeasureSampleLengthResponse()
            : base()
        {
        }
        # endregion

        #region Properties

        /// <summary>
        /// Identifies type of calibration which it is
        /// </summary>
        public InstrumentSupport.CalibrationTypes CalibrationType
        {
            get
            {
                // Reports a position calibration, unlike the probe calibration responses, though
                // this class does not implement the calibration interface.
                return CalibrationTypes.Position;
            }
        }

        #endregion

        # region Methods
        /// <summary>
        /// The reply carries only the base class data; nothing further is read.
        /// </summary>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // read the base class's internal data
            base.ReadFromBinary(reader, instrumentVersion);           
        }

        /// <summary>
        /// Debug string defintion
        /// </summary>
        /// <returns>String output</returns>
        public override string ToString()
        {
            return "TmaCmdMeasureSampleLengthResponse";
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, "o");

            // Only the type is checked; this response has no fields of its own to copy.
            TmaCmdMeasureSampleLengthResponse cr = o as TmaCmdMeasureSampleLengthResponse;

            CheckParameter.ForAsFailure(cr, "cr");
        }

        /// <summary>
        /// Create a clone from another instance.
        /// </summary>
        /// <returns>A cloned instance</returns>
        public override object Clone()
        {
            // Get new instance
            TmaCmdMeasureSampleLengthResponse actionResponse = new TmaCmdMeasureSampleLengthResponse();
            
            // Copy into new instance
            actionResponse.CopyFrom(this);
            
            //Return new copy
            return actionResponse;
        }

        # endregion
    }
}
