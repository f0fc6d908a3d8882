using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Response object for setting current temperature cal.</summary>
    public class TmaCmdSetTempCalResponse : MercuryResponse, IMercuryCalibration
    {
        /// <summary>Initializes a new instance of the <see cref="TmaCmdSetTempCalResponse"/> class.</summary>
        public TmaCmdSetTempCalResponse()
        {
        }

        /// <summary>Gets or sets GUID</summary>
        public Guid GUID
        {
            get
            {
                return _guid;
            }
            set
            {
                _guid = value;
            }
        }
        Guid _guid;

        /// <summary>Gets or sets TimeApplied</summary>
        public DateTime TimeApplied { get; set; }

        /// <summary>Gets the calibration type</summary>
        public CalibrationTypes CalibrationType { get { return CalibrationTypes.TmaSetTempCal; } }

        /// <summary>Property returns true always since only failure should propagate as error</summary>
        public bool IsValid { get { return true; } }

        /// <summary>Reads from binary.</summary>
        /// <param name="reader">The reader.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // The set response carries no payload beyond the base header.
            base.ReadFromBinary(reader, instrumentVersion);
        }

        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString()
        {
            return "TmaCmdSetTempCalResponse ";
        }

        /// <summary>Copies the contents of that TMACmdSetTempCalResponse to this TMACmdSetTempCalResponse.</summary>
        /// <param name="o">The TMACmdSetTempCalResponse being copied.</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            TmaCmdSetTempCalResponse response = o as TmaCmdSetTempCalResponse;
            CheckParameter.ForAsFailure(response, null);
            this.GUID = response.GUID;
            this.TimeApplied = response.TimeApplied;
        }

        /// <summary>Returns a new TMACmdSetTempCalResponse that is a deep copy of this TMACmdSetTempCalResponse.</summary>
        /// <returns>A new TMACmdSetTempCalResponse that is a deep copy of this TMACmdSetTempCalResponse.</returns>
        public override object Clone()
        {
            TmaCmdSetTempCalResponse clone = new TmaCmdSetTempCalResponse();
            clone.CopyFrom(this);
            return clone;
        }
    }
}
