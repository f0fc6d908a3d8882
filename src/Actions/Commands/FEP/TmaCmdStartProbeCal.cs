using System;
using System.IO;
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
  /// <summary>
  /// Starts a probe calibration; a fresh GUID and the current time are stamped onto the command
  /// each time it is written.
  /// </summary>
  public class TmaCmdStartProbeCal : MercuryCommand, IMercuryCalibrationCommand, ISupportTimeApplied
  {
    private Guid _guid;
    private uint _doAutoOffsetCalculation;

    public void InitWithCalibration(IMercuryCalibration response)
    {
      if (!(response is TmaCmdStartProbeCalResponse))
      {
        throw new ArgumentException("WRONG CALIBRATION PASSED TO TmaCmdStartProbeCal!");
      }
      // A started calibration gets a new GUID of its own.
      GUID = Guid.NewGuid();
      // Relies on the response implementing ISupportTimeApplied; the cast throws if it does not.
      TimeApplied = ((ISupportTimeApplied)response).TimeApplied;
    }
    
    /// <summary>
    /// Default gauge block length of 5.0 is sent unless a caller sets another value.
    /// </summary>
    private double _ffGaugeBlockLength = 5.0;

    public TmaCmdStartProbeCal(IMercuryCalibration response = null)
      : base(100737049u, InstrumentCommandType.SetCommand, "TmaCmdStartProbeCal")
    {
      if (response != null)
      {
        InitWithCalibration(response);
      }
      else
      {
        GUID = Guid.NewGuid();
      }
    }


    /// <summary>
    /// (OPTIONAL) This Guid (globally unique identifier) would normally be used to
    /// uniquely identify this calibration item to your database.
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
    /// The time that the calibration was applied to the hardware.
    /// </summary>
    public DateTime TimeApplied { get; set; }

    /// <summary>
    /// The probe type.
    /// </summary>
    public int ProbeType { get; set; }

    /// <summary>
    /// Gets the length of the block of glass on the machined sample holder used during calibration.
    /// </summary>
    public double FFGaugeBlockLength
    {
      get
      {
        return _ffGaugeBlockLength;
      }
      set
      {
        _ffGaugeBlockLength = value;
      }
    }

    /// <summary>
    /// Gets the calibration mode attribute. A zero represents manual mode, and a one represents automatic mode. This value defaults to zero.
    /// </summary>
    public uint DoAutoOffsetCalculation
    {
      get
      {
        return _doAutoOffsetCalculation;
      }
      set
      {
        _doAutoOffsetCalculation = value;
      }
    }

    /// <summary>
    /// Reads this Command's data from a Binary Stream.
    /// </summary>
    public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
    {
      base.ReadFromBinary(reader, instrumentVersion);
      GUID = new Guid(reader.ReadBytes(16));
      TimeApplied = DateTime.FromBinary(reader.ReadInt64());
      ProbeType = reader.ReadInt32();
      FFGaugeBlockLength = reader.ReadDouble();
      DoAutoOffsetCalculation = reader.ReadUInt32();
    }

    /// <summary>
    /// Writes this Command's data to a Binary stream.
    /// </summary>
    public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
    {
      base.WriteToBinary(writer, instrumentVersion);
      // Both GUID and TimeApplied are overwritten on every write, so repeated writes of one
      // instance send different identifiers and times.
      GUID = Guid.NewGuid();
      writer.Write(GUID.ToByteArray());
      TimeApplied = DateTime.Now;
      writer.Write(TimeApplied.ToBinary());
      // Field order must match ReadFromBinary: GUID, time, probe type (4 bytes), gauge length (8
      // bytes), mode (4 bytes).
      writer.Write(ProbeType);
      writer.Write(FFGaugeBlockLength);
      writer.Write(DoAutoOffsetCalculation);
    }

    /// <summary>Returns a formatted string containing a listing of the Command's properties.</summary>
    /// <returns>A formatted string containing a listing of the Command's properties.</returns>
    public override string ToString()
    {
      return "TmaCmdStartProbeCal";
    }

    /// <summary>
    /// Performs a deep copy of the specified object.
    /// </summary>
    public override void CopyFrom(object o)
    {
      base.CopyFrom(o);
      CheckParameter.ForNull(o);
      var cmd = o as TmaCmdStartProbeCal;
      CheckParameter.ForAsFailure(cmd);
      GUID = cmd.GUID;
      TimeApplied = cmd.TimeApplied;
      ProbeType = cmd.ProbeType;
      FFGaugeBlockLength = cmd.FFGaugeBlockLength;
      DoAutoOffsetCalculation = cmd.DoAutoOffsetCalculation;
    }

    /// <summary>
    /// Returns a deep copy of the current instance. We have to cast this to the right
    /// type when we use it.
    /// </summary>
    public override object Clone()
    {
      var r = new TmaCmdStartProbeCal();
      r.CopyFrom(this);
      return r;
    }
  }
}
