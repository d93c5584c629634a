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

		/// <summary>
		/// Downloads the current user's concrete results, clears older local records per concrete
		/// type, saves each concrete with its samples, then records the server time as the user's
		/// sync time.
		/// </summary>
		private void ImportConcreteReport()
		{
			Tamamlandi = PermissionCatalog.GetValue(7124) != 0;
			SharedHolder047.Invoke(this, TextResources.GetString(13394));
			SharedHolder073.Invoke(this, PermissionCatalog.GetValue(7128));

			// Server time is fetched first so the recorded sync time comes from the server clock
			// rather than the local one.
			var serverTimeResult = ServiceInvoker.GetServerTime();
			if (!StaticHolder004.Call(serverTimeResult))
			{
				SharedHolder047.Invoke(this, SlotXray.Call(serverTimeResult));
				return;
			}

			DateTime serverTime = DateExtractor.Call(serverTimeResult);
			var result = ServiceInvoker.GetConcreteResults(InstanceHolder143.Invoke(currentUser));
			// Basarili is set before the early return, so a failed download is still reported
			// as unsuccessful.
			Basarili = StaticHolder004.Call(result);
			if (!StaticHolder004.Call(result))
			{
				SharedHolder047.Invoke(this, SlotXray.Call(result));
				return;
			}

			SharedHolder047.Invoke(this, TextResources.GetString(13443));
			SharedHolder073.Invoke(this, PermissionCatalog.GetValue(7132));
			CacheRoot.Invoke(this, SlotCoral.Call(StaticHolder046.Call(result)));
			if (ShapeRoot.Invoke(this) == 0)
			{
				SharedHolder047.Invoke(this, SharedHolder009.Invoke(TextResources.GetString(13484), StaticHolder043.Invoke(this)));
				SlotHolder37.Invoke(this, ObjectMapper.ToInt32((object)(MarkerKind)PermissionCatalog.GetValue(7136)));
				return;
			}

			List<VelbeFenBeton> concretes = StaticHolder046.Call(result);
			// Deletion is grouped by distinct concrete type so each pass only touches records of
			// one type.
			int[] typeIds = concretes.Select(b => GetConcreteId(b)).Distinct().ToArray();

			for (int index = PermissionCatalog.GetValue(7140); index < typeIds.Length; index += PermissionCatalog.GetValue(7168))
			{
				var matcher = new ConcreteMatcher();
				matcher.expectedTypeId = typeIds[index];

				string[] names = null;
				DateTime? lastSync = LastSyncReader.Call(currentUser);
				// Without a recorded sync, names stay null and are passed to DeleteExisting as
				// they are.
				if (lastSync.HasValue)
				{
					names = StaticHolder046.Call(result)
						.Where(b => matcher.Matches(b))
						.Select(b => GetConcreteName(b))
						.Distinct()
						.ToArray();
				}

				if (names != null && names.Length > PermissionCatalog.GetValue(7144))
				{
					// Long name lists are deleted in slices taken with Skip and Take rather than
					// in one call.
					for (int batch = PermissionCatalog.GetValue(7148); batch <= (names.Length - 1) / PermissionCatalog.GetValue(7164); batch += PermissionCatalog.GetValue(7160))
					{
						string[] batchNames = names.Skip(batch * PermissionCatalog.GetValue(7152)).Take(PermissionCatalog.GetValue(7156)).ToArray();
						DeleteExisting(batchNames, matcher.expectedTypeId);
					}
				}
				else
				{
					DeleteExisting(names, matcher.expectedTypeId);
				}
			}

			if (StaticHolder004.Call(result))
			{
				CacheRoot.Invoke(this, SlotCoral.Call(StaticHolder046.Call(result)));
				for (int position = PermissionCatalog.GetValue(7172); position < ShapeRoot.Invoke(this); position += PermissionCatalog.GetValue(7184))
				{
					VelbeFenBeton source = StaticHolder011.Call(StaticHolder046.Call(result), position);
					Beton concrete = ObjectMapper.Map<Beton>(SharedHolder005.Invoke(), source, new string[PermissionCatalog.GetValue(7176)]);
					IEnumerable<BetonNumune> samples = Holder096.Call(source).Select(s => ConvertConcreteSample(s)).ToList();

					// The record and its change entry are written under the same transaction.
					ConcreteStore.Save(concrete, samples, TransactionHolder.Transaction);
					ConcreteStore.SaveChanges(concrete, samples, ChangeStateKind.Transaction);

					SharedHolder047.Invoke(this, LedgerRoot.Invoke(TextResources.GetString(13555), ShapeRoot.Invoke(this), position));
					// Progress is the current position scaled by a catalog factor and divided by
					// the total count.
					SharedHolder073.Invoke(this, ObjectMapper.ToInt32(DecimalConverter.Invoke(SlotHolder143.Invoke(Holder010.Invoke(position), new decimal(PermissionCatalog.GetValue(7180))), ObjectMapper.ToDecimal(ShapeRoot.Invoke(this)))));
				}
			}

			if (ShapeRoot.Invoke(this) > PermissionCatalog.GetValue(7188))
			{
				Outpost.Call(currentUser, new DateTime?(serverTime));
				UserService.Save(currentUser, TransactionHolder.Transaction);
			}

			SharedHolder047.Invoke(this, SharedHolder009.Invoke(TextResources.GetString(13602), StaticHolder043.Invoke(this)));
		}

		/// <summary>
		/// Deletes concretes and then samples matching the names, type and current user, each with
		/// its change record.
		/// </summary>
		private void DeleteExisting(string[] names, int typeId)
		{
			PrmBeton concreteParameters = InstanceHolder001.Invoke();
			Modem.Call(concreteParameters, new bool?());
			Brook.Call(concreteParameters, names);
			SlotHolder81.Call(concreteParameters, new int?(typeId));
			ConcreteUserSetter.Call(concreteParameters, new long?(UserIdLocator.Call(currentUser)));
			ConcreteStore.Delete(concreteParameters, TransactionHolder.Transaction);
			ConcreteStore.DeleteChanges(concreteParameters, ChangeStateKind.Transaction);

			PrmBetonNumune sampleParameters = StaticHolder026.Invoke();
			Modem.Call(sampleParameters, new bool?());
			Mosaic.Call(sampleParameters, names);
			Umbra.Call(sampleParameters, new int?(typeId));
			SharedHolder116.Call(sampleParameters, new long?(UserIdLocator.Call(currentUser)));
			ConcreteSampleStore.Delete(sampleParameters, TransactionHolder.Transaction);
			ConcreteSampleStore.DeleteChanges(sampleParameters, ChangeStateKind.Transaction);
		}

		#endregion
	}
}
