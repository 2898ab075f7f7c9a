// Part of the replacement of the app's server (see Program.cs): one request as a handler sees it,
// the form fields it reads and the reply shapes the app parses.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;
using BravaLin.Common.Constants;
using BravaLin.DataContracts.Response;
using Microsoft.AspNetCore.Http;

namespace BravaLin.Server
{
    public class Call
    {
        public Wiki Wiki { get; }
        public Store Db => Wiki.Db;
        public HttpContext Http { get; }
        public IFormCollection Form { get; }
        /// <summary>
        /// The bytes of the first file part of a multipart post, or null.
        /// </summary>
        public byte[] File { get; }

        private Row account;
        private bool accountRead;

        public Call(Wiki wiki, HttpContext http, IFormCollection form, byte[] file)
        {
            Wiki = wiki;
            Http = http;
            Form = form;
            File = file;
        }

        public static int Now => (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        // ---- form fields ---------------------------------------------------------------------

        public bool Has(string key)
        {
            return Form.ContainsKey(key) || Http.Request.Query.ContainsKey(key);
        }

        public string Str(string key)
        {
            var value = Form.ContainsKey(key) ? Form[key] : Http.Request.Query[key];
            return value.Count > 0 ? value[0] ?? "" : "";
        }

        public int Int(string key)
        {
            return int.TryParse(Str(key), out var i) ? i : (bool.TryParse(Str(key), out var b) && b ? 1 : 0);
        }

        public double Double(string key)
        {
            return double.TryParse(Str(key).Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0;
        }

        /// <summary>
        /// Text the app sends as Base64 of its XML-escaped form; returns the plain text.
        /// </summary>
        public string Text(string key)
        {
            return FromB64Xml(Str(key));
        }

        public static string FromB64Xml(string value)
        {
            try
            {
                return WebUtility.HtmlDecode(Encoding.UTF8.GetString(Convert.FromBase64String(value)));
            }
            catch (FormatException)
            {
                return WebUtility.HtmlDecode(value);
            }
        }

        /// <summary>
        /// The XML-escaped form the app decodes with its own XmlDecode.
        /// </summary>
        public static string XmlEnc(string plain)
        {
            return System.Security.SecurityElement.Escape(plain ?? "").Replace("\n", "&#10;");
        }

        // ---- who is calling ------------------------------------------------------------------

        public string DeviceCode => Str(PostDataKeys.Device);

        /// <summary>
        /// The device's number, given to it on its first call.
        /// </summary>
        public int DeviceId
        {
            get
            {
                var code = DeviceCode;
                return Db.Locked(() =>
                {
                    var id = (int)Db.Long("SELECT id FROM devices WHERE code = ?", code);
                    return id != 0 ? id : Db.Insert("INSERT INTO devices (code, created) VALUES (?, ?)", code, Now);
                });
            }
        }

        public static string Hash(string password)
        {
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(password ?? "")));
        }

        /// <summary>
        /// The signed-in account (Account and Password fields), or null when they are absent or do
        /// not match a live account.
        /// </summary>
        public Row Account
        {
            get
            {
                if (!accountRead)
                {
                    accountRead = true;
                    var id = Int(PostDataKeys.Account);
                    account = id > 0 ? Db.First("SELECT * FROM accounts WHERE id = ? AND password = ? AND deleted = 0", id, Hash(Str(PostDataKeys.Password))) : null;
                }
                return account;
            }
        }

        public int AccountId => Account?.I("id") ?? 0;

        /// <summary>
        /// Who a rating or vote counts for: the account when signed in, else the device.
        /// </summary>
        public string Voter => AccountId > 0 ? "a" + AccountId : "d" + DeviceCode;

        /// <summary>
        /// True when the account or the device holds a ban of this scope (site 0 = every site).
        /// </summary>
        public bool Banned(string scope, int site = 0)
        {
            return Db.Long("SELECT COUNT(*) FROM bans WHERE scope = ? AND (site = 0 OR site = ?) AND ((account > 0 AND account = ?) OR device = ?)",
                scope, site, AccountId, DeviceCode) > 0;
        }

        // ---- replies -------------------------------------------------------------------------

        public static IResult Plain(string text)
        {
            return Results.Text(text, "text/xml", Encoding.UTF8);
        }

        public static IResult Ok(string inner = "")
        {
            return Plain("<ok>" + inner + "</ok>");
        }

        public static IResult Ok(params XElement[] items)
        {
            return Ok(string.Concat(items.Select(x => x.ToString(SaveOptions.DisableFormatting))));
        }

        public static IResult Fail(string message)
        {
            return Plain("<fail>" + message + "</fail>");
        }

        /// <summary>
        /// A raw XML document, headed the way the app checks for ("&lt;?xml ").
        /// </summary>
        public static IResult Xml(XElement root)
        {
            return Plain(XmlText(root));
        }

        public static string XmlText(XElement root)
        {
            // The app's readers act on the root's end tag, which an empty element written as
            // <wiki ... /> does not have.
            if (root.IsEmpty)
                root.Value = "";
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + root.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// The JSON envelope of ResponseContractBase with the payload under "data".
        /// </summary>
        public static IResult Json<T>(T data, string message = "")
        {
            var body = new ResponseContractBase<T> { Success = true, Code = 200, Message = message, Data = data };
            return Results.Text(JsonSerializer.Serialize(body), "application/json", Encoding.UTF8);
        }

        /// <summary>
        /// A refused JSON call: the envelope says success false. The app's own generation reads
        /// only bodies of successful HTTP replies, so the status stays 200 unless asked.
        /// </summary>
        public static IResult JsonFail(string message, int status = 200)
        {
            var body = new ResponseContractBase { Success = false, Code = status, Message = message };
            return Results.Text(JsonSerializer.Serialize(body), "application/json", Encoding.UTF8, status);
        }

        public static IResult RawJson<T>(T data)
        {
            return Results.Text(JsonSerializer.Serialize(data), "application/json", Encoding.UTF8);
        }

        /// <summary>
        /// Saves uploaded bytes under the images folder (kind = photos, thmb or users).
        /// </summary>
        public void SaveImage(string kind, string file, byte[] bytes)
        {
            var path = Path.Combine(Wiki.ImagesFolder, kind, file);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            System.IO.File.WriteAllBytes(path, bytes);
        }
    }
}
