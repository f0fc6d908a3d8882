using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using System.IO;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
  /// <summary>
  /// This command continues the probe calibration process begun by the TmaCmdStartProbeCal command. There are many states
  /// which must be initiated in order for the hardware to complete its calibration. This command will move the hardware to
  /// the next step of the calibration.  Since no response is required at this time, the associated Response does nothing.
  /// </summary>
  public class TmaCmdContinueProbeCal : MercuryCommand
  {
    /// <summary>
    /// Carries no payload of its own; sending it advances the hardware one step through the probe
    /// calibration sequence.
    /// </summary>
    public TmaCmdContinueProbeCal()
      : base(100737063u, InstrumentCommandType.SetCommand, "TmaCmdContinueProbeCal")
    {
    }

    /// <summary>
    /// Reads this Command's data from a Binary Stream.
    /// </summary>
    public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
    {
      // No extra fields are read or written, so the wire form is just the base command.
      base.ReadFromBinary(reader, instrumentVersion);
    }

    /// <summary>
    /// Writes this Command's data to a Binary stream.
    /// </summary>
    public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
    {
      base.WriteToBinary(writer, instrumentVersion);
    }

    /// <summary>Returns a formatted string containing a listing of the Command's properties.</summary>
    /// <returns>A formatted string containing a listing of the Command's properties.</returns>
    public override string ToString()
    {
      return "TmaCmdContinueProbeCal";
    }

    /// <summary>
    /// Performs a deep copy of the specified object.
    /// </summary>
    public override void CopyFrom(object o)
    {
      base.CopyFrom(o);
      CheckParameter.ForNull(o);
      // Only the type is checked because the command has no fields to copy.
      CheckParameter.ForAsFailure(o as TmaCmdContinueProbeCal);
    }

    /// <summary>
    /// Returns a deep copy of the current instance. We have to cast this to the right
    /// type when we use it.
    /// </summary>
    public override object Clone()
    {
      var r = new TmaCmdContinueProbeCal();
      r.CopyFrom(this);
      return r;
    }
  }
}
