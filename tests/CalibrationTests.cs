/*
 * Each calibration command, response and status here is turned into bytes with Wire.Of or
 * Wire.Bytes and read back into a fresh object with Wire.Read, and the fields are then compared as
 * tuples. Set commands are built from a stored response and must write what that response holds.
 * Their constructors must throw ArgumentException when given another calibration's response. Clone
 * is checked against the source's fields or bytes. Statuses and stored factors are decoded from
 * byte layouts written by hand, so these tests fix the order and width of each field on the wire.
 */
using System;
using System.Globalization;
using System.Linq;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.CTECal;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.ForceCal;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.ForceCoilCal;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.OscillatoryComplianceCal;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.PhaseCal;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.RangeCal;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.StageMotorCal;
using CalroVex.InstrumentMercuryTypesTma.Statuses;
using CalroVex.InstrumentSupport;
using Xunit;

namespace CalroVex.InstrumentMercuryTypesTma.Tests
{
    /// <summary>Jobs 3 to 10: calibrations and stored factors.</summary>
    public class CalibrationTests
    {
        /// <summary>
        /// A fixed UTC time, so every round trip can compare TimeApplied exactly; the CSV test
        /// below also shifts it by twelve hours.
        /// </summary>
        private static readonly DateTime Applied = new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Utc);

        /// <summary>
        /// One table row; observed and correct values differ in every call, so a swapped pair would
        /// fail the comparison.
        /// </summary>
        private static TMATemperatureCalTable Point(float observed, float correct)
        {
            return new TMATemperatureCalTable { ObservedTemp = observed, CorrectTemp = correct };
        }

