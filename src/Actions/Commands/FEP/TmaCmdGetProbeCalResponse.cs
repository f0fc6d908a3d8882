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
    /// TmaCmdGetProbeCal response
    /// </summary>
    public class TmaCmdGetProbeCalResponse : MercuryResponse, IMercuryCalibration
    {
        # region Constructors

        /// <summary>
        /// Default constructor.        
        /// </summary>
        public TmaCmdGetProbeCalResponse()
            : base()
        {
        }
        # endregion

        #region IMercuryCalibration Members

        /// <summary>
        /// Built from sixteen raw bytes read from the reply, in the byte order the Guid byte-array
        /// constructor expects.
        /// </summary>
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
        /// The auto cell constant of the probe
        /// </summary>
        public double AutoCellConstant
        {
            get;
            set;
        }

        /// <summary>
        /// The probe compliance of the probe
        /// </summary>
        public double ProbeCompliance
        {
            get;
            set;
        }

        /// <summary>
        /// The type of probe that the cal correlates to
        /// </summary>
        public ProbeTypeEnum ProbeType
        {
            get;
            set;
        }

        /// <summary>
        /// The probe coefficent[0] of the probe
        /// </summary>
        public double Coeff1
        {
            get;
            set;
        }

        /// <summary>
        /// The probe coefficent[1] of the probe
        /// </summary>
        public double Coeff2
        {
            get;
            set;
        }

        /// <summary>
        /// The probe coefficent[2] of the probe
        /// </summary>
        public double Coeff3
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
                // Always reports a probe calibration, whatever values were read.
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
                // Always true; nothing read from the reply is checked.
                return true;
            }
        }

        # endregion

        # region Methods

        /// <summary>
        /// Read the current data from the <see cref="BinaryReader"/> of the driver.
        /// </summary>
        /// <param name="reader"><see cref="BinaryReader"/> that supplied the data</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // read the base class's internal data
            base.ReadFromBinary(reader, instrumentVersion);

            // Get Probe Cal

            //GUID
            Byte[] guidByteArr = reader.ReadBytes(16);
            // ReadBytes returns fewer than sixteen bytes at end of stream, and the Guid
            // constructor then throws.
            this.GUID = new System.Guid(guidByteArr);

            // Time Applied
            DateTime timeApplied = DateTime.FromBinary(reader.ReadInt64());
            // The sixty-four-bit value is decoded with DateTime.FromBinary, so the sender must
            // encode ticks and kind in that same format.
            this.TimeApplied = timeApplied;

            // auto cell              
            AutoCellConstant = reader.ReadDouble();

            // ProbeCompliance
            this.ProbeCompliance = reader.ReadDouble();

            // Probe Type
            this.ProbeType = (ProbeTypeEnum)reader.ReadInt32();

            // Coeff1
            this.Coeff1 = reader.ReadDouble();

            // Coeff2
            this.Coeff2 = reader.ReadDouble();

            // Coeff3
            this.Coeff3 = reader.ReadDouble();
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            // TimeApplied uses the full date and time pattern of the current culture, so this text
            // varies by locale.
            sb.AppendFormat("Get Probe Cal: GUID : {0}, TimeApplied : {1}, AutoCellConstant : {2}, ProbeCompliance : {3}, ProbeType: {4}, Coeff1: {5}, Coeff2: {6}, Coeff3: {7}",
                                                                                                 this.GUID,
                                                                                                 this.TimeApplied.ToString("F"),
                                                                                                 this.AutoCellConstant,
                                                                                                 this.ProbeCompliance,
                                                                                                 this.ProbeType,
                                                                                                 this.Coeff1,
                                                                                                 this.Coeff2,
                                                                                                 this.Coeff3);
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

            // Fails through the check below when the source is another response type.
            TmaCmdGetProbeCalResponse cr = o as TmaCmdGetProbeCalResponse;
            CheckParameter.ForAsFailure(cr, "cr");

            // Guid is a value type, so this round trip through bytes yields the same value as
            // plain assignment.
            this.GUID = new System.Guid(cr.GUID.ToByteArray());
            this.TimeApplied = cr.TimeApplied;
            this.AutoCellConstant = cr.AutoCellConstant;
            this.ProbeCompliance = cr.ProbeCompliance;
            this.ProbeType = cr.ProbeType;
            this.Coeff1 = cr.Coeff1;
            this.Coeff2 = cr.Coeff2;
            this.Coeff3 = cr.Coeff3;
        }

        public override object Clone()
        {
            // Clone goes through CopyFrom, so any field added here must also be copied there.
            TmaCmdGetProbeCalResponse cr = new TmaCmdGetProbeCalResponse();
            cr.CopyFrom(this);

            return cr;
        }
        # endregion
    }
}
