/*
 * Set command built from a fixed id, the set command type and its own name, with no payload of its
 * own; Clone makes a new instance and fills it from this one through CopyFrom.
 */
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.PhaseCal
{
  public class TMACmdContinuePhaseCal : MercuryCommand
  {
    public TMACmdContinuePhaseCal() : base(100737073, InstrumentCommandType.SetCommand, "TMACmdContinuePhaseCal")
    {
    }

    public override string ToString()
    {
      return "TMACmdContinuePhaseCal";
    }

    public override object Clone()
    {
      var cmd = new TMACmdContinuePhaseCal();
      CheckParameter.ForMismatchedType(cmd, this);
      cmd.CopyFrom(this);
      return cmd;
    }
  }
}