        [Fact]
        public void TemperatureCalibrationIsSentSortedAndPaddedAndReadBack()
        {
            // The three rows are given out of order by observed temperature (305, 102, 199), so
            // the sort the test name promises can be seen.
            var stored = new TmaCmdGetTempCalResponse { GUID = Guid.NewGuid(), TimeApplied = Applied, NumberOfPoints = 3 };
            stored.TemperatureTableList.AddRange(new[] { Point(305f, 300f), Point(102f, 100f), Point(199f, 200f) });
            var bytes = Wire.Of(new TmaCmdSetTempCal(stored));
            // 8 + 16 + 4 + 5 * 8 = 68 bytes: a 16-byte GUID, an 8-byte and a 4-byte field, then
            // room for five rows of two floats, although only three rows are filled.
            Assert.Equal(8 + 16 + 4 + 5 * 8, bytes.Length);
            // The last 16 bytes are the two unused rows (2 × 8), and they must be zero.
            Assert.All(bytes.Skip(bytes.Length - 16), b => Assert.Equal(0, b));
            var readBack = Wire.Read(new TmaCmdGetTempCalResponse(), bytes);
            Assert.Equal((stored.GUID, Applied, 3u), (readBack.GUID, readBack.TimeApplied, readBack.NumberOfPoints));
            // The rows come back in ascending observed order, so the command sorts them before
            // writing.
            Assert.Equal(new[] { (102f, 100f), (199f, 200f), (305f, 300f) }, readBack.TemperatureTableList.Select(p => (p.ObservedTemp, p.CorrectTemp)));
            // An empty input must leave the GUID empty rather than throw.
            Assert.Equal(Guid.Empty, Wire.Read(new TmaCmdGetTempCalResponse(), new byte[0]).GUID);

            // Distinct correction values (1, 2, 3), so fields swapped on the wire would show.
            var room = new TmaCmdGetSinglePointTempCalResponse { GUID = Guid.NewGuid(), TimeApplied = Applied, ObservedTemp = 23.5f, FurnaceTempCorr = 1f, HeaterTempCorr = 2f, SampleTempCorr = 3f };
            var roomBack = Wire.Read(new TmaCmdGetSinglePointTempCalResponse(), Wire.Of(room));
            Assert.Equal((room.GUID, Applied, 23.5f, 1f, 2f, 3f), (roomBack.GUID, roomBack.TimeApplied, roomBack.ObservedTemp, roomBack.FurnaceTempCorr, roomBack.HeaterTempCorr, roomBack.SampleTempCorr));
            // A set command built from the response is written and read into another set command,
            // keeping GUID, time and observed temperature.
            var roomSet = Wire.Read(new TmaCmdSinglePointTempCal(), Wire.Of(new TmaCmdSinglePointTempCal(roomBack)));
            Assert.Equal((room.GUID, Applied, 23.5f), (roomSet.GUID, roomSet.TimeApplied, roomSet.ObservedTemp));

            // Each constructor rejects the other kind of temperature calibration.
            Assert.Throws<ArgumentException>(() => new TmaCmdSetTempCal(room));
            Assert.Throws<ArgumentException>(() => new TmaCmdSinglePointTempCal(stored));

            // Two commands built from one calibration share its table: a copy between them keeps it.
            var copy = new TmaCmdSetTempCal(stored);
            // If CopyFrom cleared its own table and then refilled it from the source, the shared
            // table would end up empty; both counts staying at 3 guards against that.
            copy.CopyFrom(new TmaCmdSetTempCal(stored));
            Assert.Equal((3, 3), (copy.TemperatureTableList.Count, stored.TemperatureTableList.Count));
            Assert.Equal(stored.GUID, new TmaCmdSetTempCalResponse { GUID = stored.GUID }.GUID);

            // Version 0 carries no time stamp; an empty GUID carries no temperatures.
            var oldBytes = Wire.Bytes(writer => room.WriteToBinary(writer, 0));
            var oldBack = new TmaCmdGetSinglePointTempCalResponse();
            oldBack.ReadFromBinary(new System.IO.BinaryReader(new System.IO.MemoryStream(oldBytes)), 0);
            // With the time stamp skipped, the later fields still line up: SampleTempCorr, the
            // last one, reads 3.
            Assert.Equal((room.GUID, 23.5f, 3f), (oldBack.GUID, oldBack.ObservedTemp, oldBack.SampleTempCorr));
            // 8 + 16 = 24 bytes: with the GUID left empty only the GUID and one 8-byte field are
            // written, even though ObservedTemp is set.
            Assert.Equal(8 + 16, Wire.Of(new TmaCmdGetSinglePointTempCalResponse { ObservedTemp = 23.5f }).Length);
        }

