using System;
using System.IO;
using System.Linq;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>    
    /// TmaCmdGetStartProbeCal response
    /// </summary>
    public class TmaCmdGetStartProbeCalResponse : MercuryResponse, IMercuryCalibration
    {
        # region Constructors

        /// <summary>
        /// Response carrying the probe calibration start parameters; the field order read below
        /// must match the reply layout exactly.
        /// </summary>
        public TmaCmdGetStartProbeCalResponse()
            : base()
        {
        }
        # endregion

        #region IMercuryCalibration Members

        public Guid GUID
        {
            get;
            set;
        }

        /// <summary>
        /// This is the best time to reflect the time the sample was collected.
        /// This is mostly for projects, but avoid updateing the time if it has already been supplied.
        /// </summary>        
        public DateTime TimeApplied
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as a raw integer here, unlike the enum used in the probe calibration response.
        /// </summary>
        public int ProbeType
        {
            get;
            set;
        }

        public double FFGaugeBlockLength
        {
            get;
            set;
        }

        /// <summary>
        /// DoAutoOffsetCalculation type specification
        /// FEP specific property
        /// </summary>
        public uint DoAutoOffsetCalculation
        {
            get;
            set;
        }

        /// <summary>
        /// Identifies type of calibration which it is
        /// </summary>
        public InstrumentSupport.CalibrationTypes CalibrationType
        {
            get
            {
                return InstrumentSupport.CalibrationTypes.Probe;

            }
        }

        /// <summary>
        /// Is the calibration valid? This aligns with the Moisture instrument as required for calibration
        /// auto-recognition. 'True' indicates a valid FEP calibration.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return true;
            }
        }
        # endregion

        # region Methods

        /// <summary>
        /// Reads in order: sixteen-byte GUID, sixty-four-bit time, thirty-two-bit probe type,
        /// double gauge block length, unsigned thirty-two-bit flag.
        /// </summary>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // read the base class's internal data
            base.ReadFromBinary(reader, instrumentVersion);

            // GUID

            Byte[] guidByteArr = reader.ReadBytes(16);
            // ReadBytes returns fewer than sixteen bytes at end of stream, and the Guid
            // constructor then throws.
            this.GUID = new System.Guid(guidByteArr);

            // Time Applied
            DateTime timeApplied = DateTime.FromBinary(reader.ReadInt64());
            // Decoded with DateTime.FromBinary, so the sender must use the same tick and kind
            // encoding.
            this.TimeApplied = timeApplied;

            // Probe Type
            this.ProbeType = reader.ReadInt32();

            // fix gauge block length
            this.FFGaugeBlockLength = reader.ReadDouble();

            // DoAutoOffsetCulculation
            this.DoAutoOffsetCalculation = reader.ReadUInt32();
        }

        /// <summary>
        /// Debug string defintion
        /// </summary>
        /// <returns>String output</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            // TimeApplied uses the full date and time pattern of the current culture, so this text
            // varies by locale.
            sb.AppendFormat("Get Start Probe Cal: GUID : {0}, TimeApplied : {1}, ProbeType: {2}, FFGaugeBlockLength: {3}, DoAutoOffsetCalculation: {4}",
                                                                                                 this.GUID,
                                                                                                 this.TimeApplied.ToString("F"),
                                                                                                 this.ProbeType,
                                                                                                 this.FFGaugeBlockLength,
                                                                                                 this.DoAutoOffsetCalculation);
            sb.AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Copy the cloned object to into this instance.
        /// </summary>
        /// <param name="o">original object</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, "o");

            TmaCmdGetStartProbeCalResponse cr = o as TmaCmdGetStartProbeCalResponse;
            // Fails when the source is another response type, so the fields below are only read
            // from a match.
            CheckParameter.ForAsFailure(cr, "cr");

            this.GUID = new System.Guid(cr.GUID.ToByteArray());
            this.TimeApplied = cr.TimeApplied;
            this.ProbeType = cr.ProbeType;
            this.FFGaugeBlockLength = cr.FFGaugeBlockLength;
            this.DoAutoOffsetCalculation = cr.DoAutoOffsetCalculation;
        }

        /// <summary>
        /// Create a clone from another instance.
        /// </summary>
        /// <returns>A cloned instance</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so any field added here must also be copied there.
            TmaCmdGetStartProbeCalResponse cr = new TmaCmdGetStartProbeCalResponse();
            cr.CopyFrom(this);

            return cr;
        }
        #endregion
    }
}
