using System;

namespace CalroVex.InstrumentMercuryTypesTma
{
    /// <summary>
    /// Numeric sub-command and status identifiers exchanged with the instrument firmware. The
    /// values are not sequential and are not derived from one another, so each must be kept exactly
    /// as the firmware defines it. Status identifiers sit in one numeric block, and get and set
    /// commands in others. Adding an entry means taking its value from the firmware, not from the
    /// neighbouring constants.
    /// </summary>
    public static class TMACommsSubCommandId
    {

        /// <summary>
        /// Force-coil status
        /// </summary>
        public const UInt32 TMAForceCoilCalibrationStatus = 100802562u;

        /// <summary>
        /// Force-coil diagnostic status
        /// </summary>
        public const UInt32 TMAForceCoilDiagnosticStatus = 100802563u;

        /// <summary>
        /// Force calibration status
        /// </summary>
        public const UInt32 TMAForceCalibrationStatus = 100802564u;

        /// <summary>
        /// Force diagnostic
        /// </summary>
        public const UInt32 TMAForceDiagnosticStatus = 100802565u;

        /// <summary>
        /// Get force calibration
        /// </summary>
        public const UInt32 TMAGetForceCalibrationStatus = 100671490u;


        // Start of probe control //
        /// <summary>
        /// Probe control
        /// </summary>
        public const UInt32 TMAProbeControlStatus = 100802566u;

        // End of probe control //

        /// <summary>
        /// Get force-coil calibration status
        /// </summary>
        public const UInt32 TMAGetForceCoilCalibrationStatus = 100671489u;

        /// <summary>
        /// Furnaces
        /// </summary>
        public const UInt32 TMAFurnacePositionStatus = 100802575u;

        /// <summary>
        /// FEP Sensor status
        /// </summary>
        public const UInt32 TMAFepSensorStatus = 100802573u;

        /// <summary>
        /// Phase calibration
        /// </summary>
        public const UInt32 TMAPhaseCalStatus = 100802579u;

        /// <summary>
        /// Oscillatory calibration
        /// </summary>
        public const UInt32 TMAOscillatoryComplianceCalStatus = 100802578u;

        /// <summary>
        /// Probe Calibration status
        /// </summary>
        public const UInt32 TMAProbeCalibrationStatus = 100802572u;

        // Start of the FEP_MEASURE_CMD done status //

        /// <summary>
        /// FEP_MEASURE_CMD done status
        /// </summary>
        public const UInt32 TMAFEPMeasureCommandDoneStatus = 100802580u;

        // End of the FEP_MEASURE_CMD done status //


        /// <summary>
        /// Sets the Gas1 type.
        /// </summary>
        public const UInt32 TmaCmdSetGas1Type = 16875527u;


        /// <summary>
        /// Gets the Gas1 type.
        /// </summary>
        public const UInt32 TmaCmdGetGas1Type = 16809994u;

        /// <summary>
        /// Sets the Gas2 type.
        /// </summary>
        public const UInt32 TmaCmdSetGas2Type = 16875523u;


        /// <summary>
        /// Gets the Gas2 type.
        /// </summary>
        public const UInt32 TmaCmdGetGas2Type = 16809992u;




        /// <summary>
        /// TMA set procedure action.
        /// </summary>
        public const UInt32 TMACmdSetProcedureAction = 100728833u;


        /// <summary>
        /// TMA Get procedure action.
        /// </summary>
        public const UInt32 TMACmdGetProcedureAction = 100663297u;

        /// <summary>
        /// TMA set modify procedure action.
        /// </summary>
        public const UInt32 TMACmdModifyProcedureCommand = 100728834u;


        /// <summary>
        /// TMA Get modify procedure action.
        /// </summary>
        public const UInt32 TMACmdGetModifyProcedureCommand = 100663298u;

        /// <summary>
        /// TMA set Preferences.
        /// </summary>
        public const UInt32 TMACmdSetPreferencesCommand = 100728835u;


        /// <summary>
        /// TMA Get Preferences.
        /// </summary>
        public const UInt32 TMACmdGetPreferencesCommand = 100663299u;

        /// <summary>
        /// TMA set MCA Cooler Command
        /// </summary>
        public const UInt32 TmaCmdSetMCACoolerCommand = 100728836u;


        /// <summary>
        /// TMA Get MCA Cooler Command
        /// </summary>
        public const UInt32 TmaCmdGetMCACoolerCommand = 100663300u;

        /// <summary>
        /// TMA Get EnhancedModeEnableCommand
        /// </summary>
        public const UInt32 TmaCmdGetEnhancedModeEnableCommand = 100663302u;

