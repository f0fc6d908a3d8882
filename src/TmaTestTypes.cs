/*
 * Groups MercuryProcedureType values into ordered lists of procedure and display label for
 * different audiences, and resolves a procedure's label. A master list holds every procedure, and
 * each other list is a subset of it: general experiment types, a short standard set, calibration
 * procedures, and motion checks for service. Getter methods return the private lists, two further
 * lists are public fields, and GetName searches the master list, so every procedure in any of
 * these lists has a label. Labels are resource strings read once when the static fields are
 * initialized.
 */
using System.Collections.Generic;
using CalroVex.ThermalResources.Properties;
using CalroVex.InstrumentSupport;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentMercuryTypesTma
{
    public static class TmaTestTypes
    {
        /// <summary>
        /// The master list of 21 entries that GetName searches, and the only list holding
        /// MfgMotorCycle and StaticDrift. Any procedure added to another list must also be added
        /// here, or GetName returns an empty string for it. Entry order is preserved for callers of
        /// GetAllTypes.
        /// </summary>
        private static readonly List<KeyValuePair<MercuryProcedureType, string>> AllTestTypesList = new List<KeyValuePair<MercuryProcedureType, string>>() {
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.Custom, Resources.Custom),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.TemperatureCalibration, Resources.TemperatureCalibration),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.CTECalibration, Resources.CTECalibration),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.MTMACTECalibration, Resources.MTMACTECalibration),

                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.TemperatureVerification, Resources.TemperatureVerification),

                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.TempRamp, Resources.TempRamp),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.ForceRamp, Resources.ForceRamp),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.StrainRamp, Resources.StrainRamp),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.StressRamp, Resources.StressRamp),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.IsoStrainTempRamp, Resources.IsoStrainTempRamp),

                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.StressCreep, Resources.StressCreep),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.ForceCreep, Resources.ForceCreep),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.StressRelaxation, Resources.StressRelaxation),

                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.MfgMotorCycle, Resources.MfgMotorCycle),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.ProbeMotion, Resources.ProbeMotion),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.ProbeShuttleMotion, Resources.ProbeShuttleMotion),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.FurnaceMotion, Resources.FurnaceMotion),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.AllMotion, Resources.AllMotion),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.StaticDrift, Resources.StaticDrift),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.TmaModulateTempRamp, Resources.TmaModulateTempRamp),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.TmaDynamicTempRamp, Resources.TmaDynamicTempRamp)
                                                                                            };

        /// <summary>
        /// Twelve entries: the master list without the three calibration procedures and without the
        /// manufacturing, motion and static drift procedures. It keeps the strain, stress, creep
        /// and relaxation procedures and both TMA temperature ramps.
        /// </summary>
        private static readonly List<KeyValuePair<MercuryProcedureType, string>> EmTypesList = new List<KeyValuePair<MercuryProcedureType, string>>() {
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.Custom, Resources.Custom),

                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.TemperatureVerification, Resources.TemperatureVerification),

                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.TempRamp, Resources.TempRamp),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.ForceRamp, Resources.ForceRamp),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.StrainRamp, Resources.StrainRamp),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.StressRamp, Resources.StressRamp),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.IsoStrainTempRamp, Resources.IsoStrainTempRamp),

                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.StressCreep, Resources.StressCreep),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.ForceCreep, Resources.ForceCreep),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.StressRelaxation, Resources.StressRelaxation),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.TmaModulateTempRamp, Resources.TmaModulateTempRamp),

                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.TmaDynamicTempRamp, Resources.TmaDynamicTempRamp)
                                                                                        };

        /// <summary>
        /// Five entries, all also in the EM list: custom, temperature verification, temperature and
        /// force ramps, and the iso-strain ramp. The strain, stress, creep, relaxation and TMA ramp
        /// procedures are left out.
        /// </summary>
        private static readonly List<KeyValuePair<MercuryProcedureType, string>> StandardTypesList = new List<KeyValuePair<MercuryProcedureType, string>>() {
                                                                                                        new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.Custom, Resources.Custom),

                                                                                                        new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.TemperatureVerification, Resources.TemperatureVerification),

                                                                                                        new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.TempRamp, Resources.TempRamp),
                                                                                                        new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.ForceRamp, Resources.ForceRamp),
                                                                                                        new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.IsoStrainTempRamp, Resources.IsoStrainTempRamp),
                                                                                                     };

        /// <summary>
        /// Public and not readonly, unlike the private lists, so code outside this class can
        /// reassign or edit it. It holds only Custom and is separate from the five-entry list that
        /// GetStandardTypes returns.
        /// </summary>
        public static List<KeyValuePair<MercuryProcedureType, string>> TestTypeStandardList = new List<KeyValuePair<MercuryProcedureType, string>>() {
                                                                                               new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.Custom, Resources.Custom)
                                                                                             };

        /// <summary>
        /// Public and not readonly. It holds exactly the three calibration procedures, none of
        /// which appear in the EM, standard or service lists.
        /// </summary>
        public static List<KeyValuePair<MercuryProcedureType, string>> TestTypeCalibrationList = new List<KeyValuePair<MercuryProcedureType, string>>() {
                                                                                                    new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.TemperatureCalibration, Resources.TemperatureCalibration),
                                                                                                    new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.CTECalibration, Resources.CTECalibration),
                                                                                                    new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.MTMACTECalibration, Resources.MTMACTECalibration)
                                                                                                };


        /// <summary>
        /// The four motion procedures. MfgMotorCycle is not included, so it is reachable only
        /// through GetAllTypes.
        /// </summary>
        private static readonly List<KeyValuePair<MercuryProcedureType, string>> ServiceTestTypesList = new List<KeyValuePair<MercuryProcedureType, string>>() {
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.ProbeMotion, Resources.ProbeMotion),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.ProbeShuttleMotion, Resources.ProbeShuttleMotion),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.FurnaceMotion, Resources.FurnaceMotion),
                                                                                                new KeyValuePair<MercuryProcedureType, string>(MercuryProcedureType.AllMotion, Resources.AllMotion),
                                                                                         };

        /// <summary>
        /// Returns the shared instance, not a copy. Readonly only stops the field from being
        /// reassigned, so a caller that edits the returned list changes it for every later caller
        /// and for GetName.
        /// </summary>
        public static List<KeyValuePair<MercuryProcedureType, string>> GetAllTypes()
        {
            return AllTestTypesList;
        }

        /// <summary>
        /// Also returns a shared instance, but changes to it do not affect the master list or
        /// GetName.
        /// </summary>
        public static List<KeyValuePair<MercuryProcedureType, string>> GetEMTypes()
        {
            return EmTypesList;
        }

        /// <summary>
        /// Returns the five-entry list, not TestTypeStandardList.
        /// </summary>
        public static List<KeyValuePair<MercuryProcedureType, string>> GetStandardTypes()
        {
            return StandardTypesList;
        }

        /// <summary>
        /// Returns the four motion procedures as a shared instance.
        /// </summary>
        public static List<KeyValuePair<MercuryProcedureType, string>> GetServiceTypes()
        {
            return ServiceTestTypesList;
        }

        /// <summary>
        /// A linear scan over the master list that returns the first label whose key matches. For
        /// example, ForceRamp gives Resources.ForceRamp. If a key were duplicated, the later label
        /// would be unreachable.
        /// </summary>
        public static string GetName(MercuryProcedureType procedure)
        {
            foreach (KeyValuePair<MercuryProcedureType, string> item in AllTestTypesList)
            {
                if (item.Key == procedure)
                {
                    return item.Value;
                }
            }
            // An unknown procedure yields an empty string instead of null, unlike
            // TmaTestModes.GetModeName, so callers can use the result without a null check.
            return "";
        }
    }
}