        [Fact]
        public void ForceCalibrationStartsWithWeightsAndIsWrittenBackFromItsResponse()
        {
            // Three distinct weights (0, 50, 100), so their order on the wire can be checked.
            var start = new TmaFEPStartForceCal { Weight0 = 0f, Weight1 = 50f, Weight2 = 100f };
            var started = Wire.Read(new TmaFEPStartForceCal(), Wire.Of(start));
            // The start command's GUID must survive the round trip, whatever its constructor gave
            // it.
            Assert.Equal((start.GUID, 0f, 50f, 100f), (started.GUID, started.Weight0, started.Weight1, started.Weight2));
            // The continue command writes no body at all.
            Assert.Empty(Wire.Of(new TmaFEPContinueForceCal()));

            // Each field gets its own value from 1 to 14, so any field out of order on the wire
            // breaks one of the checks below.
            var stored = new TMAFEPGetForceCalResponse { GUID = Guid.NewGuid(), TimeApplied = Applied, Weight1 = 1, Weight2 = 2, Weight3 = 3, Force1 = 4, Force2 = 5, Force3 = 6, A1 = 7, A2 = 8, A3 = 9, slopeLow = 10, offseteLow = 11, slopeHigh = 12, offsetHigh = 13, autoCellConstant = 14 };
            var bytes = Wire.Of(new TMAFEPSetForceCal(stored));
            // The set command writes exactly the bytes of the response it was built from, so those
            // bytes can be read back as a response.
            Assert.Equal(Wire.Of(stored), bytes);
            var readBack = Wire.Read(new TMAFEPGetForceCalResponse(), bytes);
            Assert.Equal((stored.GUID, Applied, 3f, 9d, 14d), (readBack.GUID, readBack.TimeApplied, readBack.Weight3, readBack.A3, readBack.autoCellConstant));
            // Writing the decoded response gives the same bytes, so read and write agree field by
            // field.
            Assert.Equal(bytes, Wire.Of(readBack));
            Assert.Equal(bytes, Wire.Of(new TMAFEPSetForceCal(stored).Clone()));
            var startClone = (TmaFEPStartForceCal)start.Clone();
            Assert.Equal((start.GUID, 50f, 100f), (startClone.GUID, startClone.Weight1, startClone.Weight2));
            Assert.Throws<ArgumentException>(() => new TMAFEPSetForceCal(new TMACmdGetPhaseCalResponse()));

            var statusBytes = Wire.Bytes(w =>
            {
                // Three 32-bit words, seven doubles (1.5 to 10.5), one word (77), five doubles (10
                // to 50), then three floats: 12 + 56 + 4 + 40 + 12 = 124 bytes.
                w.Write(2u); w.Write(1u); w.Write(3u);
                for (int i = 1; i <= 7; i++) w.Write(i * 1.5);
                w.Write(77u);
                for (int i = 1; i <= 5; i++) w.Write(i * 10.0);
                w.Write(0f); w.Write(50f); w.Write(100f);
            });
            Assert.Equal(124, statusBytes.Length);
            var status = Wire.Read(new TMAForceCalibrationStatus(), statusBytes);
            // State comes from the first word (2) and MessageId from the third (3). OffsetHigh is
            // the last of the seven doubles (7 × 1.5 = 10.5), AutoCellConstantUpperRange the last
            // of the five (50). Weight1 and Weight2 are the second and third floats.
            Assert.Equal(((ForceStateEnum)2, (ForceMessageIdEnum)3, 10.5, 77u, 50.0, 50f, 100f), (status.State, status.MessageId, status.OffsetHigh, status.FailedStateSyslog, status.AutoCellConstantUpperRange, status.Weight1, status.Weight2));
            // The response decodes the same 124-byte layout as the status.
            var response = Wire.Read(new TMAGetForceCalibrationStatusResponse(), statusBytes);
            Assert.Equal((status.WeightPhase, status.OffsetHigh, status.FailedStateSyslog, status.Weight2), (response.WeightPhase, response.OffsetHigh, response.FailedStateSyslog, response.Weight2));
            // The response writes back identical bytes.
            Assert.Equal(statusBytes, Wire.Of(response));

            var diagnostic = Wire.Read(new TMAForceDiagnosticStatus(), Wire.Bytes(w =>
            {
                // Two 16-bit values come first: State 1 and Force 600. Seven doubles from 2 to 14
                // follow.
                w.Write((ushort)1); w.Write((ushort)600);
                for (int i = 1; i <= 7; i++) w.Write(i * 2.0);
            }));
            // SetPoint is the first double (2.0) and BelowSetPoint the seventh (14.0).
            Assert.Equal(((ForceStateEnum)1, 600u, 2.0, 14.0), (diagnostic.State, diagnostic.Force, diagnostic.SetPoint, diagnostic.BelowSetPoint));
        }

