using System;
using System.IO;
using System.Linq;
using System.Text;
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.StageMotorCal
{
  public class TmaCmdGetStageMotorCalResponse : MercuryResponse, IMercuryCalibration
  {
    #region IMercuryCalibration members
    public Guid GUID { get; set; }

    public DateTime TimeApplied { get; set; }

    public double Slope { get; set; }

    public double Offset { get; set; }

    public double Length1 { get; set; }

    public double Length2 { get; set; }

    public double Length3 { get; set; }

    public double ScaleFactor { get; set; }
    #endregion

    /// <summary>
    /// Returns the Calibration type as an enumeration.
    /// </summary>
    public CalibrationTypes CalibrationType
    {
      get { return CalibrationTypes.StageMotorCal; }
    }

    /// <summary>
    /// Returns true if all of the calibration properities are currently valid. Otherwise, return false.
    /// </summary>
    public bool IsValid
    {
      get { return true; }
    }

    /// <summary>
    /// The base fields are read first, as WriteToBinary writes them first; then the payload.
    /// </summary>
    public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
    {
      base.ReadFromBinary(reader, instrumentVersion);
      GUID = new Guid(reader.ReadBytes(16));
      TimeApplied = DateTime.FromBinary(reader.ReadInt64());
      // Six 8-byte doubles follow the 16-byte GUID and 8-byte time, 72 bytes in all.
      Slope = reader.ReadDouble();
      Offset = reader.ReadDouble();
      Length1 = reader.ReadDouble();
      Length2 = reader.ReadDouble();
      Length3 = reader.ReadDouble();
      ScaleFactor = reader.ReadDouble();
    }

    /// <summary>
    /// Writes this Command's response data from the Hardware to a Binary stream.
    /// </summary>
    public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
    {
      base.WriteToBinary(writer, instrumentVersion);
      writer.Write(GUID.ToByteArray());
      writer.Write(TimeApplied.ToBinary());
      writer.Write(Slope);
      writer.Write(Offset);
      writer.Write(Length1);
      writer.Write(Length2);
      writer.Write(Length3);
      writer.Write(ScaleFactor);
    }

    /// <summary>
    /// Returns a formatted string containing a listing of the Command's properties.
    /// </summary>
    /// <returns>A formatted string containing a listing of the Command's properties.</returns>
    public override string ToString()
    {
      var stringBuilder = new StringBuilder();
      stringBuilder.AppendFormat("Get StageMotor Cal:  GUID : {0}, TimeApplied : {1}, Slope : {2}, Offset : {3}, Length1 : {4}, Length2 : {5}, Length3 : {6}, ScaleFactor : {7}", GUID,
                                TimeApplied.ToString("F"), Slope, Offset, Length1, Length2, Length3, ScaleFactor);
      stringBuilder.AppendLine();
      return stringBuilder.ToString();
    }

    public override void CopyFrom(object o)
    {
      base.CopyFrom(o);
      CheckParameter.ForNull(o);
      var response = o as TmaCmdGetStageMotorCalResponse;
      CheckParameter.ForAsFailure(response);
      // Rebuilding the GUID from its bytes yields an equal value; Guid is a value type so
      // assignment alone would copy it too.
      GUID = new Guid(response.GUID.ToByteArray());
      TimeApplied = response.TimeApplied;
      Slope = response.Slope;
      Offset = response.Offset;
      Length1 = response.Length1;
      Length2 = response.Length2;
      Length3 = response.Length3;
      ScaleFactor = response.ScaleFactor;
    }

    public override object Clone()
    {
      var res = new TmaCmdGetStageMotorCalResponse();
      res.CopyFrom(this);
      return res;
    }

    /// <summary>
    /// Writes one "Name,Value" line per field after a header; numbers and the time use the current
    /// culture, so ReadCsv must run under the same culture to parse them. A value may itself hold
    /// commas (the long time format, or a decimal comma).
    /// </summary>
    public string GetCsvContents()
    {
      var fileText = new StringBuilder();
      fileText.AppendLine("Property,Value");
      fileText.AppendLine("GUID," + GUID);
      fileText.AppendLine("TimeApplied," + TimeApplied.ToString("F"));
      fileText.AppendLine("Slope," + Slope);
      fileText.AppendLine("Offset," + Offset);
      fileText.AppendLine("Length1," + Length1);
      fileText.AppendLine("Length2," + Length2);
      fileText.AppendLine("Length3," + Length3);
      fileText.AppendLine("ScaleFactor," + ScaleFactor);

      return fileText.ToString();
    }

    /// <summary>
    /// Returns false if any numeric or GUID line fails to parse; fields parsed before the failure
    /// keep their new values.
    /// </summary>
    public bool ReadCsv(string fileContents)
    {
      try
      {
        // Split on '\n' leaves any '\r' at the end of each value; double.Parse, DateTime.Parse and
        // the Guid constructor accept trailing white space. Only the first comma splits a line, so
        // a value keeps its own commas.
        foreach (var line in
                 fileContents.Split('\n').Select(line => line.Split(new[] { ',' }, 2).ToArray()))
        {
          // Matching uses Contains, so the header line "Property,Value" matches none of these
          // names and is skipped.
          if (line[0].Contains("Slope"))
          {
            Slope = double.Parse(line[1]);
          }

          if (line[0].Contains("Offset"))
          {
            Offset = double.Parse(line[1]);
          }

          if (line[0].Contains("Length1"))
          {
            Length1 = double.Parse(line[1]);
          }

          if (line[0].Contains("Length2"))
          {
            Length2 = double.Parse(line[1]);
          }

          if (line[0].Contains("Length3"))
          {
            Length3 = double.Parse(line[1]);
          }

          if (line[0].Contains("ScaleFactor"))
          {
            ScaleFactor = double.Parse(line[1]);
          }

          if (line[0].Contains("GUID"))
          {
            GUID = new Guid(line[1]);
          }

          if (line[0].Contains("TimeApplied"))
          {
            try
            {
              // The long "F" format, with its commas and its AM/PM designator, is parsed whole.
              TimeApplied = DateTime.Parse(line[1]);
            }
            catch
            {
              // An unparseable time does not fail the import; it falls back to the default
              // DateTime instead.
              TimeApplied = default(DateTime);
            }
          }
        }
      }
      catch
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Compares only the six calibration values; GUID and TimeApplied are ignored, so a re-stamped
    /// but otherwise equal calibration counts as equal.
    /// </summary>
    public bool InstPropertiesEqual(TmaCmdGetStageMotorCalResponse originalLoadedValue)
    {
      return Slope == originalLoadedValue.Slope &&
             Offset == originalLoadedValue.Offset &&
             Length1 == originalLoadedValue.Length1 &&
             Length2 == originalLoadedValue.Length2 &&
             Length3 == originalLoadedValue.Length3 &&
             ScaleFactor == originalLoadedValue.ScaleFactor;
    }
  }
}