        /// <summary>
        /// TMA Get Accessory
        /// </summary>
        public const UInt32 TmaCmdGetAccessoryCommand = 100663303u;

        /// <summary>
        /// Set Force.
        /// </summary>
        public const UInt32 TmaCmdSetForceCommand = 100737032u;




        /// <summary>
        /// Measure Sample Length.
        /// </summary>
        public const UInt32 TmaCmdMeasureSampleLengthCommand = 100737047u;

        /// <summary>
        /// Zero Probe Length.
        /// </summary>
        public const UInt32 TmaCmdZeroProbeLength = 100737048u;

        /// <summary>
        /// TmaFEPStartForceCal.
        /// </summary>
        public const UInt32 TmaFEPStartForceCal = 100737028u;

        /// <summary>
        /// TmaFEPContinueForceCal.
        /// </summary>
        public const UInt32 TmaFEPContinueForceCal = 100737029u;

        /// <summary>
        /// TmaCmdMoveProbeUp.
        /// </summary>
        public const UInt32 TmaCmdMoveProbeUp = 100737045u;


        /// <summary>
        /// TmaCmdMoveProbeDown.
        /// </summary>
        public const UInt32 TmaCmdMoveProbeDown = 100737044u;


        /// <summary>
        /// TmaCmdSinglePointTempCal.
        /// </summary>
        public const UInt32 TmaCmdSinglePointTempCal = 100737043u;

        /// <summary>
        /// Single point temperature calibration.
        /// </summary>
        public const UInt32 TmaCmdGetSinglePointTempCal = 100671499u;

        /// <summary>
        /// Force calibration.
        /// </summary>
        public const UInt32 TMAFEPGetForceCal = 100671491u;

        /// <summary>
        /// Set Force calibration.
        /// </summary>
        public const UInt32 TMAFEPSetForceCal = 100737031u;



        /// <summary>
        /// Set Probe Calibration.
        /// </summary>
        public const UInt32 TmaCmdSetProbeCal = 100737050u;

        /// <summary>
        /// Get Probe Calibration.
        /// </summary>
        public const UInt32 TmaCmdGetProbeCal = 100671500u;


        /// <summary>
        /// Start Probe Calibration.
        /// </summary>
        public const UInt32 TmaCmdStartProbeCal = 100737049u;


        /// <summary>
        /// Set Probe Type .
        /// </summary>
        public const UInt32 TmaCmdSetProbeType = 100737051u;

        /// <summary>
        /// Get Probe Type
        /// </summary>
        public const UInt32 TmaCmdGetProbeType = 100671501u;

        /// <summary>
        /// Furnace Open.
        /// </summary>
        public const UInt32 TmaCmdFurnaceOpen = 100737033u;


        /// <summary>
        /// Furnace close.
        /// </summary>
        public const UInt32 TmaCmdFurnaceClose = 100737034u;


        /// <summary>
        /// Set standby temp.
        /// </summary>
        public const UInt32 TmaCmdsetStandByTemp = 100737052u;


        /// <summary>
        /// Get standby temp.
        /// </summary>
        public const UInt32 TmaCmdGetStandByTemp = 100671503u;

        /// <summary>
        /// Set sample temperature.
        /// </summary>
        public const UInt32 TmaCmdSetTemp = 100737037u;


        /// <summary>
        /// Get sample temperature.
        /// </summary>
        public const UInt32 TmaCmdGetTemp = 100671492u;


        /// <summary>
        /// Set temperature calibration.
        /// </summary>
        public const UInt32 TmaCmdSetTempCal = 100737042u;


        /// <summary>
        /// Get temperature calibration.
        /// </summary>
        public const UInt32 TmaCmdGetTempCal = 100671498u;

        /// <summary>
        /// Set preload force.
        /// </summary>
        public const UInt32 TmaCmdSetPreloadForce = 100737054u;


        /// <summary>
        /// Get preload force.
        /// </summary>
        public const UInt32 TmaCmdGetPreloadForce = 100671505u;


        /// <summary>
        /// TmaFEPStartForceCoilCal.
        /// </summary>
        public const UInt32 TmaFEPStartForceCoilCal = 100737025u;

        /// <summary>
        /// TmaFEPContinueForceCoilCal.
        /// </summary>
        public const UInt32 TmaFEPContinueForceCoilCal = 100737026u;

        /// <summary>
        /// TmaCmdaCoolerTypeAction.
        /// </summary>
        public const UInt32 TMACmdSetCoolerType = 100737046u;

        /// <summary>
        /// TmaCmdGetCoolerTypeAction.
        /// </summary>
        public const UInt32 TMACmdGetCoolerType = 100671502u;


