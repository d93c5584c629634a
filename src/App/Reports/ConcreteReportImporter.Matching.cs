using System;
using VelbeFen.WsVelbeFen;

namespace App.Reports
{
    #region << WSCALL DELEGATES>>

    internal sealed partial class ConcreteReportImporter
    {
        #region <<DELEGATES>>

        /// <summary>
        /// Handlers receive the importer itself as their only argument; no event-args object is
        /// passed.
        /// </summary>
        internal delegate void ProgressChangedHandler(ConcreteReportImporter sender);

        internal delegate void CompletedHandler(ConcreteReportImporter sender);

        #endregion



        #region << HELPER CALLS >>

        /// <summary>
        /// Maps a web-service sample onto a local Tnumune record. Any mapping failure is logged
        /// together with the source object before it propagates.
        /// </summary>
        private static Entity.Tnumune ConvertTSample(VelbeFenTnumune e)
        {
            try
            {
                return EntityMapper.O.Map<Entity.Tnumune>(e, new string[0]);
            }
            catch (Exception x)
            {
                ErrorLogger.Log(x, e);
                // A bare throw keeps the original stack trace, so callers see where the failure
                // happened rather than this helper.
                throw;
            }
        }

        /// <summary>
        /// Returns the structure's Id, and on failure logs it with the structure object, like the
        /// other helpers here.
        /// </summary>
        private static int GetStructureId(VelbeFenYapi e)
        {
            try
            {
                return e.Id;
            }
            catch (Exception x)
            {
                ErrorLogger.Log(x, e);
                throw;
            }
        }

        private static string GetStructureName(VelbeFenYapi e)
        {
            try
            {
                return e.Ad;
            }
            catch (Exception x)
            {
                ErrorLogger.Log(x, e);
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

            public bool Matches(VelbeFenRapor e)
            {
                try
                {
                    return e.Id == expectedId;
                }
                catch (Exception x)
                {
                    ErrorLogger.Log(x, this, e);
                    throw;
                }
            }
        }

        private sealed class SampleNumberFilter
        {
            public int expectedId;

            public bool Matches(VelbeFenNumuneno e)
            {
                try
                {
                    return e.Id == expectedId;
                }
                catch (Exception x)
                {
                    ErrorLogger.Log(x, this, e);
                    throw;
                }
            }
        }

        private sealed class ConcreteMatcher
        {
            public int expectedId;

            public bool Matches(VelbeFenBeton e)
            {
                try
                {
                    return e.Id == expectedId;
                }
                catch (Exception x)
                {
                    ErrorLogger.Log(x, this, e);
                    throw;
                }
            }
        }

        private sealed class SteelMatcher
        {
            public int expectedId;

            public bool Matches(VelbeFenCelik e)
            {
                try
                {
                    return e.Id == expectedId;
                }
                catch (Exception x)
                {
                    ErrorLogger.Log(x, this, e);
                    throw;
                }
            }
        }

        private sealed class CoreMatcher
        {
            public int expectedId;

            public bool Matches(VelbeFenKarot e)
            {
                try
                {
                    return e.Id == expectedId;
                }
                catch (Exception x)
                {
                    ErrorLogger.Log(x, this, e);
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

            public bool Matches(VelbeFenYapi e)
            {
                try
                {
                    return e.Id == expectedId;
                }
                catch (Exception x)
                {
                    ErrorLogger.Log(x, this, e);
                    throw;
                }
            }
        }

        #endregion
    }

    #endregion
}
