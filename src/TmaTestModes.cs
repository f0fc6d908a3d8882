/*
 * Supplies the test modes offered to each kind of user, as ordered pairs of a mode and its display
 * label, and looks up a mode's label. GetModeList picks one of two shared lists by user level.
 * GetModeName searches a third list holding every mode from either of them, so a label is found
 * for any mode GetModeList can return. Labels come from resource strings, except for the
 * manufacturing mode, which uses a literal.
 */
using System;
using System.Collections.Generic;
using CalroVex.InstrumentSupport;
using CalroVex.ThermalResources.Properties;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentMercuryTypesTma
{
    public static class TmaTestModes
    {
        /// <summary>
        /// These are public, non-readonly static fields, and callers receive these exact instances.
        /// Adding or removing entries, or reassigning a field, changes what every later caller
        /// sees. Labels are read once, when the static fields are initialized.
        /// </summary>
        public static List<KeyValuePair<MercuryTestMode, string>> NormalTestModeList = new List<KeyValuePair<MercuryTestMode, string>>() {
                                                                                         new KeyValuePair<MercuryTestMode, string>(MercuryTestMode.Standard, Resources.Standard),
                                                                                         new KeyValuePair<MercuryTestMode, string>(MercuryTestMode.Calibration, Resources.Calibration),
                                                                                         new KeyValuePair<MercuryTestMode, string>(MercuryTestMode.Modulated, Resources.Modulated),
                                                                                         new KeyValuePair<MercuryTestMode, string>(MercuryTestMode.HiRes, Resources.HiRes)
                                                                                   };

        /// <summary>
        /// Same as the normal list, except that the manufacturing mode replaces HiRes.
        /// </summary>
        public static List<KeyValuePair<MercuryTestMode, string>> ServiceTestModeList = new List<KeyValuePair<MercuryTestMode, string>>() {
                                                                                                 new KeyValuePair<MercuryTestMode, string>(MercuryTestMode.Standard, Resources.Standard),
                                                                                                 new KeyValuePair<MercuryTestMode, string>(MercuryTestMode.Calibration, Resources.Calibration),
                                                                                                 new KeyValuePair<MercuryTestMode, string>(MercuryTestMode.Modulated, Resources.Modulated),
                                                                                                 new KeyValuePair<MercuryTestMode, string>(MercuryTestMode.Mfg, "Mfg")

                                                                                           };

        /// <summary>
        /// The union of the two lists above, used only for name lookup. A mode added to either list
        /// needs an entry here too, or GetModeName returns null for it.
        /// </summary>
        public static List<KeyValuePair<MercuryTestMode, string>> AllTestModeList = new List<KeyValuePair<MercuryTestMode, string>>() {
                                                                                         new KeyValuePair<MercuryTestMode, string>(MercuryTestMode.Standard, Resources.Standard),
                                                                                         new KeyValuePair<MercuryTestMode, string>(MercuryTestMode.Calibration, Resources.Calibration),
                                                                                         new KeyValuePair<MercuryTestMode, string>(MercuryTestMode.Modulated, Resources.Modulated),
                                                                                         new KeyValuePair<MercuryTestMode, string>(MercuryTestMode.HiRes, Resources.HiRes),
                                                                                         new KeyValuePair<MercuryTestMode, string>(MercuryTestMode.Mfg, "Mfg")

                                                                                    };


        public static List<KeyValuePair<MercuryTestMode, string>> GetModeList(ApplicationUserLevel userLevel)
        {
            switch (userLevel)
            {
                // Service-side users get the list that has the manufacturing mode and lacks HiRes.
                case ApplicationUserLevel.Service:
                case ApplicationUserLevel.FieldEngineer:
                case ApplicationUserLevel.Manufacturing:
                    {
                        return ServiceTestModeList;
                    }
                // Factory and development users get HiRes but not the manufacturing mode.
                case ApplicationUserLevel.Development:
                case ApplicationUserLevel.FactoryCalibration:
                case ApplicationUserLevel.FactoryTester:
                    {
                        return NormalTestModeList;
                    }
                // Any other user level, including one added to the enum later, throws instead of
                // returning an empty list.
                default:
                    {
                        throw (new Exception("Enum not handled"));
                    }

            }
        }

        /// <summary>
        /// A linear scan that returns the first matching label. For example, Mfg gives the literal
        /// "Mfg", and a mode absent from AllTestModeList gives null.
        /// </summary>
        public static string GetModeName(MercuryTestMode mode)
        {
            foreach (KeyValuePair<MercuryTestMode, string> item in AllTestModeList)
            {
                if (item.Key == mode)
                {
                    return item.Value;
                }
            }
            return null;
        }
    }
}