        /// <summary>
        /// Get Furnace position state.
        /// </summary>
        public const UInt32 TmaCmdGetFurnacePositionState = 100671509u;

        /// <summary>
        /// Set DTMA cal constants
        /// </summary>
        public const UInt32 TmaCmdSetMTMACalConstant = 100737072u;

        /// <summary>
        /// Get DTMA cal constants
        /// </summary>
        public const UInt32 TmaCmdGetMTMACalConstant = 100671518u;

        /// <summary>
        /// TMACmdStartPhaseCal
        /// </summary>
        public const UInt32 TMACmdStartPhaseCal = 100737068u;

        /// <summary>
        /// TMACmdSetPhaseCal
        /// </summary>
        public const UInt32 TMACmdSetPhaseCal = 100737070u;

        /// <summary>
        /// TMACmdStopPhaseCal
        /// </summary>
        public const UInt32 TMACmdStopPhaseCal = 100737069u;

        /// <summary>
        /// TMACmdGetPhaseCal
        /// </summary>
        public const UInt32 TMACmdGetPhaseCal = 100671516u;

        /// <summary>
        /// Set CTE cal constants
        /// </summary>
        public const UInt32 TmaCmdSetCTECalConstant = 100737071u;

        /// <summary>
        /// Get CTE cal constants
        /// </summary>
        public const UInt32 TmaCmdGetCTECalConstant = 100671517u;

        /// <summary>
        /// TMACmdGetOscillatoryCal
        /// </summary>
        public const UInt32 TMACmdGetOscillatoryCal = 100671514u;

        /// <summary>
        /// TMACmdSetOscillatoryCal
        /// </summary>
        public const UInt32 TMACmdSetOscillatoryCal = 100737067u;

        /// <summary>
        /// TMACmdStartOscillatoryCal
        /// </summary>
        public const UInt32 TMACmdStartOscillatoryCal = 100737065u;

        /// <summary>
        /// TMACmdStopOscillatoryCal
        /// </summary>
        public const UInt32 TMACmdStopOscillatoryCal = 100737066u;

        /// <summary>
        /// Set DTMA CTE cal constants
        /// </summary>
        public const UInt32 TmaCmdSetMTMACTECalConstant = 100737072u;

        /// <summary>
        /// Get DTMA CTE cal constants
        /// </summary>
        public const UInt32 TmaCmdGetMTMACTECalConstant = 100671518u;

        /// <summary>
        /// TMACmdContinuePhaseCal
        /// </summary>
        public const UInt32 TMACmdContinuePhaseCal = 100737073u;

        /// <summary>
        /// TMAGetPhaseCalStatus
        /// </summary>
        public const UInt32 TMAGetPhaseCalStatus = 100671515u;

        /// <summary>
        /// Set Get Initial Probe Measurement
        /// </summary>
        public const UInt32 TMACmdGetInitialLengthCommand = 100671508u;

        /// <summary>
        /// Get Stage motor calibration
        /// </summary>
        public const UInt32 TmaCmdGetStageMotorCal = 100671510u;

        /// <summary>
        /// Get Range force calibration
        /// </summary>
        public const UInt32 TmaCmdGetRangeCal = 100671506u;

        /// <summary>
        /// Get Film is Fiber offset
        /// </summary>
        public const UInt32 TmaCmdGetFilmFiberOffset = 100671512u;

        /// <summary>
        /// Get Sample Geometry factor calibration
        /// </summary>
        public const UInt32 TmaCmdGetGeometryFactorCommand = 100671519u;

        /// <summary>
        /// Get Strain constant
        /// </summary>
        public const UInt32 TmaCmdGetStrainFactorCommand = 100671520u;

        /// <summary>
        /// Get Stress constant
        /// </summary>
        public const UInt32 TmaCmdGetStressFactorCommand = 100671521u;

        /// <summary>
        /// Get Electronic calibration w/ Temp
        /// </summary>
        public const UInt32 TmaCmdGetElectronicCalibration = 100671493u;

        /// <summary>
        /// Continue Probe Calibration.
        /// </summary>
        public const UInt32 TmaCmdContinueProbeCal = 100737063u;

        /// <summary>
        /// Get Start Probe Calibration.
        /// </summary>
        public const UInt32 TmaCmdGetStartProbeCal = 100671522u;

        /// <summary>
        /// Set Force/Motor calibration.
        /// </summary>
        public const UInt32 TMACmdSetStageMotorCal = 100737060u;

        /// <summary>
        /// FEP critical status
        /// </summary>
        public const UInt32 TMAFEPCriticalStatus = 100802568u;
    }

}
