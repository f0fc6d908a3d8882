/*
 * Get command made from a fixed id, the get command type and its own name, with no payload;
 * ToString returns that same name, and Clone builds a new instance and copies this one into it.
 */
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.PhaseCal
{
  public class TMACmdGetPhaseCal : MercuryCommand
  {
    public TMACmdGetPhaseCal() : base(0x600201C, InstrumentCommandType.GetCommand, "TMACmdGetPhaseCal")
    {
    }

    public override string ToString()
    {
      return "TMACmdGetPhaseCal";
    }

    public override object Clone()
    {
      var cmdGetLTPhaseCal = new TMACmdGetPhaseCal();
      CheckParameter.ForMismatchedType(cmdGetLTPhaseCal, this);
      cmdGetLTPhaseCal.CopyFrom(this);
      return cmdGetLTPhaseCal;
    }
  }
}
