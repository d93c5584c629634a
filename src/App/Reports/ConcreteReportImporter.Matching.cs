/*
 * Holds helpers for ConcreteReportImporter: two event delegate types, accessors that read or map
 * VelbeFen records, and six small matcher classes that test a record's Id against a stored
 * expectedId. Each method wraps its work the same way: any exception is logged through ErrorLogger
 * together with the objects involved and then rethrown, so callers still see the failure. A
 * matcher is used by first setting expectedId and then calling Matches on each candidate record;
 * nothing else is shared between these types.
 */
using System;
using VelbeFen.WsVelbeFen;

namespace App.Reports
{
    #region << WSCALL DELEGATES>>

    internal sealed partial class ConcreteReportImporter
    {
        #region <<DELEGATES>>

        /// <summary>
        /// Handlers take the importer instance as their only argument and return nothing.
        /// </summary>
        internal delegate void ProgressChangedHandler(ConcreteReportImporter sender);

        internal delegate void CompletedHandler(ConcreteReportImporter sender);

        #endregion



        #region << HELPER CALLS >>

        /// <summary>
        /// Converts through EntityMapper.O.Map with an empty string array as the second argument; a
        /// failed mapping is logged with the source sample before it is rethrown.
        /// </summary>
        private static Entity.Tnumune ConvertTSample(VelbeFenTnumune sample)
        {
            try
            {
                return EntityMapper.O.Map<Entity.Tnumune>(sample, new string[0]);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, sample);
                // A bare throw rethrows the same exception and keeps its original stack trace, so
                // logging here does not hide where the failure began.
                throw;
            }
        }

        private static int GetStructureId(VelbeFenYapi structure)
        {
            try
            {
                // Reading Id on a null structure raises a NullReferenceException, which the catch
                // logs with the null argument and then rethrows.
                return structure.Id;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, structure);
                throw;
            }
        }

        private static string GetStructureName(VelbeFenYapi structure)
        {
            try
            {
                return structure.Ad;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, structure);
                throw;
            }
        }



        #endregion

        #region << FILTERS >>

        /// <summary>
        /// Each matcher holds one id to look for. Set expectedId before calling Matches; left
        /// unset, it stays 0 and matches only records whose Id is 0.
        /// </summary>
        private sealed class ReportIdFilter
        {
            public int expectedId;

            public bool Matches(VelbeFenRapor report)
            {
                try
                {
                    // Compares the ids with ==, so with expectedId 42 a report whose Id is 42
                    // gives true and one whose Id is 7 gives false.
                    return report.Id == expectedId;
                }
                catch (Exception ex)
                {
                    // The matcher itself is logged as well, so the log holds the expectedId that
                    // was sought along with the report.
                    ErrorLogger.Log(ex, this, report);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same Id comparison and log-then-rethrow pattern as ReportIdFilter, for VelbeFenNumuneno
        /// records.
        /// </summary>
        private sealed class SampleNumberFilter
        {
            public int expectedId;

            public bool Matches(VelbeFenNumuneno sampleNumber)
            {
                try
                {
                    return sampleNumber.Id == expectedId;
                }
                catch (Exception ex)
                {
                    ErrorLogger.Log(ex, this, sampleNumber);
                    throw;
                }
            }
        }

        /// <summary>
        /// Like the matchers around it, this one is sealed, holds only its expectedId field and has
        /// no constructor.
        /// </summary>
        private sealed class ConcreteMatcher
        {
            public int expectedId;

            public bool Matches(VelbeFenBeton concrete)
            {
                try
                {
                    return concrete.Id == expectedId;
                }
                catch (Exception ex)
                {
                    ErrorLogger.Log(ex, this, concrete);
                    throw;
                }
            }
        }

        private sealed class SteelMatcher
        {
            public int expectedId;

            public bool Matches(VelbeFenCelik steel)
            {
                try
                {
                    return steel.Id == expectedId;
                }
                catch (Exception ex)
                {
                    ErrorLogger.Log(ex, this, steel);
                    throw;
                }
            }
        }

        private sealed class CoreMatcher
        {
            public int expectedId;

            public bool Matches(VelbeFenKarot core)
            {
                try
                {
                    return core.Id == expectedId;
                }
                catch (Exception ex)
                {
                    ErrorLogger.Log(ex, this, core);
                    throw;
                }
            }
        }

        /// <summary>
        /// Matches VelbeFenYapi records by their Id, in the same way as the matchers above.
        /// </summary>
        private sealed class BuildingIdFilter
        {
            public int expectedId;

            public bool Matches(VelbeFenYapi structure)
            {
                try
                {
                    return structure.Id == expectedId;
                }
                catch (Exception ex)
                {
                    // Logs the filter and the structure, then rethrows.
                    ErrorLogger.Log(ex, this, structure);
                    throw;
                }
            }
        }

        #endregion
    }

    #endregion
}
