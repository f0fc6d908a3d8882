/*
 * Get command with a fixed id, the get command type and its own name, adding no fields to the
 * base; Clone creates a fresh instance, checks it against this one, then copies the state across.
 */
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.RangeCal
{
  public class TmaCmdGetRangeCal : MercuryCommand
  {
    public TmaCmdGetRangeCal() : base(0x6002012, InstrumentCommandType.GetCommand, "TmaCmdGetRangeCal")
    {
    }

    public override string ToString()
    {
      return "TmaCmdGetRangeCal";
    }

    public override object Clone()
    {
      var cmdGetRangeCal = new TmaCmdGetRangeCal();
      CheckParameter.ForMismatchedType(cmdGetRangeCal, this);
      cmdGetRangeCal.CopyFrom(this);
      return cmdGetRangeCal;
    }
  }
}
