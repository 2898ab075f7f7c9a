/*
 * Android IActivation, registered with the Xamarin.Forms DependencyService, that reads account
 * email addresses and checks or buys one in-app product through the InAppBilling plugin. Each
 * billing method connects to the billing service and works with purchases whose ProductId equals
 * productId. It finalizes any that are unacknowledged, disconnects in its finally block, and then
 * posts the bool result to the main thread. Only BuyFromStore persists activation through
 * SetActivated; CheckOnline just reports it. GetEmails shows the system account chooser from
 * Android P on, and on earlier versions scans the accounts list after a permission check.
 */
using Android.Accounts;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Java.Util.Regex;
using BravaLin.Models.Core;
using static BravaLin.Models.Core.Activation;
using Plugin.InAppBilling;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.Activation_Droid))]

namespace BravaLin.Droid.Models.Core
{
	public class Activation_Droid : IActivation
	{
		/// <summary>
		/// Compared with each purchase's ProductId and passed to PurchaseAsync.
		/// </summary>
		const string productId = "1001";

		/// <summary>
		/// The list reaches callback on the main thread; it stays empty on cancel, refused
		/// permission or no match.
		/// </summary>
		public void GetEmails(bool requestPermission, Action<List<string>> callback)
		{
			if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
			{
				if (requestPermission)
				{
					// Limits the chooser to accounts of type "com.google"; the chosen name comes
					// back in the result extras.
					Intent intent = AccountManager.NewChooseAccountIntent(null, null, new string[] { "com.google" }, null, null, null, null);
					MainActivity.Current.StartActivityForResult(intent, 20301, (resultCode, data) =>
					{
						var emails = new List<string>();

						// Any other result code still calls back, with an empty list.
						if (resultCode == Result.Ok)
						{
							try
							{
								string email = data.GetStringExtra(AccountManager.KeyAccountName);
								emails.Add(email);
							}
							catch (Exception e) { }
						}

						Device.BeginInvokeOnMainThread(() =>
						{
							callback.Invoke(emails);
						});
					});
				}
				else
				{
					// When prompting is not allowed, this branch reports an empty list instead of
					// showing the chooser.
					Device.BeginInvokeOnMainThread(() =>
					{
						callback.Invoke(new List<string>());
					});
				}
			}
			else
			{
				var emails = new List<string>();

				MainActivity.Current.CheckPermission(123505, requestPermission, (ok) =>
				{
					if (ok)
					{
						try
						{
							Pattern emailPattern = Patterns.EmailAddress;

							Account[] accounts = AccountManager.Get(MainActivity.Current).GetAccounts();
							foreach (Account account in accounts)
							{
								if (account.Name != null && emailPattern.Matcher(account.Name).Matches())
								{
									var name = account.Name.ToLower();
									if (account.Type.CompareTo("com.google") == 0 || name.Contains("@gmail.") || name.Contains("@googlemail."))
									{
										if (!emails.Contains(name))
											emails.Add(name);
									}
								}
							}

							// Fallback when nothing matched: the first email-like name of any
							// account type, and only that one.
							if (emails.Count == 0)
							{
								foreach (Account account in accounts)
								{
									if (account.Name != null && emailPattern.Matcher(account.Name).Matches())
									{
										var name = account.Name.ToLower();
										emails.Add(name);
										break;
									}
								}
							}
						}
						catch (System.Exception e)
						{

						}
					}

					Device.BeginInvokeOnMainThread(() =>
					{
						callback.Invoke(emails);
					});
				});
			}
		}

		/// <summary>
		/// Reports true when at least one purchase of productId is in the Purchased state. A failed
		/// connection or any exception yields false.
		/// </summary>
		public async void CheckOnline(Action<bool> callback)
		{
			bool activated = false;

			try
			{
				// android requires us to connect to the billing service
				var connected = await CrossInAppBilling.Current.ConnectAsync();
				if (connected)
				{

					// get all the purchases
					var purchases = await CrossInAppBilling.Current.GetPurchasesAsync(ItemType.InAppPurchase);

					// check for null (if there are no purchases, it will be null)
					if (purchases != null)
					{
						foreach (var purchase in purchases)
						{
							if (purchase.ProductId == productId)
							{
								if (purchase.State == Plugin.InAppBilling.PurchaseState.Purchased)
								{
									// A null IsAcknowledged counts as unacknowledged, so the
									// purchase is finalized.
									if (!purchase.IsAcknowledged.GetValueOrDefault())
									{
										var finalizationResults = await CrossInAppBilling.Current.FinalizePurchaseAsync(purchase.PurchaseToken);
									}
									activated = true;
								}
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
			}
			finally
			{
				// Runs after exceptions too, so the next call connects afresh.
				await CrossInAppBilling.Current.DisconnectAsync();
				Device.BeginInvokeOnMainThread(() =>
				{ callback.Invoke(activated); });
			}
		}

		public async void BuyFromStore(Action<bool> callback)
		{
			bool activated = false;
			try
			{
				// android requires us to connect to the billing service
				var connected = await CrossInAppBilling.Current.ConnectAsync();
				if (connected)
				{
					// you can specify many different types of items... this case
					// we will test a more classic non-consumable in-app item

					// null here means nothing was purchased, no exceptions means SUCCESS!

					CrossInAppBilling.Current.InTestingMode = false;
					// A null result means nothing was bought, and activated stays false.
					InAppBillingPurchase purchase = await CrossInAppBilling.Current.PurchaseAsync(productId, ItemType.InAppPurchase);

					if (purchase != null && purchase.State == Plugin.InAppBilling.PurchaseState.Purchased)
					{
						var finalizationResults = await CrossInAppBilling.Current.FinalizePurchaseAsync(purchase.PurchaseToken);
						activated = true;
						SetActivated();
					}
				}
			}
			catch (Plugin.InAppBilling.InAppBillingPurchaseException e)
			{
				// The store says the product is already owned, so look up that purchase, finalize
				// it if needed and record activation as for a new purchase.
				if (e.PurchaseError == Plugin.InAppBilling.PurchaseError.AlreadyOwned)
				{
					var transactions = await CrossInAppBilling.Current.GetPurchasesAsync(ItemType.InAppPurchase);
					var transaction = transactions.FirstOrDefault(x => x.ProductId == productId);
					if (transaction != null)
					{
						if (!transaction.IsAcknowledged.GetValueOrDefault())
						{
							var finalizationResults = await CrossInAppBilling.Current.FinalizePurchaseAsync(transaction.PurchaseToken);
						}
						activated = true;
						SetActivated();
					}
				}
			}
			catch (System.Exception ex)
			{
			}
			finally
			{
				// availability of purchases is temporary and applies only for this connected session
				await CrossInAppBilling.Current.DisconnectAsync();

				Device.BeginInvokeOnMainThread(() =>
				{
					callback.Invoke(activated);
				});
			}
		}

		/// <summary>
		/// Activation is stored as "timeLimit" = -1 and committed at once.
		/// </summary>
		void SetActivated()
		{
			Settings.Set("timeLimit", -1);
			Settings.Commit();
		}

	}
}