        [Fact]
        public void ForceCoilCalibrationStatusesDecode()
        {
            // Start and continue of the coil calibration carry no body.
            Assert.Empty(Wire.Of(new TmaFEPStartForceCoilCal()));
            Assert.Empty(Wire.Of(new TmaFEPContinueForceCoilCal()));

            // Two 32-bit words: State 3, then MessageId 5.
            var calibration = Wire.Read(new TMAForceCoilCalibrationStatus(), Wire.Bytes(w => { w.Write(3u); w.Write(5u); }));
            Assert.Equal(((ForceCoilStateEnum)3, (MessageIdEnum)5), (calibration.State, calibration.MessageId));

            var diagnostic = Wire.Read(new TMAForceCoilDiagnosticStatus(), Wire.Bytes(w =>
            {
                // A 16-bit state, then four doubles in the order up, down, current, delta; the
                // negative value checks that the sign is kept.
                w.Write((ushort)2); w.Write(1.25); w.Write(-1.25); w.Write(0.5); w.Write(2.5);
            }));
            Assert.Equal(((ForceCoilStateEnum)2, 1.25, -1.25, 0.5, 2.5), (diagnostic.State, diagnostic.ForceUp, diagnostic.ForceDown, diagnostic.ForceCurrent, diagnostic.ForceDelta));

            var replyBytes = Wire.Bytes(w => { w.Write(4u); w.Write(9u); });
            var reply = Wire.Read(new TMAFEPGetForceCoilCalStatusResponse(), replyBytes);
            Assert.Equal((4u, 9u), (reply.State, reply.MessageId));
            // The clone writes the same two words it was read from.
            Assert.Equal(replyBytes, Wire.Of(reply.Clone()));
        }

        [Fact]
        public void ProbeCalibrationIsWrittenBackFromItsResponse()
        {
            // Each coefficient gets its own value (3, 4, 5), so their order can be checked.
            var stored = new TmaCmdGetProbeCalResponse { GUID = Guid.NewGuid(), TimeApplied = Applied, AutoCellConstant = 1.5, ProbeCompliance = 0.25, ProbeType = (ProbeTypeEnum)2, Coeff1 = 3, Coeff2 = 4, Coeff3 = 5 };
            var bytes = Wire.Of(new TmaCmdSetProbeCal(stored));
            var response = Wire.Read(new TmaCmdGetProbeCalResponse(), bytes);
            Assert.Equal((stored.GUID, Applied, 1.5, 0.25, (ProbeTypeEnum)2, 3d, 4d, 5d), (response.GUID, response.TimeApplied, response.AutoCellConstant, response.ProbeCompliance, response.ProbeType, response.Coeff1, response.Coeff2, response.Coeff3));
            // The same bytes read into the set command: there ProbeType is a plain number (2) and
            // the coefficients are named RegressionCoeff1 to 3.
            var command = Wire.Read(new TmaCmdSetProbeCal(), bytes);
            Assert.Equal((1.5, 0.25, 2, 3d, 4d, 5d), (command.AutoCellConstant, command.ProbeCompliance, command.ProbeType, command.RegressionCoeff1, command.RegressionCoeff2, command.RegressionCoeff3));
            Assert.Equal(bytes, Wire.Of(command.Clone()));
            Assert.Throws<ArgumentException>(() => new TmaCmdSetProbeCal(new TMACmdGetPhaseCalResponse()));

            // The start command's bytes are read by the start response, where
            // DoAutoOffsetCalculation comes back as an unsigned value.
            var start = new TmaCmdStartProbeCal { ProbeType = 1, FFGaugeBlockLength = 7.5, DoAutoOffsetCalculation = 1 };
            var startBytes = Wire.Of(start);
            var started = Wire.Read(new TmaCmdGetStartProbeCalResponse(), startBytes);
            Assert.Equal((start.GUID, 1, 7.5, 1u), (started.GUID, started.ProbeType, started.FFGaugeBlockLength, started.DoAutoOffsetCalculation));
            var startClone = (TmaCmdStartProbeCal)start.Clone();
            Assert.Equal((start.GUID, 1, 7.5, 1u), (startClone.GUID, startClone.ProbeType, startClone.FFGaugeBlockLength, startClone.DoAutoOffsetCalculation));
            // The continue command carries no body.
            Assert.Empty(Wire.Of(new TmaCmdContinueProbeCal()));

            // A probe type written by the set command is read by the get response.
            var probeType = Wire.Read(new TmaCmdGetProbeTypeResponse(), Wire.Of(new TmaCmdSetProbeType { ProbeType = (ProbeTypeEnum)2 }));
            Assert.Equal((ProbeTypeEnum)2, probeType.ProbeType);
            // The probe calibration status is a single 32-bit word, here Done = 1.
            Assert.Equal((DoneStateEnum)1, Wire.Read(new TMAProbeCalibrationStatus(), BitConverter.GetBytes(1u)).Done);
        }

