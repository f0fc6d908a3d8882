using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;
using System.IO;
namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
  /// <summary>
  /// Response to the TmaCmdZeroProbeLength command.
  /// </summary>
  public class TmaCmdZeroProbeLengthResponse : MercuryResponse
  {
    /// <summary>
    /// The response carries no data beyond the base response.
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
      return "TmaCmdZeroProbeLengthResponse ";
    }

    public override void CopyFrom(object o)
    {
      base.CopyFrom(o);
      CheckParameter.ForNull(o);
      var response = o as TmaCmdZeroProbeLengthResponse;
      // Only the type is checked; there are no fields of its own to copy.
      CheckParameter.ForAsFailure(response);
    }

    public override object Clone()
    {
      var r = new TmaCmdZeroProbeLengthResponse();
      r.CopyFrom(this);
      return r;
    }
  }
}
