/*
 * Checks that TMA device messages decode fixed byte layouts and that set commands write bytes
 * their matching get responses read back. Each test builds its input either by hand through
 * Wire.Bytes or by writing a command through Wire.Of. It then passes the bytes to a fresh response
 * or status through Wire.Read, which runs ReadFromBinary at version 1 and returns the same
 * instance so its properties can be asserted. The hand-built byte sequences fix the order and
 * width of every field a message expects, so changing a message's layout breaks the matching
 * sequence here.
 */
using System;
using System.Linq;
using System.Text;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.CORTEX;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FCM;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.GDM;
using CalroVex.InstrumentMercuryTypesTma.Statuses;
using CalroVex.MercuryDeviceSupport;
using Xunit;

namespace CalroVex.InstrumentMercuryTypesTma.Tests
{
    /// <summary>Jobs 11 to 16: probe motion, furnace, settings, gas, firmware and controller messages.</summary>
    public class DeviceMessageTests
    {
        [Fact]
        public void ProbeMotionStatusesDecodeAndCommandsCarryOnlyTheirIds()
        {
            // Seven 4-byte uints, 28 bytes in all. The first five are cast to the five probe state
            // enums, and the last two stay raw uints (ProbeZeroed 1, SampleMeasured 0).
            var control = Wire.Read(new TMAProbeControlStatus(), Wire.Bytes(w => Array.ForEach(new uint[] { 1, 2, 3, 4, 5, 1, 0 }, w.Write)));
            Assert.Equal(((ProbeControlStateEnum)1, (ProbePositionStateEnum)2, (ProbeCalibrationStateEnum)3, (CloseProbeStateEnum)4, (OpenProbeStateEnum)5, 1u, 0u), (control.ControlState, control.PositionState, control.CalibrationState, control.CloseState, control.OpenState, control.ProbeZeroed, control.SampleMeasured));
            // The measure-done status reads a single 8-byte double, and 12.5 round-trips exactly.
            Assert.Equal(12.5, Wire.Read(new TMAFEPMeasureCommandDoneStatus(), BitConverter.GetBytes(12.5)).MeasureLength);

            var commands = new MercuryCommand[] { new TmaCmdMoveProbeUp(), new TmaCmdMoveProbeDown(), new TmaCmdZeroProbeLength(), new TmaCmdMeasureSampleLength() };
            // The Ids pair up with the commands in the same order; the measure command's Id is
            // TmaCmdMeasureSampleLengthCommand, not a name matching its class.
            Assert.Equal(new[] { TMACommsSubCommandId.TmaCmdMoveProbeUp, TMACommsSubCommandId.TmaCmdMoveProbeDown, TMACommsSubCommandId.TmaCmdZeroProbeLength, TMACommsSubCommandId.TmaCmdMeasureSampleLengthCommand }, commands.Select(command => command.Id));
            // Each of these commands writes no payload bytes, so its Id is all that tells them
            // apart.
            Assert.All(commands, command => Assert.Empty(Wire.Of(command)));
        }