        [Fact]
        public void PhaseAndStageMotorCalibrationsAreWrittenBackFromTheirResponses()
        {
            var phase = new TMACmdGetPhaseCalResponse { GUID = Guid.NewGuid(), TimeApplied = Applied, CalCoeff1 = 1, CalCoeff2 = 2, CalCoeff3 = 3 };
            // The set command is cloned before writing, so this also checks that Clone keeps the
            // GUID, time and coefficients.
            var phaseBack = Wire.Read(new TMACmdGetPhaseCalResponse(), Wire.Of(new TMACmdSetPhaseCal(phase).Clone()));
            Assert.Equal((phase.GUID, Applied, 1d, 2d, 3d), (phaseBack.GUID, phaseBack.TimeApplied, phaseBack.CalCoeff1, phaseBack.CalCoeff2, phaseBack.CalCoeff3));
            // Built from the stored response, then given new coefficients; the read back shows 4
            // and 6, so the values set last are the ones written.
            var start = new TMACmdStartPhaseCal(phase) { CalCoeff1 = 4, CalCoeff2 = 5, CalCoeff3 = 6 };
            var started = Wire.Read(new TMACmdStartPhaseCal(), Wire.Of(start));
            Assert.Equal((start.GUID, 4d, 6d), (started.GUID, started.CalCoeff1, started.CalCoeff3));
            var startClone = (TMACmdStartPhaseCal)start.Clone();
            Assert.Equal((start.GUID, 4d, 6d), (startClone.GUID, startClone.CalCoeff1, startClone.CalCoeff3));
            // A phase set command rejects an oscillatory response.
            Assert.Throws<ArgumentException>(() => new TMACmdSetPhaseCal(new TMACmdGetOscillatoryCalResponse()));

            var stage = new TmaCmdGetStageMotorCalResponse { GUID = Guid.NewGuid(), TimeApplied = Applied, Slope = 1.25, Offset = -0.5, Length1 = 1001, Length2 = 12701, Length3 = 25401, ScaleFactor = 2541 };
            var stageBack = Wire.Read(new TmaCmdGetStageMotorCalResponse(), Wire.Of(new TMACmdSetStageMotorCal(stage).Clone()));
            Assert.Equal((stage.GUID, Applied), (stageBack.GUID, stageBack.TimeApplied));
            // GUID and time are checked above; InstPropertiesEqual covers the other stage fields.
            Assert.True(stageBack.InstPropertiesEqual(stage));
            var imported = new TmaCmdGetStageMotorCalResponse();
            // A CSV export read back into an empty response must succeed and carry the GUID as
            // well.
            Assert.True(imported.ReadCsv(stage.GetCsvContents()));
            Assert.True(imported.InstPropertiesEqual(stage));
            Assert.Equal(stage.GUID, imported.GUID);
            imported.Length2 = 12702;
            // A change of one in Length2 alone makes the comparison fail, so Length2 is one of the
            // fields it compares.
            Assert.False(imported.InstPropertiesEqual(stage));
            // A value that does not parse makes ReadCsv return false rather than throw.
            Assert.False(imported.ReadCsv("Slope,not a number"));

            // An afternoon time, and a decimal comma, come back whole.
            var culture = CultureInfo.CurrentCulture;
            try
            {
                // Twelve hours later puts the time in the afternoon. A time written on a 12-hour
                // clock and read without its AM/PM part would come back twelve hours early.
                stage.TimeApplied = Applied.AddHours(12);
                CultureInfo.CurrentCulture = new CultureInfo("en-US");
                Assert.True(imported.ReadCsv(stage.GetCsvContents()));
                Assert.Equal(stage.TimeApplied, imported.TimeApplied);
                // Under de-DE the decimal separator is a comma, so 1.25 and -0.5 come back right
                // only if writing and reading use the same number format.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                Assert.True(imported.ReadCsv(stage.GetCsvContents()));
                Assert.Equal((1.25, -0.5, stage.TimeApplied), (imported.Slope, imported.Offset, imported.TimeApplied));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }

            // A signed word, then an unsigned one: CalibrationState 3, FailedSyslog 42. The status
            // and the reply decode the same layout.
            var status = Wire.Read(new TMAPhaseCalStatus(), Wire.Bytes(w => { w.Write(3); w.Write(42u); }));
            var reply = Wire.Read(new TMAGetPhaseCalStatusResponse(), Wire.Bytes(w => { w.Write(3); w.Write(42u); }));
            Assert.Equal(((PhaseCalStateEnum)3, 42u), (status.CalibrationState, status.FailedSyslog));
            Assert.Equal((status.CalibrationState, status.FailedSyslog), (reply.CalibrationState, reply.FailedSyslog));
        }

