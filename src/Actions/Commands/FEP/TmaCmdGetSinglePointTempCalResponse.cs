using System;
using System.IO;
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
  public class TmaCmdGetSinglePointTempCalResponse : MercuryResponse, IMercuryCalibration
  {
    #region IMercuryCalibration
    /// <summary>
    /// Returns the Calibration type as an enumeration.
    /// </summary>
    public CalibrationTypes CalibrationType
    {
      get { return CalibrationTypes.SinglePointTemp; }
    }

    /// <summary>
    /// Returns true if all of the calibration properties are currently valid. Otherwise, return false.
    /// </summary>
    public bool IsValid
    {
      get { return true; }
    }

    /// <summary>
    ///  (Optional) In addition to the canned properties of the IMercuryCommand interface,
    ///  the calibration command should also have this DateTime value that holds the time
    ///  that the calibration was applied to the hardware.
    /// </summary>
    public DateTime TimeApplied { get; set; }

    /// <summary>
    /// (OPTIONAL) This Guid (globally unique identifier) would normally be used to
    /// uniquely identify this calibration item to your database.
    /// </summary>
    public Guid GUID { get; set; }
    #endregion

    public float ObservedTemp { get; set; }
    public float FurnaceTempCorr { get; set; }
    public float HeaterTempCorr { get; set; }
    public float SampleTempCorr { get; set; }

    /// <summary>
    /// Reads the base fields neither first nor at all; the payload starts directly with the time
    /// stamp, which versions below 1 do not carry.
    /// </summary>
    public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
    {
      if (instrumentVersion >= 1)
      {
        TimeApplied = DateTime.FromBinary(reader.ReadInt64());
      }
      GUID = new Guid(reader.ReadBytes(16));
      // An empty GUID means the device holds no calibration, and the four temperature values are
      // then absent from the stream, so reading stops here and they keep their previous values.
      if (GUID.Equals(Guid.Empty))
      {
        return;
      }
      // Field order must match WriteToBinary: observed, furnace, heater, then sample, each a
      // 4-byte float.
      ObservedTemp = reader.ReadSingle();
      FurnaceTempCorr = reader.ReadSingle();
      HeaterTempCorr = reader.ReadSingle();
      SampleTempCorr = reader.ReadSingle();
    }

    public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
    {
      // Versions below 1 carry no time stamp, so the written layout is 8 bytes shorter, as
      // ReadFromBinary expects.
      if (instrumentVersion >= 1)
      {
        writer.Write(TimeApplied.ToBinary());
      }
      writer.Write(GUID.ToByteArray());
      // An empty GUID means no calibration, and the temperatures are then absent, as ReadFromBinary
      // expects.
      if (GUID.Equals(Guid.Empty))
      {
        return;
      }
      writer.Write(ObservedTemp);
      writer.Write(FurnaceTempCorr);
      writer.Write(HeaterTempCorr);
      writer.Write(SampleTempCorr);
    }

    /// <summary>
    /// Returns a formatted string containing a listing of the Command's properties.
    /// </summary>
    /// <returns>A formatted string containing a listing of the Command's properties.</returns>
    public override string ToString()
    {
      return string.Format("Room Temperature Response: TimeApplied: {0}, GUID: {1}, ObservedTemp: {2}, FurnaceTempCorr: {3}, HeaterTempCorr: {4}, SampleTempCorr: {5}",
                            TimeApplied.ToString("yyyy-MM-dd HH:mm:ss.fff"), GUID, ObservedTemp, FurnaceTempCorr, HeaterTempCorr, SampleTempCorr);
    }

    /// <summary>
    /// Performs a deep copy of the specified object.
    /// </summary>
    public override void CopyFrom(object o)
    {
      base.CopyFrom(o);
      CheckParameter.ForNull(o);
      // All six fields are value types, so plain assignment gives an independent copy.
      var response = o as TmaCmdGetSinglePointTempCalResponse;
      CheckParameter.ForAsFailure(response);
      TimeApplied = response.TimeApplied;
      GUID = response.GUID;
      ObservedTemp = response.ObservedTemp;
      FurnaceTempCorr = response.FurnaceTempCorr;
      HeaterTempCorr = response.HeaterTempCorr;
      SampleTempCorr = response.SampleTempCorr;
    }

    /// <summary>
    /// Returns a deep copy of the current instance. We have to cast this to the right
    /// type when we use it.
    /// </summary>
    public override object Clone()
    {
      var r = new TmaCmdGetSinglePointTempCalResponse();
      r.CopyFrom(this);
      return r;
    }
  }
}