        [Fact]
        public void FurnaceStatusesDecode()
        {
            // The position status and the get response both read FurnaceDown from a single uint.
            Assert.Equal((FurnaceDownStateEnum)1, Wire.Read(new TMAFurnacePositionStatus(), BitConverter.GetBytes(1u)).FurnaceDown);
            Assert.Equal((FurnaceDownStateEnum)2, Wire.Read(new TmaCmdGetFurnacePositionStateResponse(), BitConverter.GetBytes(2u)).FurnaceDown);
            Assert.Empty(Wire.Of(new TmaCmdFurnaceOpen()));
            Assert.Empty(Wire.Of(new TmaCmdFurnaceClose()));

            // Single bytes surround one Int32 stepper count written as -1234, giving 6 + 4 + 3 =
            // 13 bytes. Bytes outside the asserted tuple belong to fields this test does not
            // check.
            var sensorBytes = Wire.Bytes(w => { w.Write(new byte[] { 1, 0, 2, 3, 1, 0 }); w.Write(-1234); w.Write(new byte[] { 0, 1, 1 }); });
            Assert.Equal(13, sensorBytes.Length);
            var sensor = Wire.Read(new TMAFepSensorStatus(), sensorBytes);
            Assert.Equal(((byte)1, (FurnaceMotionStateEnum)2, (FurnaceMotionStateEnum)3, (byte)1, -1234, (byte)0, (byte)1), (sensor.FurnacePowerInterlockState, sensor.CurrentFurnaceState, sensor.PreviousFurnaceState, sensor.FurnaceUpLimit, sensor.CurrentStageStepperMotorCount, sensor.StageUpLimit, sensor.StageStepperMotorHighMode));

            var critical = Wire.Read(new TMAFEPCriticalStatus(), Wire.Bytes(w =>
            {
                // 157 zero bytes fill the leading fields, so FepOperatingState is read from offset
                // 157.
                w.Write(new byte[157]);
                w.Write(2u);
                // 0b10101 is 21, with bits 0, 2 and 4 set. It decodes as CellHold true, Modulating
                // false, IsHeatingCycle true, IsCoolingCycle false and IsAtRequestedTemp true, so
                // each flag takes the next bit up.
                w.Write(0b10101u);
                w.Write(new byte[40]);
                // FurnaceClosed sits at offset 157 + 4 + 4 + 40 = 205, making the status 209 bytes
                // long.
                w.Write(1u);
            }));
            Assert.Equal(((FepOperatingStateEnum)2, true, false, true, false, true, 1u), (critical.FepOperatingState, critical.CellHold, critical.Modulating, critical.IsHeatingCycle, critical.IsCoolingCycle, critical.IsAtRequestedTemp, critical.FurnaceClosed));
        }

        [Fact]
        public void SettingsAreReadBackByTheirGetResponses()
        {
            Assert.True(Wire.Read(new TmaCmdGetStandByTempResponse(), Wire.Of(new TmaCmdsetStandByTemp { gotoStandbyTemperatureWhenIdle = true })).GotoStandbyTemperatureWhenIdle);
            // A raw 2 reads as false here, so this flag is not decoded as "any nonzero", unlike
            // the post-test window flag in the procedure reply.
            Assert.False(Wire.Read(new TmaCmdGetStandByTempResponse(), BitConverter.GetBytes(2u)).GotoStandbyTemperatureWhenIdle);
            Assert.Equal(35.5f, Wire.Read(new TmaCmdGetTempResponse(), Wire.Of(new TmaCmdSetTemp { StandByTemp = 35.5f })).StandByTemp);
            Assert.Equal(0.25f, Wire.Read(new TmaCmdGetPreloadForceResponse(), Wire.Of(new TmaCmdSetPreloadForce { PreloadForce = 0.25f })).PreLoadForce);
            // The set-force command reads its own bytes back: Force as a double and TransitionType
            // as a uint that maps to TransitionTypeEnum.
            var force = Wire.Read(new TmaCmdSetForceCommand(), Wire.Of(new TmaCmdSetForceCommand { Force = 1.5, TransitionType = (uint)TransitionTypeEnum.kRampForceSigmoidal }));
            Assert.Equal((1.5, TransitionTypeEnum.kRampForceSigmoidal), (force.Force, (TransitionTypeEnum)force.TransitionType));
            Assert.Equal((MercuryTMACoolerTypeEnum)2, Wire.Read(new TMACmdGetCoolerTypeResponse(), Wire.Of(new TMACmdSetCoolerType { CoolerType = (MercuryTMACoolerTypeEnum)2 })).CoolerType);
        }

        [Fact]
        public void GasTypesAreReadBack()
        {
            Assert.Equal((GasTypeEnum)1, Wire.Read(new TmaCmdGetGas1TypeResponse(), Wire.Of(new TmaCmdSetGas1Type { GasType = (GasTypeEnum)1 })).GasType);
            // The second gas uses GasType2 on both the set command and the get response.
            Assert.Equal((GasTypeEnum)2, Wire.Read(new TmaCmdGetGas2TypeResponse(), Wire.Of(new TmaCmdSetGas2Type { GasType2 = (GasTypeEnum)2 })).GasType2);
        }

