/*
 * Downloads concrete test results from the web service and replaces the current user's local
 * copies of them. SyncConcreteTests first reads the server time, then fetches the results. For
 * each distinct concrete id it removes existing records through DeleteExisting, then saves every
 * downloaded concrete with its converted samples in the shared transaction. The user's last-sync
 * stamp is set to that earlier server time, not local time, and only when the item count passes a
 * catalog threshold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entity;
using VelbeFen.WsVelbeFen;

namespace App.Reports
{
	internal sealed partial class ConcreteReportImporter
	{
		#region Import

		private void SyncConcreteTests()
		{
			Tamamlandi = PermissionCatalog.GetValue(7124) != 0;
			ImporterStatusSetter.Invoke(this, TextResources.GetString(13394));
			ImporterProgressSetter.Invoke(this, PermissionCatalog.GetValue(7128));

			// The sync stamp stored at the end comes from this call, made before the download; if
			// it fails, nothing is fetched, deleted or saved.
			var serverTimeResult = ServiceInvoker.GetServerTime();
			if (!ServiceResultOkChecker.Call(serverTimeResult))
			{
				ImporterStatusSetter.Invoke(this, ServiceResultMessageReader.Call(serverTimeResult));
				return;
			}

			DateTime serverTime = DateExtractor.Call(serverTimeResult);
			var result = ServiceInvoker.GetConcreteResults(ServiceUserConverter.Invoke(currentUser));
			// Basarili is set before the early return, so a failed download is still reported
			// as unsuccessful.
			Basarili = ServiceResultOkChecker.Call(result);
			if (!ServiceResultOkChecker.Call(result))
			{
				ImporterStatusSetter.Invoke(this, ServiceResultMessageReader.Call(result));
				return;
			}

			ImporterStatusSetter.Invoke(this, TextResources.GetString(13443));
			ImporterProgressSetter.Invoke(this, PermissionCatalog.GetValue(7132));
			ImporterCountSetter.Invoke(this, ConcreteCountReader.Call(ConcreteResultListReader.Call(result)));
			// With zero downloaded items, only the result marker is set; no records are deleted
			// and the sync stamp is left unchanged.
			if (ImporterCountReader.Invoke(this) == 0)
			{
				ImporterStatusSetter.Invoke(this, TwoValueConcatenator.Invoke(TextResources.GetString(13484), ImporterCaptionReader.Invoke(this)));
				ImporterResultSetter.Invoke(this, ObjectMapper.ToInt32((MarkerKind)PermissionCatalog.GetValue(7136)));
				return;
			}

			List<VelbeFenBeton> concretes = ConcreteResultListReader.Call(result);
			// Ids are made distinct, so deletion runs once per concrete id rather than once per
			// downloaded item.
			int[] typeIds = concretes.Select(b => GetConcreteId(b)).Distinct().ToArray();

			for (int index = PermissionCatalog.GetValue(7140); index < typeIds.Length; index += PermissionCatalog.GetValue(7168))
			{
				// The matcher carries the current id into the Where lambda below, which keeps only
				// results with that id.
				var matcher = new ConcreteMatcher();
				matcher.expectedId = typeIds[index];

				// Names stay null when the user has no previous sync, and DeleteExisting then
				// receives null as the name list.
				string[] names = null;
				DateTime? lastSync = LastConcreteSyncReader.Call(currentUser);
				if (lastSync.HasValue)
				{
					names = ConcreteResultListReader.Call(result)
						.Where(b => matcher.Matches(b))
						.Select(b => GetConcreteName(b))
						.Distinct()
						.ToArray();
				}

				// Name lists longer than a catalog limit are deleted in slices. The batch index
				// runs up to (names.Length - 1) divided by the slice size, and each slice skips
				// batch times one catalog size and takes another.
				if (names != null && names.Length > PermissionCatalog.GetValue(7144))
				{
					for (int batch = PermissionCatalog.GetValue(7148); batch <= (names.Length - 1) / PermissionCatalog.GetValue(7164); batch += PermissionCatalog.GetValue(7160))
					{
						string[] batchNames = names.Skip(batch * PermissionCatalog.GetValue(7152)).Take(PermissionCatalog.GetValue(7156)).ToArray();
						DeleteExisting(batchNames, matcher.expectedId);
					}
				}
				else
				{
					DeleteExisting(names, matcher.expectedId);
				}
			}

			if (ServiceResultOkChecker.Call(result))
			{
				ImporterCountSetter.Invoke(this, ConcreteCountReader.Call(ConcreteResultListReader.Call(result)));
				for (int position = PermissionCatalog.GetValue(7172); position < ImporterCountReader.Invoke(this); position += PermissionCatalog.GetValue(7184))
				{
					VelbeFenBeton source = ConcreteItemReader.Call(ConcreteResultListReader.Call(result), position);
					Beton concrete = ObjectMapper.CopyProperties<Beton>(ConcreteFactory.Invoke(), source, new string[PermissionCatalog.GetValue(7176)]);
					IEnumerable<BetonNumune> samples = ConcreteSampleListReader.Call(source).Select(s => ConvertConcreteSample(s)).ToList();

					// Save writes the concrete and its samples in the shared transaction, and
					// SaveChanges records them under the Transaction change state, matching the
					// Delete and DeleteChanges pair in DeleteExisting.
					ConcreteStore.Save(concrete, samples, TransactionHolder.Transaction);
					ConcreteStore.SaveChanges(concrete, samples, ChangeStateKind.Transaction);

					ImporterStatusSetter.Invoke(this, StringFormatCaller.Invoke(TextResources.GetString(13555), ImporterCountReader.Invoke(this), position));
					// Progress is position times a catalog factor, divided by the item count,
					// computed in decimal and then converted to int.
					ImporterProgressSetter.Invoke(this, ObjectMapper.ToInt32(DecimalDivider.Invoke(DecimalMultiplier.Invoke(IntToDecimalConverter.Invoke(position), new decimal(PermissionCatalog.GetValue(7180))), ObjectMapper.ToDecimal(ImporterCountReader.Invoke(this)))));
				}
			}

			if (ImporterCountReader.Invoke(this) > PermissionCatalog.GetValue(7188))
			{
				// The stamp is saved in the same transaction as the imported data.
				LastConcreteSyncSetter.Call(currentUser, new DateTime?(serverTime));
				UserService.Save(currentUser, TransactionHolder.Transaction);
			}

			ImporterStatusSetter.Invoke(this, TwoValueConcatenator.Invoke(TextResources.GetString(13602), ImporterCaptionReader.Invoke(this)));
		}

		/// <summary>
		/// Deletes concretes and then their samples using the same filters: the given names, the
		/// concrete id and the current user's id, with the active flag passed as an empty nullable
		/// bool.
		/// </summary>
		private void DeleteExisting(string[] names, int typeId)
		{
			PrmBeton concreteParameters = ConcreteFilterFactory.Invoke();
			FilterActiveSetter.Call(concreteParameters, new bool?());
			ConcreteFilterNamesSetter.Call(concreteParameters, names);
			ConcreteFilterIdSetter.Call(concreteParameters, new int?(typeId));
			ConcreteFilterUserSetter.Call(concreteParameters, new long?(UserIdLocator.Call(currentUser)));
			ConcreteStore.Delete(concreteParameters, TransactionHolder.Transaction);
			ConcreteStore.DeleteChanges(concreteParameters, ChangeStateKind.Transaction);

			PrmBetonNumune sampleParameters = ConcreteSampleFilterFactory.Invoke();
			FilterActiveSetter.Call(sampleParameters, new bool?());
			ConcreteSampleFilterNamesSetter.Call(sampleParameters, names);
			ConcreteSampleFilterIdSetter.Call(sampleParameters, new int?(typeId));
			ConcreteSampleFilterUserSetter.Call(sampleParameters, new long?(UserIdLocator.Call(currentUser)));
			ConcreteSampleStore.Delete(sampleParameters, TransactionHolder.Transaction);
			ConcreteSampleStore.DeleteChanges(sampleParameters, ChangeStateKind.Transaction);
		}

		#endregion
	}
}