        [Fact]
        public void OscillatoryCalibrationIsWrittenBackFromItsResponse()
        {
            var stored = new TMACmdGetOscillatoryCalResponse { GUID = Guid.NewGuid(), TimeApplied = Applied, CalCoeff1 = 0.5, CalCoeff2 = 1.5, CalCoeff3 = 2.5 };
            // The set command built from the stored response is read back into a response.
            var readBack = Wire.Read(new TMACmdGetOscillatoryCalResponse(), Wire.Of(new TMACmdSetOscillatoryCal(stored)));
            Assert.Equal((stored.GUID, Applied, 0.5, 1.5, 2.5), (readBack.GUID, readBack.TimeApplied, readBack.CalCoeff1, readBack.CalCoeff2, readBack.CalCoeff3));
            var start = new TMACmdStartOscillatoryCal(stored);
            var started = Wire.Read(new TMACmdStartOscillatoryCal(), Wire.Of(start));
            Assert.Equal((start.GUID, start.CalCoeff2), (started.GUID, started.CalCoeff2));
            // Changed after construction, so the clone below must copy the current value (7.5),
            // not the one taken from the stored response.
            start.CalCoeff2 = 7.5;
            var startClone = (TMACmdStartOscillatoryCal)start.Clone();
            Assert.Equal((start.GUID, 7.5), (startClone.GUID, startClone.CalCoeff2));
            var set = new TMACmdSetOscillatoryCal(stored);
            // The set command and its clone write identical bytes.
            Assert.Equal(Wire.Of(set), Wire.Of(set.Clone()));
            Assert.Throws<ArgumentException>(() => new TMACmdSetOscillatoryCal(new TMACmdGetPhaseCalResponse()));

            // The oscillatory status is a single 32-bit state.
            var status = Wire.Read(new TMAOscillatoryComplianceCalStatus(), BitConverter.GetBytes(4));
            Assert.Equal((TMAOscillatoryComplianceCalStatus.OscillatoryCalStateEnum)4, status.CalibrationState);
        }

