/*
 * Provides network helpers: GET and POST through a platform download service, a resumable file
 * download, and parsers for server replies. A reply is either <ok>…</ok> or <fail>…</fail> text,
 * or JSON carrying success, message and data; each parser routes it to an ok, fail or nothing
 * callback, and null means no response. Fail replies go to User.AutoLogoutOnFail first, and the
 * fail callback runs only if that returns false. AddBasePostData adds standard form fields for
 * each POST helper unless addUsuals is false.
 */
using System;
using System.Collections.Generic;
using System.Net;
using BravaLin.Common.Constants;
using BravaLin.Common.JsonConverters;
using BravaLin.Common.Models;
using BravaLin.Models.Wiki;
using BravaLin.Localization;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using PostData = BravaLin.Common.Models.PostData;
using JsonSerializer = System.Text.Json.JsonSerializer;

namespace BravaLin.Models.Core
{
	public static class Downloader
	{
		public interface IDownloader
		{
			ByteBuffer GetToBuffer(string url);
			string GetToString(string url);
			ByteBuffer PostToByteBuffer(string url, List<PostData> data, byte[] file);
		}

		private static readonly IDownloader iDownloader = DependencyService.Get<IDownloader>();
		/// <summary>
		/// Set by the ProcessXml overload taking editAccount and kept until that overload runs
		/// again; while it is true, XML fail replies skip the auto-logout check.
		/// </summary>
		private static bool isEditOwnAccount = false;

		public static ByteBuffer GetToBuffer(string url)
		{
			return iDownloader.GetToBuffer(url);
		}

		public static string GetToString(string url)
		{
			return iDownloader.GetToString(url);
		}

		/// <summary>
		/// Requests a byte range on each call, with from and to both inclusive as HTTP Range
		/// defines them, so a partial download can resume.
		/// </summary>
		public class WebClientEx : WebClient
		{
			private readonly long from;
			private readonly long to;

			public WebClientEx(long from, long to)
			{
				this.from = from;
				this.to = to;
			}

			protected override WebRequest GetWebRequest(Uri address)
			{
				HttpWebRequest webRequest = (HttpWebRequest)base.GetWebRequest(address);
				webRequest.AddRange(from, to);
				return webRequest;
			}
		}

		/// <summary>
		/// Appends the rest of url to filePath and reports the byte count on the main thread.
		/// Returns false if the file cannot be opened (after a permission popup), if it already
		/// holds srcLength bytes or more, or if the request fails to open; otherwise it returns
		/// true, also after cancellation or a read error, so the result alone does not show that
		/// the file is complete.
		/// </summary>
		public static bool GetToFile(string url, string filePath, int srcLength, ProcessCancelToken token, Action<int> update)
		{
			const int flushSize = 1024 * 1024; //1mb;
			object fileHandle = FileLoader.GetFileHandle(filePath);
			if (fileHandle == null)
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					PopupBox.Message(MainPageView.Current, AppResources.PopupBox_Title_PermissionDenied,
						String.Format(AppResources.PopupBox_Message_PermissionDenied_MapFile,
							Device.RuntimePlatform == Device.Android
								? Environment.NewLine + AppResources.PopupBox_Message_PermissionDenied_SelectDifferentFolder
								: String.Empty));
				});

