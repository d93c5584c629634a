/*
 * Supplies the small predicates, projections and selectors that MainForm uses over users,
 * importers, menu items, reflected properties and sample records, plus nested classes that carry
 * one captured value (a target menu item, a StringBuilder, a computed average) into per-item
 * callbacks. Many boolean checks turn a flag into 1 or 0 and compare it with an integer from
 * PermissionCatalog, so their outcome depends on that catalog value. Sample averages work in two
 * stages: samples are grouped by a key and averaged per group, and the assigner classes then hold
 * one average and offer a match test and an assignment for individual samples. Every method in
 * MainForm and its nested classes logs any exception with its inputs through ErrorLogger.Log and
 * rethrows it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using Entity;

using VelbeFen.Helpers.Classes;

namespace App.Reports
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Cached delegate to GetConcreteDecimal, shared by every MainForm instance; it stays null
        /// until AverageConcreteByGroup first runs, which creates it once and reuses it after that.
        /// </summary>
        private static Func<BetonNumune, decimal> ConcreteAverageSelector;
        /// <summary>
        /// Cached delegate to GetCoreDecimal, created on the first AverageCoreByGroup call and
        /// reused after that.
        /// </summary>
        private static Func<KarotNumune, decimal> CoreAverageSelector;

        /// <summary>
        /// Returns true only when the value read by UserTypeReader equals the integer stored under
        /// this method's catalog entry.
        /// </summary>
        private static bool IsUserValid(Kullanici user)
        {
            try
            {
                return UserTypeReader.Call(user) == PermissionCatalog.GetInt(5860);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, user);
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see where the failure began and not this catch block.
                throw;
            }
        }

        /// <summary>
        /// Tamamlandi becomes 1 or 0 before the comparison; if the catalog value is 1, importers
        /// with the flag set pass, if it is 0, importers without it pass, and any other value makes
        /// every importer fail.
        /// </summary>
        private static bool CompletedFlagMatches(ConcreteReportImporter importer)
        {
            try
            {
                return (importer.Tamamlandi ? 1 : 0) == PermissionCatalog.GetInt(5864);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, importer);
                throw;
            }
        }

        /// <summary>
        /// Unlike CompletedFlagMatches, this returns Tamamlandi directly with no catalog
        /// comparison.
        /// </summary>
        private static bool IsImporterCompleted(ConcreteReportImporter importer)
        {
            try
            {
                return importer.Tamamlandi;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, importer);
                throw;
            }
        }

        /// <summary>
        /// Same pattern as CompletedFlagMatches, but applied to Basarili and its own catalog entry.
        /// </summary>
        private static bool SuccessFlagMatchesForNote(ConcreteReportImporter importer)
        {
            try
            {
                return (importer.Basarili ? 1 : 0) == PermissionCatalog.GetInt(5868);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, importer);
                throw;
            }
        }

        private static bool IsAmountAboveLimit(ConcreteReportImporter importer)
        {
            try
            {
                // When the amount exceeds the catalog threshold, the result follows Basarili.
                // Otherwise it comes from a separate catalog entry and ignores the flag.
                if (ImporterCountReader.Call(importer) > PermissionCatalog.GetInt(5872))
                {
                    return importer.Basarili;
                }
                // A count equal to the threshold is not greater, so it also ends here; for
                // example, with a threshold of 5, a count of 5 uses this entry while a count of 6
                // returns Basarili. Any nonzero catalog value gives true.
                return PermissionCatalog.GetInt(5876) != 0;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, importer);
                throw;
            }
        }

        /// <summary>
        /// Projects an importer into a pair of its caption text and its Islem value.
        /// </summary>
        private static TypedPair<string, IslemTipi> CreateTypedPair(ConcreteReportImporter importer)
        {
            try
            {
                return new TypedPair<string, IslemTipi>(ImporterCaptionReader.Call(importer), importer.Islem);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, importer);
                throw;
            }
        }

        /// <summary>
        /// Matches SuccessFlagMatchesForNote except for the catalog entry, so the two filters can
        /// keep different sets of importers.
        /// </summary>
        private static bool SuccessFlagMatchesForDescription(ConcreteReportImporter importer)
        {
            try
            {
                return (importer.Basarili ? 1 : 0) == PermissionCatalog.GetInt(5880);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, importer);
                throw;
            }
        }

        private static string GetImporterDescription(ConcreteReportImporter importer)
        {
            try
            {
                return ImporterDescriptionReader.Call(importer);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, importer);
                throw;
            }
        }

        private static string GetCustomerName(Musteri customer)
        {
            try
            {
                return CustomerTitleReader.Call(customer);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, customer);
                throw;
            }
        }

        /// <summary>
        /// Takes one MenuItem and returns nothing, so it fits an Action&lt;MenuItem&gt;; every item
        /// gets the same value, true when the catalog entry is nonzero.
        /// </summary>
        private static void SetMenuItemFocusedFlag(MenuItem item)
        {
            try
            {
                MenuItemFocusedSetter.Call(item, PermissionCatalog.GetInt(5884) != 0);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, item);
                throw;
            }
        }

        /// <summary>
        /// Casting both sides to object forces a reference comparison, so any == operator
        /// overloaded on the operand types is bypassed and only the identical instance counts as a
        /// match.
        /// </summary>
        private static bool IsSampleNumberColumn(PropertyInfo property)
        {
            try
            {
                // This check and IsReportColumn differ only in the catalog entry they compare
                // against. Their type test is identical.
                return ((object)PropertyTypeReader.Inspect(property) == (object)RecordCollectionHolder.Items ? 1 : 0) == PermissionCatalog.GetInt(5888);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, property);
                throw;
            }
        }

        /// <summary>
        /// Gives the same result as GetPropertyLabel, since both read through PropertyNameReader.
        /// </summary>
        private static string GetPropertyName(PropertyInfo property)
        {
            try
            {
                return PropertyNameReader.Call(property);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, property);
                throw;
            }
        }

        /// <summary>
        /// If the two catalog entries hold 1 and 0, this check and IsSampleNumberColumn split the
        /// properties into two sets that do not overlap.
        /// </summary>
        private static bool IsReportColumn(PropertyInfo property)
        {
            try
            {
                return ((object)PropertyTypeReader.Inspect(property) == (object)RecordCollectionHolder.Items ? 1 : 0) == PermissionCatalog.GetInt(5892);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, property);
                throw;
            }
        }

        private static string GetPropertyLabel(PropertyInfo property)
        {
            try
            {
                return PropertyNameReader.Call(property);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, property);
                throw;
            }
        }

        /// <summary>
        /// The nullable value read from the sample is passed by ref to NullableIntValueReader.Run,
        /// which produces the int that is returned.
        /// </summary>
        private static int GetConcreteValue(BetonNumune sample)
        {
            try
            {
                int? value = ConcreteSampleSequenceNoReader.Call(sample);
                return NullableIntValueReader.Run(ref value);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, sample);
                throw;
            }
        }

        /// <summary>
        /// Enumerable.Average over a decimal selector throws on an empty sequence; a group produced
        /// by GroupBy always has at least one element. For example, selector values 2.5 and 3.5
        /// give an average of 3.0 under the group's key.
        /// </summary>
        private static ConcreteAverage<int, decimal> AverageConcreteByGroup(IGrouping<int, BetonNumune> group)
        {
            try
            {
                int key = ConcreteSampleGroupKeyReader.Call(group);
                if (ConcreteAverageSelector == null)
                {
                    ConcreteAverageSelector = new Func<BetonNumune, decimal>(GetConcreteDecimal);
                }
                return new ConcreteAverage<int, decimal>(key, group.Average(ConcreteAverageSelector));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, group);
                throw;
            }
        }

        /// <summary>
        /// Builds the two-part grouping key, so samples whose formatted diameter and height texts
        /// are both equal fall into the same group.
        /// </summary>
        private static CoreKey<string, string> CreateCoreKey(KarotNumune sample)
        {
            try
            {
                // Both key parts are passed through FallbackTextFormatter.Apply before grouping.
                // CoreSampleAverageAssigner.MatchesAverage formats them the same way, and the two must stay in
                // step or no sample will find its average.
                return new CoreKey<string, string>(FallbackTextFormatter.Apply(CoreSampleDiameterReader.Call(sample), ""), FallbackTextFormatter.Apply(CoreSampleHeightReader.Call(sample), ""));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, sample);
                throw;
            }
        }

        /// <summary>
        /// Core-sample counterpart of AverageCoreByGroup's concrete twin, averaging the values from
        /// GetCoreDecimal under the two-part key.
        /// </summary>
        private static CoreAverage<CoreKey<string, string>, decimal> AverageCoreByGroup(IGrouping<CoreKey<string, string>, KarotNumune> group)
        {
            try
            {
                CoreKey<string, string> key = CoreSampleGroupKeyReader.Call(group);
                if (CoreAverageSelector == null)
                {
                    CoreAverageSelector = new Func<KarotNumune, decimal>(GetCoreDecimal);
                }
                return new CoreAverage<CoreKey<string, string>, decimal>(key, group.Average(CoreAverageSelector));
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, group);
                throw;
            }
        }

        /// <summary>
        /// Supplies the per-sample decimal that AverageConcreteByGroup averages, read by
        /// ConcreteSampleSeritReader and turned into a plain decimal by
        /// NullableDecimalValueReader.Run.
        /// </summary>
        private static decimal GetConcreteDecimal(BetonNumune sample)
        {
            try
            {
                decimal? value = ConcreteSampleSeritReader.Call(sample);
                return NullableDecimalValueReader.Run(ref value);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, sample);
                throw;
            }
        }

        /// <summary>
        /// Supplies the per-sample decimal that AverageCoreByGroup averages, read by
        /// CoreSampleDonatiRoleReader.
        /// </summary>
        private static decimal GetCoreDecimal(KarotNumune sample)
        {
            try
            {
                decimal? value = CoreSampleDonatiRoleReader.Call(sample);
                return NullableDecimalValueReader.Run(ref value);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ex, sample);
                throw;
            }
        }

        /// <summary>
        /// Holds the menu item to compare against; Target must be assigned before Matches is
        /// called, because Matches reads its parent id.
        /// </summary>
        private sealed class ParentMenuItemMatcher
        {
            public MenuItem Target;

            public bool Matches(MenuItem item)
            {
                try
                {
                    int id = MenuItemIdReader.Call(item);
                    int? targetId = MenuItemParentIdReader.Call(Target);
                    // If the item's id equals the target's parent id, the result also requires
                    // that parent id to have a value; for example, item id 7 and parent id 7 give
                    // true. Any other item gets the catalog value instead.
                    if (id == NullableIntValueReader.Run(ref targetId))
                    {
                        return NullableIntHasValueChecker.Run(ref targetId);
                    }
                    return PermissionCatalog.GetInt(8788) != 0;
                }
                catch (Exception ex)
                {
                    ErrorLogger.Log(ex, this, item);
                    throw;
                }
            }
        }

        /// <summary>
        /// Builder must be assigned before WriteUserLine runs; each call appends one line,
        /// formatted from text resource 33874 with the values from UserNameReader and
        /// UserPasswordReader.
        /// </summary>
        private sealed class ErrorReportUserLineWriter
        {
            public StringBuilder Builder;

            public void WriteUserLine(Kullanici user)
            {
                try
                {
                    StringBuilderLineAdder.Call(Builder, StringFormatCaller.Run(TextResources.GetString(33874), UserNameReader.Call(user), UserPasswordReader.Call(user)));
                }
                catch (Exception ex)
                {
                    ErrorLogger.Log(ex, this, user);
                    throw;
                }
            }
        }

        /// <summary>
        /// Holds one concrete-sample group average; Average must be set before Assign or
        /// MatchesAverage is used.
        /// </summary>
        private sealed class ConcreteSampleAverageAssigner
        {
            public ConcreteAverage<int, decimal> Average;

            public void Assign(BetonNumune sample)
            {
                try
                {
                    // Copies the group's average value, read by ConcreteAverageSeritReader, into
                    // the sample through ConcreteSampleNumuneGirSetter.
                    ConcreteSampleNumuneGirSetter.Call(sample, ConcreteAverageSeritReader.Call(Average));
                }
                catch (Exception ex)
                {
                    ErrorLogger.Log(ex, this, sample);
                    throw;
                }
            }

            public bool MatchesAverage(BetonNumune sample)
            {
                try
                {
                    int? value = ConcreteSampleSequenceNoReader.Call(sample);
                    int key = ConcreteAverageSequenceNoReader.Call(Average);
                    // A sample matches when its sequence number equals the average's key and is
                    // not null; a non-matching number gives the catalog value for this entry
                    // instead.
                    if (NullableIntValueReader.Run(ref value) == key)
                    {
                        return NullableIntHasValueChecker.Run(ref value);
                    }
                    return PermissionCatalog.GetInt(8840) != 0;
                }
                catch (Exception ex)
                {
                    ErrorLogger.Log(ex, this, sample);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is the core-sample counterpart of ConcreteSampleAverageAssigner, matching on the two-part key
        /// instead of an int.
        /// </summary>
        private sealed class CoreSampleAverageAssigner
        {
            /// <summary>
            /// Must be assigned before Assign or MatchesAverage runs; both read their key and value
            /// from it.
            /// </summary>
            public CoreAverage<CoreKey<string, string>, decimal> Average;

            public void Assign(KarotNumune sample)
            {
                try
                {
                    // Writes the group's average, read by CoreAverageDonatiRoleReader, onto the
                    // sample.
                    CoreSampleDonatiRoleGirSetter.Call(sample, CoreAverageDonatiRoleReader.Call(Average));
                }
                catch (Exception ex)
                {
                    ErrorLogger.Log(ex, this, sample);
                    throw;
                }
            }

            public bool MatchesAverage(KarotNumune sample)
            {
                try
                {
                    if (StringEqualityChecker.Run(FallbackTextFormatter.Apply(CoreSampleDiameterReader.Call(sample), ""), CoreKeyDiameterReader.Call(CoreAverageKeyReader.Call(Average))))
                    {
                        // The second key part is compared only when the first one matches. Both
                        // parts go through FallbackTextFormatter.Apply exactly as in CreateCoreKey, so
                        // matching stays consistent with grouping.
                        return StringEqualityChecker.Run(FallbackTextFormatter.Apply(CoreSampleHeightReader.Call(sample), ""), CoreKeyHeightReader.Call(CoreAverageKeyReader.Call(Average)));
                    }
                    // When the diameter text differs, the height is never checked, and the result
                    // comes only from this catalog entry.
                    return PermissionCatalog.GetInt(8844) != 0;
                }
                catch (Exception ex)
                {
                    ErrorLogger.Log(ex, this, sample);
                    throw;
                }
            }
        }

        private delegate void BindGridHandler();

        private delegate void IndexAction(int index);
    }

    /// <summary>
    /// Carries an exception together with a flag that records whether it was handled; the fields
    /// are internal and can be changed after construction, while the properties only read them.
    /// </summary>
    internal class ExceptionEventArgs : EventArgs
    {
        internal bool Handled;
        internal Exception ErrorValue;

        /// <summary>
        /// Stores both arguments unchanged: sonuc goes to Handled and er goes to ErrorValue, and a
        /// null er is kept as null.
        /// </summary>
        public ExceptionEventArgs(bool sonuc, Exception er)
        {
            Handled = sonuc;
            ErrorValue = er;
        }

        public bool IsHandled
        {
            get { return Handled; }
        }

        public Exception Error
        {
            get { return ErrorValue; }
        }
    }
}