        [Fact]
        public void CteConstantsAreReadBack()
        {
            var cte = Wire.Read(new TmaCmdGetCTECalConstantResponse(), Wire.Of(new TmaCmdSetCTECalConstant { GUID = Guid.NewGuid(), TimeApplied = Applied, CTEConstant = 1.5e-6 }));
            Assert.Equal((Applied, 1.5e-6), (cte.TimeApplied, cte.CTEConstant));
            // A set command built from the response keeps its GUID.
            Assert.Equal(cte.GUID, new TmaCmdSetCTECalConstant(cte).GUID);

            var mtma = Wire.Read(new TmaCmdGetMTMACTECalConstantResponse(), Wire.Of(new TmaCmdSetMTMACTECalConstant { GUID = Guid.NewGuid(), TimeApplied = Applied, MTMACTEConstant = 2.5e-6 }));
            Assert.Equal((Applied, 2.5e-6), (mtma.TimeApplied, mtma.MTMACTEConstant));
            Assert.Equal(mtma.MTMACTEConstant, new TmaCmdSetMTMACTECalConstant(mtma).MTMACTEConstant);
            // An MTMA set command round trips into another MTMA set command.
            var mtmaSet = Wire.Read(new TmaCmdSetMTMACTECalConstant(), Wire.Of(new TmaCmdSetMTMACTECalConstant(mtma)));
            Assert.Equal((mtma.GUID, Applied, 2.5e-6), (mtmaSet.GUID, mtmaSet.TimeApplied, mtmaSet.MTMACTEConstant));
            // The MTMA constructor rejects a plain CTE response.
            Assert.Throws<ArgumentException>(() => new TmaCmdSetMTMACTECalConstant(cte));
        }

        [Fact]
        public void StoredFactorsDecode()
        {
            var guid = Guid.NewGuid();
            // Range layout: 16-byte GUID, then the time as DateTime.ToBinary (8 bytes), then a
            // double.
            var range = Wire.Read(new TmaCmdGetRangeCalResponse(), Wire.Bytes(w => { w.Write(guid.ToByteArray()); w.Write(Applied.ToBinary()); w.Write(2.5); }));
            Assert.Equal((guid, Applied, 2.5), (range.GUID, range.TimeApplied, range.ScaleFactor));
            // The electronic calibration puts the time before the GUID, unlike the range and
            // offset layouts, then three floats.
            var electronic = Wire.Read(new TmaCmdGetElectronicCalibrationResponse(), Wire.Bytes(w => { w.Write(Applied.ToBinary()); w.Write(guid.ToByteArray()); w.Write(1f); w.Write(2f); w.Write(3f); }));
            Assert.Equal((guid, Applied, 1f, 2f, 3f), (electronic.GUID, electronic.TimeApplied, electronic.FurnaceBias, electronic.HeaterBias, electronic.SampleBias));
            var electronicClone = (TmaCmdGetElectronicCalibrationResponse)electronic.Clone();
            Assert.Equal((guid, Applied, 3f), (electronicClone.GUID, electronicClone.TimeApplied, electronicClone.SampleBias));
            // Film and fiber offset: GUID, time, then one double.
            var offset = Wire.Read(new TmaCmdGetFilmFiberOffsetResponse(), Wire.Bytes(w => { w.Write(guid.ToByteArray()); w.Write(Applied.ToBinary()); w.Write(-0.75); }));
            Assert.Equal((guid, Applied, -0.75), (offset.GUID, offset.TimeApplied, offset.OffsetValue));
            var offsetClone = (TmaCmdGetFilmFiberOffsetResponse)offset.Clone();
            Assert.Equal((guid, Applied, -0.75), (offsetClone.GUID, offsetClone.TimeApplied, offsetClone.OffsetValue));
            // Each of these three factors is one 8-byte double.
            Assert.Equal(1.5, Wire.Read(new TmaCmdGetGeometryFactorResponse(), BitConverter.GetBytes(1.5)).GeometryFactor);
            Assert.Equal(2.5, Wire.Read(new TmaCmdGetStressFactorResponse(), BitConverter.GetBytes(2.5)).StressFactor);
            Assert.Equal(3.5, Wire.Read(new TmaCmdGetStrainFactorResponse(), BitConverter.GetBytes(3.5)).StrainFactor);
            // The initial length is a 4-byte float.
            Assert.Equal(4.5f, Wire.Read(new TMACmdGetInitialLengthResponse(), BitConverter.GetBytes(4.5f)).InitalLengthMicroMeter);
        }
    }
}
