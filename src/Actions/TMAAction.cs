/*
 * Public string constants naming instrument commands and procedure steps, one constant per name.
 * Each value repeats its constant's name, except in the cases noted below. Most of these names
 * also appear in TMACommsSubCommandId with a numeric id, so the two classes can be matched by
 * name. As const fields the strings are copied into every assembly that uses them, so a changed
 * value reaches those callers only after they are rebuilt.
 */
using CalroVex.CommonComponents.General;
using CalroVex.CommonComponents.Persistence;
using CalroVex.InstrumentSupport.ActionNode;
using CalroVex.InstrumentSupport.ActionNode.Services;
using CalroVex.InstrumentSupport.ActionNode.Services.Actions;
using CalroVex.InstrumentSupport.ActionNode.Services.Commands;
using CalroVex.InstrumentSupport.Persistence;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands;
using CalroVex.InstrumentMercury.ActionNode.Actions.Segments;

namespace CalroVex.InstrumentMercuryTypesTma.Actions
{
    /// <summary>
    /// Static and holding only const fields, so it has no instances or state and every value is
    /// fixed at compile time.
    /// </summary>
    public static class TMAAction
    {
        /// <summary>
        /// Prefix casing is mixed (TMA, Tma, TMAFEP, TmaFEP) and is part of each value; .NET string
        /// equality is ordinal and case-sensitive by default, so copy a value exactly.
        /// </summary>
        public const string TMACmdSetProcedureAction =  "TMACmdSetProcedureAction";

        public const string TMACmdGetProcedureAction = "TMACmdGetProcedureAction";

        public const string TMACmdModifyProcedureCommand = "TMACmdModifyProcedureCommand";

        public const string TMACmdGetModifyProcedureCommand = "TMACmdGetModifyProcedureCommand";

        public const string TMACmdSetPreferencesCommand = "TMACmdSetPreferencesCommand";

        public const string TMACmdGetPreferencesCommand = "TMACmdGetPreferencesCommand";

        public const string TmaCmdSetMCACoolerCommand = "TmaCmdSetMCACoolerCommand";

        public const string TmaCmdGetMCACoolerCommand = "TmaCmdGetMCACoolerCommand";

        public const string TmaCmdGetAccessoryCommand = "TmaCmdGetAccessoryCommand";

        public const string TmaCmdGetEnhancedModeEnableCommand = "TmaCmdGetEnhancedModeEnableCommand";

        public const string TmaCmdSetGas1Type = "TmaCmdSetGas1Type";

        public const string TmaCmdGetGas1Type = "TmaCmdGetGas1Type";

        public const string TmaCmdSetGas2Type = "TmaCmdSetGas2Type";

        public const string TmaCmdGetGas2Type = "TmaCmdGetGas2Type";

        public const string TmaCmdSetForceCommand = "TmaCmdSetForceCommand";

        /// <summary>
        /// TMACommsSubCommandId has an id for TmaCmdSetForceCommand but none named
        /// TmaCmdGetForceCommand.
        /// </summary>
        public const string TmaCmdGetForceCommand = "TmaCmdGetForceCommand";

        public const string TmaCmdMeasureSampleLengthCommand = "TmaCmdMeasureSampleLengthCommand";

        public const string TmaCmdZeroProbeLength = "TmaCmdZeroProbeLength";

        /// <summary>
        /// Start and continue pair for the force calibration; their get and set counterparts,
        /// TMAFEPGetForceCal and TMAFEPSetForceCal, use the upper-case TMAFEP prefix.
        /// </summary>
        public const string TmaFEPStartForceCal = "TmaFEPStartForceCal";

        public const string TmaFEPContinueForceCal = "TmaFEPContinueForceCal";

        public const string TmaCmdMoveProbeUp = "TmaCmdMoveProbeUp";

        public const string TmaCmdMoveProbeDown = "TmaCmdMoveProbeDown";

        public const string TmaCmdSinglePointTempCal = "TmaCmdSinglePointTempCal";

        public const string TmaCmdGetSinglePointTempCal = "TmaCmdGetSinglePointTempCal";

