/*
 * Checks the lookups in TmaTestModes and TmaTestTypes: which modes each user level gets, the names
 * of listed modes, and what unlisted values yield.
 */
using System;
using System.Linq;
using CalroVex.InstrumentMercuryTypesTma;
using CalroVex.InstrumentSupport;
using Xunit;

namespace CalroVex.InstrumentMercuryTypesTma.Tests
{
    /// <summary>Job 17: procedure types and test modes per user level.</summary>
    public class TestModesAndTypesTests
    {
        [Fact]
        public void ModeListFollowsUserLevel()
        {
            var service = TmaTestModes.GetModeList(ApplicationUserLevel.Service).Select(pair => pair.Key).ToList();
            Assert.Contains(MercuryTestMode.Mfg, service);
            // Service gets Mfg but not HiRes, and FactoryCalibration the reverse, so neither
            // level's list contains the other's.
            Assert.DoesNotContain(MercuryTestMode.HiRes, service);

            var factory = TmaTestModes.GetModeList(ApplicationUserLevel.FactoryCalibration).Select(pair => pair.Key).ToList();
            Assert.Contains(MercuryTestMode.HiRes, factory);
            Assert.DoesNotContain(MercuryTestMode.Mfg, factory);

            // Assert.Throws matches the exact type, so an undefined level must throw Exception
            // itself.
            Assert.Throws<Exception>(() => TmaTestModes.GetModeList((ApplicationUserLevel)99));
        }

        [Fact]
        public void NamesOfUnlistedTypesAndModesAreEmpty()
        {
            Assert.Equal("Mfg", TmaTestModes.GetModeName(MercuryTestMode.Mfg));
            // An unlisted mode gives null, while an unlisted procedure type gives an empty string.
            Assert.Null(TmaTestModes.GetModeName((MercuryTestMode)99));
            Assert.Equal("", TmaTestTypes.GetName((MercuryProcedureType)99));
        }
    }
}
