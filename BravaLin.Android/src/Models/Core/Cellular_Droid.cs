/*
 * Android ICellular that reads TelephonyManager's cell list and returns, as strings, the identity
 * or signal strength of a registered WCDMA, GSM or LTE cell. Both methods scan the whole list and
 * keep the value from the last registered cell of those types, so with several such cells the
 * later one wins. An empty string means none was found or no list was available.
 */
using Android.Telephony;
using System.Collections.Generic;
using System.Linq;
using static BravaLin.Models.Core.Cellular;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.Cellular_Droid))]

namespace BravaLin.Droid.Models.Core
{
	public class Cellular_Droid : ICellular
	{
		public string GetCellId()
		{
			TelephonyManager tel = (TelephonyManager)MainActivity.Current.GetSystemService(Android.Content.Context.TelephonyService);
			// AllCellInfo can be null; that becomes an empty list.
			List<CellInfo> cells = tel.AllCellInfo?.ToList();
			cells = cells ?? new List<CellInfo>();

			string cellId = string.Empty;

			if (cells.Any())
			{
				foreach (var c in cells)
				{
					if (c.IsRegistered)
					{
						if (c is CellInfoWcdma cellWcdma)
						{
							cellId = cellWcdma.CellIdentity.Cid.ToString();
						}
						else if (c is CellInfoGsm cellGsm)
						{
							cellId = cellGsm.CellIdentity.Cid.ToString();
						}
						else if (c is CellInfoLte cellLte)
						{
							// LTE exposes its cell identity as Ci instead of Cid.
							cellId = cellLte.CellIdentity.Ci.ToString();
						}
					}
				}
			}

			cellId = cellId ?? string.Empty;

			return cellId;
		}

		public string GetCellStrength()
		{
			TelephonyManager tel = (TelephonyManager)MainActivity.Current.GetSystemService(Android.Content.Context.TelephonyService);
			List<CellInfo> cells = tel.AllCellInfo?.ToList();
			cells = cells ?? new List<CellInfo>();

			string cellStrength = string.Empty;

			if (cells.Any())
			{
				foreach (var c in cells)
				{
					if (c.IsRegistered)
					{
						if (c is CellInfoWcdma cellWcdma)
						{
							// Signal strength in dBm, e.g. "-85".
							cellStrength = cellWcdma.CellSignalStrength.Dbm.ToString();
						}
						else if (c is CellInfoGsm cellGsm)
						{
							cellStrength = cellGsm.CellSignalStrength.Dbm.ToString();
						}
						else if (c is CellInfoLte cellLte)
						{
							cellStrength = cellLte.CellSignalStrength.Dbm.ToString();
						}
					}
				}
			}

			cellStrength = cellStrength ?? string.Empty;

			return cellStrength;
		}
	}
}
