using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;
namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
  /// <summary>
  /// Sends a request with no payload to zero the probe length reading on the instrument.
  /// </summary>
  public class TmaCmdZeroProbeLength : MercuryCommand
  {
    public TmaCmdZeroProbeLength()
      : base(100737048u, InstrumentCommandType.SetCommand, "TmaCmdZeroProbeLength")
    {
    }

    /// <summary>Returns a formatted string containing a listing of the Command's properties.</summary>
    /// <returns>A formatted string containing a listing of the Command's properties.</returns>
    public override string ToString()
    {
      return "TmaCmdZeroProbeLength";
    }

    /// <summary>
    /// Performs a deep copy of the specified object.
    /// </summary>
    public override void CopyFrom(object o)
    {
      base.CopyFrom(o);
      CheckParameter.ForNull(o);
      // Only the type is checked; there are no fields to copy.
      CheckParameter.ForAsFailure(o as TmaCmdZeroProbeLength);
    }

    /// <summary>
    /// Returns a deep copy of the current instance. We have to cast this to the right
    /// type when we use it.
    /// </summary>
    public override object Clone()
    {
      var r = new TmaCmdZeroProbeLength();
      r.CopyFrom(this);
      return r;
    }
  }
}
