using System;
using System.IO;
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
  /// <summary>
  /// Acknowledges the start of a probe calibration; the reply carries no data beyond the base
  /// response.
  /// </summary>
  public class TmaCmdStartProbeCalResponse : MercuryResponse, IMercuryCalibration
  {
    public TmaCmdStartProbeCalResponse()
    {
    }
    private Guid _guid;

    /// <summary>
    /// (IMercuryCalibration)  Gets/Sets the GUID for this calibration item.
    /// </summary>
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

    /// <summary>
    /// (IMercuryCalibration) Time that the Coefficients were Applied
    /// </summary>    
    public DateTime TimeApplied { get; set; }

    /// <summary>
    /// Returns the Calibration type as an enumeration.
    /// </summary>
    public CalibrationTypes CalibrationType
    {
      get
      {
        return CalibrationTypes.ProbeOffsetType;
      }
    }

    /// <summary>
    /// Returns true if all of the calibration properities are currently valid. Otherwise, return false.
    /// </summary>
    public bool IsValid
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Reads only the base response data; GUID and TimeApplied are never taken from the device.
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
      return "TmaCmdStartProbeCalResponse ";
    }

    public override void CopyFrom(object o)
    {
      base.CopyFrom(o);
      CheckParameter.ForNull(o);
      var response = o as TmaCmdStartProbeCalResponse;
      CheckParameter.ForAsFailure(response);
      GUID = response.GUID;
      TimeApplied = response.TimeApplied;
    }

    /// <summary>
    /// Returns a deep copy of the current instance. We have to cast this to the right
    /// type when we use it.
    /// </summary>
    public override object Clone()
    {
      var r = new TmaCmdStartProbeCalResponse();
      r.CopyFrom(this);
      return r;
    }
  }
}
