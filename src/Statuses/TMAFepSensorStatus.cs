/*
 * Decodes a fixed-layout sensor status for furnace and stage hardware: thirteen bytes read in
 * sequence, mostly single-byte flags, plus two bytes cast to furnace motion states and one
 * four-byte stepper count. ReadFromBinary fills the ten properties and ToString prints them all on
 * one line. CopyFrom copies each of them, so Clone produces a separate instance with the same
 * values.
 */
using System;
using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    public class TMAFepSensorStatus : MercuryStatus
    {
        public Byte FurnacePowerInterlockState { get; set; }
        public Byte ZeroCrossState { get; set; }
        public FurnaceMotionStateEnum CurrentFurnaceState { get; set; }
        public FurnaceMotionStateEnum PreviousFurnaceState { get; set; }
        public Byte FurnaceUpLimit { get; set; }
        public Byte FurnaceDownLimit { get; set; }
        public int CurrentStageStepperMotorCount { get; set; }
        public Byte StageUpLimit { get; set; }
        public Byte StageDownLimit { get; set; }
        public Byte StageStepperMotorHighMode { get; set; }

        #region Constructor

        public TMAFepSensorStatus()
            : base(100802573u, "TMAFepSensorStatus")
        {
        }

        #endregion

        #region Read from Binary
        /// <summary>
        /// Layout: six single bytes, then a 32-bit count at offset 6, then three more bytes, 13
        /// bytes in all. The field order here is the wire order and must not be rearranged.
        /// </summary>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            FurnacePowerInterlockState = reader.ReadByte();
            ZeroCrossState = reader.ReadByte();
            // Casting a byte to the enum does not check that the value is a defined member, so an
            // unknown code is kept as its number and ToString shows that number.
            CurrentFurnaceState = (FurnaceMotionStateEnum)reader.ReadByte();
            PreviousFurnaceState = (FurnaceMotionStateEnum)reader.ReadByte();
            FurnaceUpLimit = reader.ReadByte();
            FurnaceDownLimit = reader.ReadByte();
            // The count is signed and little-endian, so four 0xFF bytes read as -1.
            CurrentStageStepperMotorCount = reader.ReadInt32();
            StageUpLimit = reader.ReadByte();
            StageDownLimit = reader.ReadByte();
            StageStepperMotorHighMode = reader.ReadByte();
        }
        #endregion

        #region ToString method
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Values are separated by single spaces, with one line break at the end.
            sb.AppendFormat("FurnacePowerInterlockState:{0} ZeroCrossState:{1} CurrentFurnaceState:{2} PreviousFurnaceState:{3} FurnaceUpLimit:{4} FurnaceDownLimit:{5} CurrentStageStepperMotorCount:{6} StageUpLimit:{7} StageDownLimit:{8} StageStepperMotorHighMode:{9}", FurnacePowerInterlockState, ZeroCrossState, CurrentFurnaceState, PreviousFurnaceState, FurnaceUpLimit, FurnaceDownLimit, CurrentStageStepperMotorCount, StageUpLimit, StageDownLimit, StageStepperMotorHighMode);
            sb.AppendLine();
            return sb.ToString();
        }
        #endregion

        #region Copy
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            // A null from the as cast means o is not a sensor status, and ForAsFailure checks this
            // before any property is read.
            TMAFepSensorStatus tma2FepSensorStatus = o as TMAFepSensorStatus;
            CheckParameter.ForAsFailure(tma2FepSensorStatus, null);

            FurnacePowerInterlockState = tma2FepSensorStatus.FurnacePowerInterlockState;
            ZeroCrossState = tma2FepSensorStatus.ZeroCrossState;
            CurrentFurnaceState = tma2FepSensorStatus.CurrentFurnaceState;
            PreviousFurnaceState = tma2FepSensorStatus.PreviousFurnaceState;
            FurnaceUpLimit = tma2FepSensorStatus.FurnaceUpLimit;
            FurnaceDownLimit = tma2FepSensorStatus.FurnaceDownLimit;
            CurrentStageStepperMotorCount = tma2FepSensorStatus.CurrentStageStepperMotorCount;
            StageUpLimit = tma2FepSensorStatus.StageUpLimit;
            StageDownLimit = tma2FepSensorStatus.StageDownLimit;
            StageStepperMotorHighMode = tma2FepSensorStatus.StageStepperMotorHighMode;
        }
        #endregion

        #region Clone
        public override object Clone()
        {
            TMAFepSensorStatus tma2FepSensorStatus = new TMAFepSensorStatus();
            tma2FepSensorStatus.CopyFrom(this);
            return tma2FepSensorStatus;
        }
        #endregion

    }
}
