// Stand-in for the maker's framework (ThermalResources): the display strings that src/ asks for.
// Each property returns its own name, as no localized text is available.
using System.Runtime.CompilerServices;

namespace CalroVex.ThermalResources.Properties
{
    /// <summary>
    /// Display strings used by the segments and the test type and mode lists.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Each property calls Text() without an argument, so the compiler passes the property's
        /// own name through CallerMemberName. Resources.ProbeUp, for example, gives "ProbeUp".
        /// </summary>
        private static string Text([CallerMemberName] string name = null) => name;

        public static string AllMotion => Text();
        public static string Calibration => Text();
        public static string CloseFurnace => Text();
        public static string CTECalibration => Text();
        public static string Custom => Text();
        public static string DegreesC => Text();
        public static string DisplaceRecover => Text();
        public static string For => Text();
        public static string Force => Text();
        public static string ForceCreep => Text();
        public static string ForceRamp => Text();
        public static string FurnaceMotion => Text();
        public static string GDMDefaults => Text();
        public static string HiRes => Text();
        public static string IncrementForce => Text();
        public static string IsoStrain => Text();
        public static string IsoStrainTempRamp => Text();
        public static string Measure => Text();
        public static string MfgMotorCycle => Text();
        public static string minute => Text();
        public static string minutes => Text();
        public static string ModulateForce => Text();
        public static string Modulated => Text();
        public static string MTMACTECalibration => Text();
        public static string Newton => Text();
        public static string OpenFurnace => Text();
        public static string ProbeDown => Text();
        public static string ProbeMotion => Text();
        public static string ProbeShuttleMotion => Text();
        public static string ProbeUp => Text();
        public static string RampDisplacement => Text();
        public static string RampForce => Text();
        public static string RampStrain => Text();
        public static string RampStress => Text();
        public static string SetStrain => Text();
        public static string Standard => Text();
        public static string StaticDrift => Text();
        public static string Step => Text();
        public static string StrainRamp => Text();
        public static string Stress => Text();
        public static string StressCreep => Text();
        public static string StressRamp => Text();
        public static string StressRelaxation => Text();
        public static string TemperatureCalibration => Text();
        public static string TemperatureVerification => Text();
        public static string TempRamp => Text();
        public static string TmaDynamicTempRamp => Text();
        public static string TmaModulateTempRamp => Text();
        public static string to => Text();
    }
}