				return false;
			}

			// The existing length sets the resume point: 300 local bytes with srcLength 1000
			// requests bytes 300 to 999.
			int localSize = FileLoader.MoveHandleToEnd(fileHandle, filePath);
			if (localSize >= srcLength)
			{
				FileLoader.CloseFileHandle(fileHandle);
				return false;
			}

			int nextFlush = localSize + flushSize;
			// Percent is computed through a long, because localSize * 100 overflows int above
			// about 21 MB; 5,000,000 of 20,000,000 gives 25.
			int lastUpdate = (int) ((long) localSize * 100 / srcLength);

			token = token ?? new ProcessCancelToken();

			WebClient webClient;
			if (localSize == 0)
			{
				webClient = new WebClient();
			}
			else
			{
				webClient = new WebClientEx(localSize, srcLength - 1);
			}
			
			// Identity encoding keeps the received byte count equal to file bytes, so it matches
			// the range offsets and srcLength.
			webClient.Headers["Accept-Encoding"] = "identity";
			System.IO.Stream stream = null;
			try
			{
				stream = webClient.OpenRead(url);
			}
			catch (Exception ex)
			{
				FileLoader.CloseFileHandle(fileHandle);
				WikiAppCenter.LogError(ex, new Dictionary<string, string>() { { "Class", "Downloader" } });
				return false;
			}
			
			Device.BeginInvokeOnMainThread(() =>
			{
				// Sets the downloading flag only on iOS; on other platforms this call clears it.
				Display.SetKeepScreenOn(Device.RuntimePlatform == Device.iOS, Display.KeepScreenOn_Downloading);
			});

			var reader = new System.IO.BinaryReader(stream);
			byte[] data = new byte[4096];
			int nBytesRead;

			try
			{
				while (!token.Canceled && (nBytesRead = reader.Read(data, 0, data.Length)) != 0)
				{
					localSize += nBytesRead;
					// A flush is requested once the size passes the threshold, and the threshold
					// then moves 1 MB past the current size.
					FileLoader.WriteToHandle(fileHandle, data, 0, nBytesRead, (localSize > nextFlush));
					if (localSize > nextFlush)
					{
						nextFlush = localSize + flushSize;
					}

					int update100 = (int) ((long) localSize * 100 / srcLength); //0 to 100.
					if (lastUpdate != update100)
					{
						lastUpdate = update100;
						// Blocks the download thread until the main thread has run update, and
						// only when the whole percent changes.
						TaskEx.WaitForMainThread(() => update?.Invoke(localSize)).GetAwaiter().GetResult();
					}
				}
			}
			catch (Exception ex)
			{
				WikiAppCenter.LogError(ex, new Dictionary<string, string>() { { "Class", "Downloader" } });
			}

			// Reached after a normal end, a cancellation or a caught read error, so the
			// keep-screen-on flag is released in each case.
			Device.BeginInvokeOnMainThread(() => 
			{
				Display.SetKeepScreenOn(false, Display.KeepScreenOn_Downloading);
			});
			
			try
			{
				stream.Close();
			}
			catch (Exception ex)
			{
				WikiAppCenter.LogError(ex, new Dictionary<string, string>() { { "Class", "Downloader" } });
			}
			try
			{
				FileLoader.CloseFileHandle(fileHandle);
			}
			catch (Exception ex)
			{
				WikiAppCenter.LogError(ex, new Dictionary<string, string>() { { "Class", "Downloader" } });
			}

			TaskEx.WaitForMainThread(() => update?.Invoke(localSize)).GetAwaiter().GetResult();

			return true;
		}

		/// <summary>
		/// When keys is not null, AddBasePostData adds to that same list, so the caller's list
		/// gains the standard fields.
		/// </summary>
		public static ByteBuffer PostToBuffer(string url, List<PostData> keys = null, byte[] file = null, bool addUsuals = true)
		{
			if (addUsuals)
				keys = AddBasePostData(keys);

			return iDownloader.PostToByteBuffer(url, keys, file);
		}

		public static byte[] PostToBytes(string url, List<PostData> keys = null, byte[] file = null, bool addUsuals = true)
		{
			return PostToBuffer(url, keys, file, addUsuals)?.ToByteArray();
		}

		public static string PostToString(string url, List<PostData> keys = null, byte[] file = null, bool addUsuals = true)
		{
			return PostToBuffer(url, keys, file, addUsuals)?.ToString();
		}
		
		/// <summary>
		/// Posts the fields form-encoded with HttpClient instead of the platform service and
		/// returns the body, or null on a non-success status. keys must not be null when addUsuals
		/// is false, since the loop enumerates it.
		/// </summary>
		public static async System.Threading.Tasks.Task<string> PostToStringAsync(string url, List<PostData> keys = null, bool addUsuals = true)
		{
			using (var client = new System.Net.Http.HttpClient())
			{
				if (addUsuals)
				{
					keys = AddBasePostData(keys);
				}

				var keyList = new List<KeyValuePair<string, string>>();
				foreach (var d in keys)
				{
					keyList.Add(new KeyValuePair<string, string>(d.Key, d.Value));
				}

				var content = new System.Net.Http.FormUrlEncodedContent(keyList);
				var response = await client.PostAsync(url, content);
				if (response.IsSuccessStatusCode)
				{
					return await response.Content.ReadAsStringAsync();
				}

				return null;
			}
		}

		private static bool ContainsKey(List<PostData> keys, string key)
		{
			for (int i = 0; i < keys.Count; i++)
				if (keys[i].Key == key)
					return true;
			return false;
		}

		/// <summary>
		/// Adds version, code, device, position and cell fields only where the key is absent, so
		/// values the caller supplied win. A null list becomes a new one.
		/// </summary>
		public static List<PostData> AddBasePostData(List<PostData> keys)
		{
			if (keys == null)
				keys = new List<PostData>();

			if (!ContainsKey(keys, PostDataKeys.Version))
				keys.Add(new PostData(PostDataKeys.Version, WikiSettings.Version.ToString()));
			if (!ContainsKey(keys, PostDataKeys.Code))
				keys.Add(new PostData(PostDataKeys.Code, WikiSettings.Code ?? ""));
			if (!ContainsKey(keys, PostDataKeys.Device))
				keys.Add(new PostData(PostDataKeys.Device, DeviceId.Code ?? ""));

			// A fixed decimal point keeps 45.5 from being sent as 45,5 under cultures that use a
			// comma.
			var formatInfo = new System.Globalization.NumberFormatInfo();
			formatInfo.NumberDecimalSeparator = ".";

			// With no known location, or if reading it throws, lat and lng are sent as 0.
			if (!ContainsKey(keys, PostDataKeys.UserLat) || !ContainsKey(keys, PostDataKeys.UserLng))
			{
				double lat = 0;
				double lng = 0;
				if (Filters.HasUserLocation)
				{
					try
					{
						lat = Filters.UserLocation.Lat;
						lng = Filters.UserLocation.Lng;
					}
					catch (Exception ex)
					{
						WikiAppCenter.LogError(ex, new Dictionary<string, string>() { { "Class", "Downloader" } });
					}
				}

				keys.Add(new PostData(PostDataKeys.UserLat, lat.ToString(formatInfo)));
				keys.Add(new PostData(PostDataKeys.UserLng, lng.ToString(formatInfo)));
			}

			if (!ContainsKey(keys, PostDataKeys.UserCellId))
				keys.Add(new PostData(PostDataKeys.UserCellId, Cellular.GetCellId()));

			if (!ContainsKey(keys, PostDataKeys.UserCellStrength))
				keys.Add(new PostData(PostDataKeys.UserCellStrength, Cellular.GetCellStrength()));

			return keys;
		}

		/// <summary>
		/// The flag is stored before parsing and stays set, so it also governs later calls through
		/// the other overloads.
		/// </summary>
		public static void ProcessXml(string xml, Action<string> ok, Action<string> fail, bool editAccount = false)
		{
			isEditOwnAccount = editAccount;
			ProcessXml(xml, ok, fail, () => { ConnectionError(null); });
		}

		public static void ProcessXml(string xml, Action<string> ok, Action<string> fail)
		{
			ProcessXml(xml, ok, fail, () => { ConnectionError(null); });
		}

		/// <summary>
		/// Strips the tags and passes the inner text on: &lt;ok&gt;42&lt;/ok&gt; gives 42 to ok,
		/// and &lt;fail&gt;bad&lt;/fail&gt; gives bad to fail. Any other non-null text calls fail
		/// with an empty string.
		/// </summary>
		public static void ProcessXml(string xml, Action<string> ok, Action<string> fail, Action nothing)
		{
			if (xml != null)
			{
				if (xml.StartsWith("<ok>") && xml.EndsWith("</ok>"))
				{
					ok?.Invoke(xml.Substring(4, xml.Length - 4 - 5));
				}
				else if (xml.StartsWith("<fail>") && xml.EndsWith("</fail>"))
				{
					bool autoLogout = false;
					if (!isEditOwnAccount)
					{
						autoLogout = BravaLin.Models.Wiki.User.AutoLogoutOnFail(xml);
					}

					if (!autoLogout)
					{
						fail?.Invoke(xml.Substring(6, xml.Length - 6 - 7));
					}
				}
				else
				{
					fail?.Invoke("");
				}
			}
			else
			{
				nothing?.Invoke();
			}
		}

		/// <summary>
		/// Drops the server's fail text and shows FailError with failMessage or the default; a null
		/// reply shows the connection popup only when connectionError is true.
		/// </summary>
		public static void ProcessXml(string xml, Action<string> ok, string failMessage = null, bool connectionError = true)
		{
			ProcessXml(xml, ok, (fail) => { FailError(null, failMessage); }, () => {
				if (connectionError)
				{
					ConnectionError(null);
				}
			});
		}

		public static void ProcessJson<T>(string jsonData, Action<T> ok, Action<string> fail)
		{
			ProcessJson(jsonData, ok, fail, null);
		}

		/// <summary>
		/// Deserializes into a wrapper with Success, Message and Data: Success passes Data to ok,
		/// otherwise Message goes to fail. Exceptions from deserializing, or from ok or fail inside
		/// the try, report Parsing Failed.
		/// </summary>
		public static void ProcessJson<T>(string jsonData, Action<T> ok, Action<string> fail, Action nothing)
		{
			if (jsonData != null)
			{
				if (jsonData.StartsWith("<fail>") && jsonData.EndsWith("</fail>"))
				{
					if (!BravaLin.Models.Wiki.User.AutoLogoutOnFail(jsonData))
					{
						fail?.Invoke(jsonData.Substring(6, jsonData.Length - 6 - 7));
					}
				}
				else
				{
					try
					{
						var data = JsonSerializer.Deserialize<JsonDataContractBase<T>>(jsonData, GenericJsonSerializerOptions.GetOptions);
						if (data.Success)
						{
							ok?.Invoke(data.Data);
						}
						else
						{
							fail?.Invoke(data.Message);
						}
					}
					catch (Exception)
					{
						fail?.Invoke("Parsing Failed");
					}
				}
			}
			else
			{
				nothing?.Invoke();
			}
		}
		
		public static void ProcessJson(string jsonData, Action ok, Action<string> fail, Action nothing = null)
		{
			if (jsonData != null)
			{
				if (jsonData.StartsWith("<fail>") && jsonData.EndsWith("</fail>"))
				{
					if (!BravaLin.Models.Wiki.User.AutoLogoutOnFail(jsonData))
					{
						fail?.Invoke(jsonData.Substring(6, jsonData.Length - 6 - 7));
					}
				}
				else
				{
					try
					{
						var data = JsonSerializer.Deserialize<BravaLin.Common.Models.JsonDataContractBase>(jsonData, GenericJsonSerializerOptions.GetOptions);
						if (data.Success)
						{
							ok?.Invoke();
						}
						else
						{
							fail?.Invoke(data.Message);
						}
					}
					catch (Exception)
					{
						fail?.Invoke("Parsing Failed");
					}
				}
			}
			else
			{
				nothing?.Invoke();
			}
		}

		/// <summary>
		/// Deserializes straight into T with no success wrapper; a JSON null gives NoData, and a
		/// null reply calls nothing.
		/// </summary>
		public static void ProcessJsonCustom<T>(string jsonData, Action<T> ok, Action<string> fail)
		{
			if (jsonData != null)
			{
				if (!(jsonData.StartsWith("<fail>") && jsonData.EndsWith("</fail>")))
				{
					try
					{
						T data = JsonSerializer.Deserialize<T>(jsonData, GenericJsonSerializerOptions.GetOptions);
						if(data != null)
						{
							ok?.Invoke(data);
						}
						else
						{
							fail?.Invoke("NoData");
						}
					}
					catch(Exception)
					{
						fail?.Invoke("Parsing Failed");
					}
				}
				else if (!BravaLin.Models.Wiki.User.AutoLogoutOnFail(jsonData))
				{
					fail?.Invoke(jsonData.Substring(6, jsonData.Length - 6 - 7));
				}
			}
		}

		/// <summary>
		/// Posts the popup to the main thread, so any thread can call it; the try-again-later line
		/// is appended only when tryAgain is false.
		/// </summary>
		public static void FailError(string title = null, string message = null, bool tryAgain = true)
		{
			Device.BeginInvokeOnMainThread(() =>
			{
				PopupBox.Message(
					MainPageView.Current,
					title ?? AppResources.PopupBox_Title_Sorry,
					(message ?? AppResources.PopupBox_Message_ErrorPerforming) + (tryAgain ? string.Empty : Environment.NewLine + AppResources.PopupBox_Message_TryAgainLater));
			});
		}

		/// <summary>
		/// callback is passed as the popup's button handler and runs from it.
		/// </summary>
		public static void ConnectionError(string title = null, Action callback = null)
		{
			Device.BeginInvokeOnMainThread(() =>
			{
				title = title ?? AppResources.PopupBox_Title_ConnectionError;
				PopupBox.Message(
					MainPageView.Current,
					title,
					AppResources.PopupBox_Message_ConnectionError + Environment.NewLine + AppResources.PopupBox_Message_TryAgainLater,
					null,
					false,
					AppResources.Button_Ok,
					null,
					Common.Enums.PopupBoxTransition.Flip,
					(box, which, text) => { callback?.Invoke(); });
			});
		}
	}
}
