using System;
using System.IO;
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.PhaseCal
{
  public class TMACmdSetPhaseCal : MercuryCommand, IMercuryCalibrationCommand, ISupportTimeApplied
  {
    /// <summary>
    /// This method is used to initialize this Command instance with an IMercuryCalibration object.
    /// </summary>
    public void InitWithCalibration(IMercuryCalibration response)
    {
      // Only a phase calibration response can seed this command; any other calibration type
      // throws.
      if (!(response is TMACmdGetPhaseCalResponse))
      {
        throw new ArgumentException("WRONG CALIBRATION PASSED TO TMACmdSetPhaseCal!");
      }
      var r = response as TMACmdGetPhaseCalResponse;
      // Unlike the probe command, the GUID and time are taken over unchanged from the stored
      // calibration.
      GUID = r.GUID;
      TimeApplied = r.TimeApplied;
      CalCoeff1 = r.CalCoeff1;
      CalCoeff2 = r.CalCoeff2;
      CalCoeff3 = r.CalCoeff3;
    }

    public TMACmdSetPhaseCal(IMercuryCalibration response = null)
      : base(100737070, InstrumentCommandType.SetCommand, "TMACmdSetPhaseCal")
    {
      if (response != null)
      {
        InitWithCalibration(response);
      }
    }

    #region IMercuryCalibrationCommand members

    /// <summary>
    /// (OPTIONAL) This Guid (globally unique identifier) would normally be used to
    /// uniquely identify this calibration item to your database.
    /// </summary>
    public Guid GUID { get; set; }

    /// <summary>
    /// (OPTIONAL) In addition to the canned properties of the IMercuryCommand interface,
    /// the calibration command should also have this DateTime value that holds the time
    /// that the calibration was applied to the hardware.
    /// </summary>
    public DateTime TimeApplied { get; set; }
    #endregion


    /// <summary>
    /// This is the first calibration coefficient.
    /// </summary>
    public double CalCoeff1 { get; set; }

    /// <summary>
    /// This is the second calibration coefficient.
    /// </summary>
    public double CalCoeff2 { get; set; }

    /// <summary>
    /// This is the third calibration coefficient.
    /// </summary>
    public double CalCoeff3 { get; set; }

    /// <summary>
    /// Reads the base fields first, as WriteToBinary writes them; the field order after them
    /// is GUID, time, then the three coefficients.
    /// </summary>
    public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
    {
      base.ReadFromBinary(reader, instrumentVersion);
      GUID = new Guid(reader.ReadBytes(16));
      TimeApplied = DateTime.FromBinary(reader.ReadInt64());
      CalCoeff1 = reader.ReadDouble();
      CalCoeff2 = reader.ReadDouble();
      CalCoeff3 = reader.ReadDouble();
    }

    /// <summary>
    /// Writes this Command's data to a Binary stream.
    /// </summary>
    public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
    {
      // The base fields go first, then the payload starting with the GUID.
      base.WriteToBinary(writer, instrumentVersion);
      writer.Write(GUID.ToByteArray());
      writer.Write(TimeApplied.ToBinary());
      writer.Write(CalCoeff1);
      writer.Write(CalCoeff2);
      writer.Write(CalCoeff3);
    }

    /// <summary>
    /// Returns a formatted string containing a listing of the Command's properties.
    /// </summary>
    /// <returns>A formatted string containing a listing of the Command's properties.</returns>
    public override string ToString()
    {
      return "TMACmdSetPhaseCal";
    }

    /// <summary>
    /// Performs a deep copy of the specified object.
    /// </summary>
    public override void CopyFrom(object o)
    {
      base.CopyFrom(o);
      CheckParameter.ForNull(o);
      var cmd = o as TMACmdSetPhaseCal;
      CheckParameter.ForAsFailure(cmd);
      GUID = cmd.GUID;
      TimeApplied = cmd.TimeApplied;
      CalCoeff1 = cmd.CalCoeff1;
      CalCoeff2 = cmd.CalCoeff2;
      CalCoeff3 = cmd.CalCoeff3;
    }

    /// <summary>
    /// Returns a deep copy of the current instance. We have to cast this to the right
    /// type when we use it.
    /// </summary>
    public override object Clone()
    {
      var r = new TMACmdSetPhaseCal();
      r.CopyFrom(this);
      return r;
    }
  }
}
