using System.IO;
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.PhaseCal
{
  /// <summary>
  /// Acknowledges a phase calibration set; the reply carries no data beyond the base response.
  /// </summary>
  public class TMACmdSetPhaseCalResponse : MercuryResponse
  {
    public TMACmdSetPhaseCalResponse() : base()
    {
    }

    public CalibrationTypes CalibrationType
    {
      get
      {
        // Reports the same calibration type as the get response, so both map to one calibration
        // kind.
        return CalibrationTypes.LTPhaseAngle;
      }
    }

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
      return "TMACmdSetPhaseCalResponse ";
    }

    public override void CopyFrom(object o)
    {
      base.CopyFrom(o);
      CheckParameter.ForNull(o);
      var response = o as TMACmdSetPhaseCalResponse;
      // Only the type is checked; there are no fields of its own to copy.
      CheckParameter.ForAsFailure(response);
    }

    /// <summary>
    /// Returns a deep copy of the current instance. We have to cast this to the right
    /// type when we use it.
    /// </summary>
    public override object Clone()
    {
      var r = new TMACmdSetPhaseCalResponse();
      r.CopyFrom(this);
      return r;
    }
  }
}