        public const string TMAFEPGetForceCal = "TMAFEPGetForceCal";

        public const string TMAFEPSetForceCal = "TMAFEPSetForceCal";

        public const string TmaCmdSetProbeCal = "TmaCmdSetProbeCal";

        public const string TmaCmdGetProbeCal = "TmaCmdGetProbeCal";

        public const string TmaCmdStartProbeCal = "TmaCmdStartProbeCal";

        public const string TmaCmdSetProbeType = "TmaCmdSetProbeType";

        public const string TmaCmdGetProbeType = "TmaCmdGetProbeType";

        public const string TmaCmdFurnaceOpen = "TmaCmdFurnaceOpen";

        public const string TmaCmdFurnaceClose = "TmaCmdFurnaceClose"; 

        /// <summary>
        /// The lower-case set is part of both the name and the value, and the numeric id in
        /// TMACommsSubCommandId uses the same spelling.
        /// </summary>
        public const string TmaCmdsetStandByTemp = "TmaCmdsetStandByTemp"; 

        public const string TmaCmdGetStandByTemp = "TmaCmdGetStandByTemp";

        public const string TmaCmdSetTemp = "TmaCmdSetTemp";

        public const string TmaCmdGetTemp = "TmaCmdGetTemp";

        public const string TmaCmdSetTempCal = "TmaCmdSetTempCal";

        public const string TmaCmdGetTempCal = "TmaCmdGetTempCal";

        public const string TmaCmdSetPreloadForce = "TmaCmdSetPreloadForce";

        public const string TmaCmdGetPreloadForce = "TmaCmdGetPreloadForce";

        /// <summary>
        /// Force-coil counterparts of TmaFEPStartForceCal and TmaFEPContinueForceCal, kept as
        /// separate strings.
        /// </summary>
        public const string TmaFEPStartForceCoilCal = "TmaFEPStartForceCoilCal";

        public const string TmaFEPContinueForceCoilCal = "TmaFEPContinueForceCoilCal";

        /// <summary>
        /// A separate string from TmaCmdSetProbeType; only the name without the Action suffix has a
        /// numeric id in TMACommsSubCommandId.
        /// </summary>
        public const string TmaCmdSetProbeTypeAction = "TmaCmdSetProbeTypeAction";

        public const string TMACmdSetCoolerType = "TMACmdSetCoolerType"; 

        public const string TMACmdGetCoolerType = "TMACmdGetCoolerType";

        public const string TmaCmdGetFurnacePositionState = "TmaCmdGetFurnacePositionState";

        public const string TMAGetForceCalibrationStatus = "TMAGetForceCalibrationStatus";

        public const string TMACmdContinuePhaseCal = "TMACmdContinuePhaseCal";

        public const string TMAGetPhaseCalStatus = "TMAGetPhaseCalStatus";

        public const string TMACmdGetInitialLengthCommand = "TMACmdGetInitialLengthCommand";

        public const string TmaCmdGetStageMotorCal = "TmaCmdGetStageMotorCal";

        public const string TmaCmdGetRangeCal = "TmaCmdGetRangeCal";

        public const string TmaCmdGetFilmFiberOffset = "TmaCmdGetFilmFiberOffset";

        public const string TmaCmdGetGeometryFactorCommand = "TmaCmdGetGeometryFactorCommand";

        public const string TmaCmdGetStressFactorCommand = "TmaCmdGetStressFactorCommand";

        public const string TmaCmdGetStrainFactorCommand = "TmaCmdGetStrainFactorCommand";

        public const string TmaCmdGetElectronicCalibration = "TmaCmdGetElectronicCalibration";

        /// <summary>
        /// TmaCmdContinueProbeCal and TmaCmdGetStartProbeCal complete the probe-cal set begun with
        /// TmaCmdSetProbeCal, TmaCmdGetProbeCal and TmaCmdStartProbeCal.
        /// </summary>
        public const string TmaCmdContinueProbeCal = "TmaCmdContinueProbeCal";

        public const string TmaCmdGetStartProbeCal = "TmaCmdGetStartProbeCal";