        [Fact]
        public void FirmwareVersionsAndActiveErrorsDecode()
        {
            // Six Int16 values, 12 bytes. The version command reads a status code first and then
            // Major, Minor, Patch, Build and Debug; Debug -1 checks that the values are signed.
            var versionBytes = Wire.Bytes(w => Array.ForEach(new short[] { 0, 2, 7, 1, 345, -1 }, w.Write));
            var version = Wire.Read(new TmaCmdGetVersionCommand(), versionBytes);
            Assert.Equal((0, 2, 7, 1, 345, -1), (version.StatusCode, version.Major, version.Minor, version.Patch, version.Build, version.Debug));
            // The cboot version reads the same 12 bytes and yields the same five parts, so it also
            // consumes the leading status short.
            var cboot = Wire.Read(new TmaCmdGetCbootVersion(), versionBytes);
            Assert.Equal((2, 7, 1, 345, -1), (cboot.Major, cboot.Minor, cboot.Patch, cboot.Build, cboot.Debug));

            var reply = Wire.Bytes(w =>
            {
                foreach (var (number, text) in new[] { (101u, "Furnace over temperature"), (202u, "Probe stalled") })
                {
                    // Each record's length counts its own 4-byte length field, the 4-byte number
                    // and the ASCII text with no terminator. For example, "Probe stalled" gives 4
                    // + 4 + 13 = 21 and "Furnace over temperature" gives 4 + 4 + 24 = 32.
                    w.Write((uint)(4 + 4 + text.Length));
                    w.Write(number);
                    w.Write(Encoding.ASCII.GetBytes(text));
                }
            });
            // Records are read one after another until the bytes run out, and they keep their
            // order.
            var errors = Wire.Read(new TmaCmdGetActiveErrorsResponse(null), reply);
            Assert.Equal(new[] { (101u, "Furnace over temperature"), (202u, "Probe stalled") }, errors.Errors.Select(error => (error.ErrorNumber, error.Text)));
            // An empty reply decodes to an empty list rather than failing.
            Assert.Empty(Wire.Read(new TmaCmdGetActiveErrorsResponse(null), new byte[0]).Errors);
            var afterHeader = new System.IO.BinaryReader(new System.IO.MemoryStream(new byte[4]));
            // The reader now stands at the end of the stream, as it would after a header, so
            // reading from that point also yields no errors.
            afterHeader.ReadUInt32();
            var none = new TmaCmdGetActiveErrorsResponse(null);
            none.ReadFromBinary(afterHeader, Wire.Version);
            Assert.Empty(none.Errors);

            // Clone copies deeply: both the list and each error object are new, and the texts
            // match.
            var clone = (TmaCmdGetActiveErrorsResponse)errors.Clone();
            Assert.Equal(errors.Errors.Select(error => error.Text), clone.Errors.Select(error => error.Text));
            Assert.NotSame(errors.Errors, clone.Errors);
            Assert.NotSame(errors.Errors[0], clone.Errors[0]);
        }

        [Fact]
        public void ControllerSettingsAreReadBack()
        {
            Assert.Equal(1u, Wire.Read(new TmaCmdGetMCACoolerCommandResponse(), Wire.Of(new TmaCmdSetMCACoolerCommand { McaCoolerState = 1 })).McaCoolerState);
            Assert.Equal(TMACommsSubCommandId.TmaCmdGetMCACoolerCommand, new TmaCmdGetMCACoolerCommand().Id);
            // Get and Set have distinct Ids, so a reply cannot be confused with the request.
            Assert.NotEqual(new TmaCmdSetMCACoolerCommand().Id, new TmaCmdGetMCACoolerCommand().Id);
            // The set command's PoissanRation lands where the response reads PoissonRatio.
            Assert.Equal(0.35f, Wire.Read(new TmaCmdGetPreferencesCommandResponse(), Wire.Of(new TmaCmdSetPreferencesCommand { PoissanRation = 0.35f })).PoissonRatio);
            // Three uints read in order as AirCoolState, Event1State and Event2State.
            var accessory = Wire.Read(new TmaCmdGetAccessoryCommandRespnse(), Wire.Bytes(w => Array.ForEach(new uint[] { 1, 0, 2 }, w.Write)));
            Assert.Equal((1u, 0u, 2u), (accessory.AirCoolState, accessory.Event1State, accessory.Event2State));
            Assert.Equal(1u, Wire.Read(new TmaCmdGetEnhancedModeEnableCommandResponse(), BitConverter.GetBytes(1u)).EnhancedMode);
        }
    }
}
