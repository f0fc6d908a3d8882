using System;
using System.IO;
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
  /// <summary>
  /// Response to the Calibration command which is used to calibrate the room temperature of the FEP instrument
  /// </summary>
  public class TmaCmdSinglePointTempCalResponse : MercuryResponse, IMercuryCalibration
  {

    #region IMercuryCalibration
    /// <summary>
    /// Globally unique identifier for THIS calibration item
    /// </summary>
    public Guid GUID { get; set; }

    /// <summary>
    /// The time that the calibration item was applied to the hardware.
    /// This can be used as an audit trail and to know what history the
    /// hardware has really gone through.
    /// </summary>
    public DateTime TimeApplied { get; set; }

    /// <summary>
    /// Returns the Calibration type as an enumeration.
    /// </summary>
    public CalibrationTypes CalibrationType
    {
      get { return CalibrationTypes.SinglePointTemp; }
    }

    /// <summary>
    /// Returns true if all of the calibration properities are currently valid. Otherwise, return false.
    /// </summary>
    public bool IsValid
    {
      get { return true; }
    }
    #endregion
    /// <summary>
    /// Only the base response data is read; this response carries no calibration fields of its own
    /// on the wire.
    /// </summary>
    public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
    {
      base.ReadFromBinary(reader, instrumentVersion);
    }

    /// <summary>
    /// Returns a formatted string containing a listing of the Command's properties.
    /// </summary>
    /// <returns>A formatted string containing a listing of the Command's properties.</returns>
    public override string ToString()
    {
      return "TmaCmdSinglePointTempCalResponse ";
    }

    /// <summary>
    /// Copies only base state, since this type adds no data beyond the fixed calibration type and
    /// validity.
    /// </summary>
    public override void CopyFrom(object o)
    {
      base.CopyFrom(o);
      // The null check comes after base.CopyFrom, so a null argument reaches the base first.
      CheckParameter.ForNull(o);
      var response = o as TmaCmdSinglePointTempCalResponse;
      // Rejects any object that is not this response type, so a mismatched copy fails instead of
      // being silently ignored.
      CheckParameter.ForAsFailure(response);
    }

    /// <summary>
    /// Returns a deep copy of the current instance. We have to cast this to the right
    /// type when we use it.
    /// </summary>
    public override object Clone()
    {
      var r = new TmaCmdSinglePointTempCalResponse();
      r.CopyFrom(this);
      return r;
    }
  }
}