        /// <summary>
        /// This name and those down to TMAIncrementHumidity have no same-named id in
        /// TMACommsSubCommandId.
        /// </summary>
        public const string TMAFixedPowerSegment = "TMAFixedPowerSegment";

        /// <summary>
        /// Name and value differ: the constant says Segment but the string is TMAOpenFurnace, so
        /// anything matching on text must use the value, not the constant's name.
        /// </summary>
        public const string TMAOpenFurnaceSegment = "TMAOpenFurnace";

        /// <summary>
        /// No Segment suffix in either the name or the value, unlike its open counterpart.
        /// </summary>
        public const string TMACloseFurnace = "TMACloseFurnace";

        /// <summary>
        /// Same pattern as TMAOpenFurnaceSegment: the value drops the Segment suffix.
        /// </summary>
        public const string TMAAirCoolEnableSegment = "TMAAirCoolEnable";

        public const string TMAGDMDefaultsSegment = "TMAGDMDefaultsSegment";

        /// <summary>
        /// The opposite case: the short name TMAForce holds the string TMAForceSegment.
        /// </summary>
        public const string TMAForce = "TMAForceSegment";

        public const string TMARampForce = "TMARampForce";

        public const string TMAIncrementForce = "TMAIncrementForce";

        public const string TMAIsoStrain = "TMAIsoStrain";

        public const string TMAStress = "TMAStress";

        public const string TMARampStress = "TMARampStress";

        public const string TMAModulate = "TMAModulate";

        public const string TMAModulateForce = "TMAModulateForce";

        public const string TMADisplaceRecover = "TMADisplaceRecover";

        public const string TMASetStrain = "TMASetStrain";

        public const string TMARampStrain = "TMARampStrain";

        public const string TMARampDisplacement = "TMARampDisplacement";

        public const string TMAMeasure = "TMAMeasure";

        /// <summary>
        /// Different strings from TmaCmdMoveProbeUp and TmaCmdMoveProbeDown above, though the names
        /// are close.
        /// </summary>
        public const string TMAProbeUp = "TMAProbeUp";

        public const string TMAProbeDown = "TMAProbeDown";

        public const string TMAStepHumidity = "TMAStepHumidity";

        public const string TMASetHumidity = "TMASetHumidity";

        public const string TMAIncrementHumidity = "TMAIncrementHumidity";

        /// <summary>
        /// From here to the end, every name again has a same-named numeric id in
        /// TMACommsSubCommandId.
        /// </summary>
        public const string TmaCmdSetMTMACalConstant = "TmaCmdSetMTMACalConstant";

        public const string TmaCmdGetMTMACalConstant = "TmaCmdGetMTMACalConstant";

        public const string TMACmdStartPhaseCal = "TMACmdStartPhaseCal";

        public const string TMACmdSetPhaseCal = "TMACmdSetPhaseCal";

        public const string TMACmdStopPhaseCal = "TMACmdStopPhaseCal";

        public const string TMACmdGetPhaseCal = "TMACmdGetPhaseCal";

        public const string TmaCmdSetCTECalConstant = "TmaCmdSetCTECalConstant";

        public const string TmaCmdGetCTECalConstant = "TmaCmdGetCTECalConstant";

        public const string TMACmdGetOscillatoryCal = "TMACmdGetOscillatoryCal";

        public const string TMACmdSetOscillatoryCal = "TMACmdSetOscillatoryCal";

        public const string TMACmdStartOscillatoryCal = "TMACmdStartOscillatoryCal";

        public const string TMACmdStopOscillatoryCal = "TMACmdStopOscillatoryCal";

        /// <summary>
        /// Differs from TmaCmdSetMTMACalConstant only by CTE and from TmaCmdSetCTECalConstant only
        /// by MTMA; each of the three is its own string.
        /// </summary>
        public const string TmaCmdSetMTMACTECalConstant = "TmaCmdSetMTMACTECalConstant";

        public const string TmaCmdGetMTMACTECalConstant = "TmaCmdGetMTMACTECalConstant";

        public const string TMACmdSetStageMotorCal = "TMACmdSetStageMotorCal";

    }

}
