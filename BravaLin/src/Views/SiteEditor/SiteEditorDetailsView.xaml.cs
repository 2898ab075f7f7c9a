/*
 * Drives a site editor's details form: it fills the name, address, region, phone, website, email
 * and Facebook inputs from a Site, reformats and filters them while the user types, and checks
 * them before saving. Validate flashes errors on bad fields, reports their labels through a
 * callback and, on success, writes the name and region id into the shared SiteEditorView.NewSite.
 * GetDetails then reads the same inputs into SiteDetail records keyed by NewSite's id. Address and
 * region can also be filled from AddressQuery lookups, either automatically on the first OpenPage
 * or when SetAddress is given a geocoded address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Localization;
using BravaLin.Managers;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;
using BravaLin.Models.Sites;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using BravaLin.Views.MainPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteEditor
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SiteEditorDetailsView : ContentView, IModule
	{ 
		/// <summary>
		/// Set on the first OpenPage call so the automatic address lookup runs at most once for
		/// this view instance.
		/// </summary>
		private bool checkedAddress;

		public SiteEditorDetailsView()
		{
			InitializeComponent();

            TxtRegion.Placeholder = TxtRegion.Placeholder = WikiWords.Get("Region");

            var formattedString = new FormattedString();
            // The region label is built from two spans so the " *" required marker can be red
            // while the label stays black.
            formattedString.Spans.Add(new Span() { Text = WikiWords.Get("Region"), TextColor = WikiColor.Black });
            formattedString.Spans.Add(new Span() { Text = " *", TextColor = WikiColor.Red });
            LblRegion.FormattedText = formattedString;

            TxtName.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeWord);
            TxtAddress.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeSentence);
        }

		public void ChangeDisplay(bool single)
		{
		}

		public void SetValues(Site site)
		{
			// A null site leaves every input as it was.
			if (site == null)
			{
				return;
			}

			TxtName.Text = site.Name;
			TxtAddress.Text = site.Loader.GetDetail(SiteDetail.TypeAddress);
			// Region is stored as an id on the site, so the display name is looked up in the
			// region list; an unknown id leaves the field null.
			TxtRegion.Text = Models.Wiki.Region.List.Find(site.Region)?.Name;
			TxtPhone1.Text = site.Loader.GetDetail(SiteDetail.TypePhone1);
			TxtPhone2.Text = site.Loader.GetDetail(SiteDetail.TypePhone2);
			TxtWebsite.Text = site.Loader.GetDetail(SiteDetail.TypeWebsite);
			TxtEmail.Text = site.Loader.GetDetail(SiteDetail.TypeEmail);
            // The Facebook field is only loaded when the site reports having one, so otherwise it
            // keeps its current text.
            if (site.HasFacebook)
                TxtFacebook.Text = site.Loader.GetDetail(SiteDetail.TypeFacebook);
        }

        public void Init(Site sourceSite)
		{
			// Only on UWP are the inputs cleared and reloaded; on every other platform Init
			// returns without touching them.
			if (Device.RuntimePlatform != Device.UWP)
				return;

			TxtName.Text = string.Empty;
			TxtAddress.Text = string.Empty;
			TxtRegion.Text = string.Empty;
			TxtPhone1.Text = string.Empty;
			TxtPhone2.Text = string.Empty;
			TxtWebsite.Text = string.Empty;
			TxtEmail.Text = string.Empty;
			TxtFacebook.Text = string.Empty;
			SetValues(sourceSite);
		}

		public void OpenPage()
		{
			if (checkedAddress)
				return;
			checkedAddress = true;

			// When the address is still empty, the same lookup as the button runs; the handler
			// ignores its sender and args, so nulls are fine.
			if (TxtAddress.Text.StrLength() == 0)
				BtnGetAddress_Clicked(null, null);
		}

		void TxtRegion_Tapped(object sender, EventArgs e)
		{
			// Any focused input is unfocused first so no text box keeps focus while the popup list
			// is open.
			foreach (var item in GrdInputs.Children)
			{
				var input = item as InputBoxView;
				if (input != null && input.IsFocused)
					input.Unfocus();
			}

			// Names are copied in list order, so the index the popup returns maps straight back
			// into this array.
			var regions = new string[Models.Wiki.Region.List.Count];
			for (var i = 0; i < Models.Wiki.Region.List.Count; i++)
			{
				regions[i] = Models.Wiki.Region.List[i].Name;
			}
			PopupBox.List(
				MainPageView.Current,
				WikiWords.Get("Region"),
				null,
				regions,
				-1,
				"Cancel",
				PopupBoxTransition.Up,
				(box, which, text) => {
					// Cancel means the list was cancelled; the region text stays unchanged.
					if (which == PopupBox.Cancel)
						return;

					// which is an index into regions, so the chosen name is written as shown in
					// the list.
					TxtRegion.Text = regions[which];
				},
				null
			);
		}

        void TxtRegion_Focused(object sender, FocusEventArgs e)
		{
			// Focus is passed on to TxtPhone1, so the region is set through the tapped list rather
			// than typed.
			TxtPhone1.Focus();
		}

        void BtnGetAddress_Clicked(object sender, EventArgs e)
        {
            // Looks up the address for the new site's coordinates; a stateId of -1 means no region
            // was found, and then only the address text is replaced.
            AddressQuery.Get(true, SiteEditorView.NewSite.Coords, (address, stateId) =>
            {
                TxtAddress.Text = address;
                if (stateId != -1)
                {
                    TxtRegion.Text = Models.Wiki.Region.List.Find(stateId).Name;
                }
            });
        }

		public void Validate(Action<bool, List<string>> callback)
		{
			// Name rules run first, so a name failure takes focus before the address and the later
			// fields.
			var name = TxtName.Text.ToSafeText(false);

            // A name written wholly in one case is re-cased: "MAIN STREET CAFE" equals its upper
            // form and goes through ToTitleCase, while "Main St cafe" is kept as typed.
            if (name == name.ToLower() || name == name.ToUpper())
                name = name.ToTitleCase();

            var failed = new List<string>();

			// Main
			var address = TxtAddress.Text.ToSafeText(false);
            // Region is matched by the display name in the text box, so free text that names no
            // region fails the region check below.
            var state = Models.Wiki.Region.Find(TxtRegion.Text);
            var email = TxtEmail.Text.ToSafeText(false).Trim();
			var website = TxtWebsite.Text.ToSafeText(false).Trim();

			var passed = true;

			// Site - Name
			if (!name.Any())
			{
				// The name and address checks focus their field unconditionally, while website and
				// email below only take focus if nothing earlier has failed.
				passed = false;
				failed.Add(AppResources.Lbl_SiteDetails_Name);
				TxtName.FlashError(AppResources.FlashError_Required);
				TxtName.Focus();
			}
            else if (name.Length < 5)
            {
                // Names of one to four characters after ToSafeText fail with the too-short
                // message.
                passed = false;
                failed.Add(AppResources.Lbl_SiteDetails_Name);
                TxtName.FlashError(AppResources.FlashError_NameTooShort);
                TxtName.Focus();
            }
            else if (!ValidateTextBoxMaxStringLength(TxtName, AppResources.Lbl_Name))
            {
                failed.Add(AppResources.Lbl_SiteDetails_Name);
                passed = false;
            }

			// Site - Address
            if (!address.Any())
			{
				passed = false;
				failed.Add(AppResources.Lbl_SiteDetails_Address);
				TxtAddress.FlashError(AppResources.FlashError_Required);
				TxtAddress.Focus();
			}
            else if (!ValidateTextBoxMaxStringLength(TxtAddress, AppResources.Lbl_Address))
            {
                failed.Add(AppResources.Lbl_SiteDetails_Address);
                passed = false;
            }

            // Site - State
            if (state == null || TxtRegion.Text == null || Models.Wiki.Region.Find(TxtRegion.Text) == null)
			{
				// The region check flashes an error but does not move focus.
				passed = false;
				failed.Add(AppResources.Lbl_SiteDetails_Region);
				TxtRegion.FlashError(AppResources.FlashError_NoRegionSelected);
			}

			// Contact - Website
			if (website.Trim().Length > 0) {
				if (website.Contains(" "))
				{
					if (passed)
						TxtWebsite.Focus();
					passed = false;
					failed.Add(AppResources.Lbl_SiteDetails_Website);
					TxtWebsite.FlashError(AppResources.FlashError_CannotHaveSpaces);
				} 
				else if (!ValidateWebsite(website.Trim()))
				{
					if (passed)
						TxtWebsite.Focus();
					passed = false;
					failed.Add(AppResources.Lbl_SiteDetails_Website);
					TxtWebsite.FlashError(AppResources.FlashError_NotAValidWebsite);
				}
                else if(website.LengthHtmlEncoded() > TxtWebsite.MaxLength)
                {
					if (passed)
						TxtWebsite.Focus();
					passed = false;
					failed.Add(AppResources.Lbl_SiteDetails_Website);
					TxtWebsite.FlashError(string.Format(AppResources.FlashError_TextTooLong, AppResources.Lbl_Website));
                }
			}

			// Contact - Email
			if (email.Length > 0 && !email.IsValidEmail())
			{
				if (passed)
					TxtEmail.Focus();
				passed = false;
				failed.Add(AppResources.Lbl_SiteDetails_Email);
				TxtEmail.FlashError(AppResources.FlashError_NotAValidEmail);
			}
            else if (!ValidateTextBoxMaxStringLength(TxtEmail, AppResources.Lbl_EmailAddress))
            {
                passed = false;
                failed.Add(AppResources.Lbl_SiteDetails_Email);
            }

            // Facebook is checked for length only; its text is cleaned later in GetDetails.
            if (!ValidateTextBoxMaxStringLength(TxtFacebook, AppResources.Lbl_FacebookPage))
            {
                passed = false;
                failed.Add(AppResources.Lbl_SiteDetails_Facebook);
            }

            // NewSite is only changed when every check passed, so a failed validation leaves the
            // shared site untouched.
            if (passed)
			{
				SiteEditorView.NewSite.Name = name;
				SiteEditorView.NewSite.Region = Models.Wiki.Region.Find(TxtRegion.Text).Id;
			}

			// The callback runs synchronously, with failed holding one label per failing field in
			// check order.
			callback(passed, failed);
		}
        
		/// <summary>
		/// Measures length with LengthHtmlEncoded rather than the raw length, flashes a "too long"
		/// message naming the field and focuses it; an empty or null name falls back to the generic
		/// text label.
		/// </summary>
		public bool ValidateTextBoxMaxStringLength(InputBoxView txtBox, string inputBoxName = "")
		{
			inputBoxName = inputBoxName.ReplaceIfEmptyOrNull(AppResources.Lbl_Text);
			var canPass = true;
			if (txtBox.Text.LengthHtmlEncoded() > txtBox.MaxLength) {
				canPass = false;
				txtBox.FlashError(string.Format(AppResources.FlashError_TextTooLong, inputBoxName));
				txtBox.Focus();
			}
			return canPass;
		}

		bool ValidateWebsite(string url)
		{
			// A URL needs at least one dot and no spaces; "localhost" fails here.
			if (!url.Contains(".") || url.Contains(" "))
			{
				return false;
			}
            
			if (url.Contains("://") && !url.ToLower().StartsWith("http"))
			{
				return false;
			}

			var exts = new[] { ".exe", ".bat", ".apk", ".bin", ".cmd", ".zip", ".7zip", ".7z", ".rar" };
			// Trailing slashes are stripped first so "a.b/file.zip//" still ends in ".zip" and is
			// rejected; the comparison is case-sensitive.
			while (url.EndsWith("/"))
			{
				url = url.Substring(0, url.Length-1);
			}
			foreach (var ext in exts)
			{
				if (url.EndsWith(ext))
				{
					return false;
				}
			}

			return true;
		}

		public OrderedList<SiteDetail> GetDetails()
		{
			// Every record carries NewSite's id, so this depends on the same shared site that
			// Validate updates.
			int siteID = SiteEditorView.NewSite.SafeId;

			string address = TxtAddress.Text.ToSafeText(false);

            string phone1 = TxtPhone1.Text.ToSafeText(false);
            string phone2 = TxtPhone2.Text.ToSafeText(false);

			string website = TxtWebsite.Text.ToSafeText(false);
            // Only one trailing slash is removed here, unlike the loop in ValidateWebsite.
            if (website.EndsWith("/")) website = website.Substring(0, website.Length - 1);
            string email = TxtEmail.Text.ToSafeText(false);
            // Facebook text is reduced to the page part by CleanFacebook; a null field gives an
            // empty string.
            string facebook = TxtFacebook.Text != null ? CleanFacebook(TxtFacebook.Text).ToSafeText(false) : "";
            if (facebook.EndsWith("/")) facebook = facebook.Substring(0, facebook.Length - 1);


            // The details are stored with negated type codes, and the list orders by Type, so the
            // order follows those negated values.
            return new OrderedList<SiteDetail>(x => x.Type){
				new SiteDetail() { SiteId = siteID, Type = -SiteDetail.TypeAddress, Text = address },

                new SiteDetail() { SiteId = siteID, Type = -SiteDetail.TypePhone1, Text = phone1 },
                new SiteDetail() { SiteId = siteID, Type = -SiteDetail.TypePhone2, Text = phone2 },

                new SiteDetail() { SiteId = siteID, Type = -SiteDetail.TypeWebsite, Text = website },

				new SiteDetail() { SiteId = siteID, Type = -SiteDetail.TypeEmail, Text = email },

                new SiteDetail() { SiteId = siteID, Type = -SiteDetail.TypeFacebook, Text = facebook },

            };
		}

		internal void SetAddress(AddressQuery.Address address)
		{
			// Without a name, the address is looked up online from the coordinates; when offline
			// nothing changes, and in both cases the method returns here.
			if (address.name == null)
			{
                if (Connectivity.IsOnline())
                {
					AddressQuery.Get(false, new Location(address.coords.Lat, address.coords.Lng), (a, stateId) => {
						if (stateId != -1)
                        {
							// An empty lookup result clears the address; the region is only
							// overwritten when a region id came back.
							TxtAddress.Text = (a.Length > 0) ? a : "";
							TxtRegion.Text = Models.Wiki.Region.List.Find(stateId).Name; 
                        }
						else
						{
							TxtAddress.Text = (a.Length > 0) ? a : "";
						}
                    });

                }
                return;
			}
			var parse = address.name.Split(',');
			if (parse.Length == 0)
				return;

			// For "12 High St, Town, Region, Country" the address becomes "12 High St, Town"; with
			// one or two parts only the first part is used.
			if (parse.Length > 2)
			{
				TxtAddress.Text = parse[0].Trim() + ", " + parse[1].Trim();
			}
			else
			{
				TxtAddress.Text = parse[0].Trim();
			}

			// Parts are scanned from last to first and each match overwrites the region, so the
			// match with the lowest index wins.
			for (var i = parse.Length-1; i >= 0; i--)
			{
				int stateId = AddressQuery.GetRegionId(parse[i], address.coords);

				if (stateId != -1)
				{
					TxtRegion.Text = Models.Wiki.Region.Find(stateId).Name;
				}
			}
		}

        private string RemoveStart(string url, string start)
        {
            // Cuts everything up to and including the first case-insensitive occurrence of start;
            // "a.com/x" with "a.COM/" gives "x", and text without it is returned as is.
            var i = url.ToLower().IndexOf(start.ToLower());
            if (i < 0) return url;
            return url.Substring(i + start.Length);
        }

        private string CleanFacebook(string s)
        {
            s = RemoveStart(s, "://");
            s = RemoveStart(s, "facebook.com/");
            s = RemoveStart(s, "fb.com/");

            s = s.Replace(" ", "");
            s = s.Replace("@", "");
            return s;
        }

        private void TxtFacebook_TextChanged(object sender, TextChangedEventArgs e)
        {
            var a = CleanFacebook(e.NewTextValue);
            // Setting Text raises TextChanged again, but cleaning "Facebook.com/MyPage" gives
            // "MyPage" and so the same text, which ends the repeat; a bare "Facebook.com" left
            // after deleting the slash becomes "Facebook.com/" again.
            TxtFacebook.Text = "Facebook.com/" + (a == "Facebook.com" ? "" : a);
        }

        private void TxtFacebook_Focused(object sender, FocusEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(TxtFacebook.Text))
            {
                // The handler is detached while the prefix is inserted so the reformatting in
                // TxtFacebook_TextChanged does not run on it.
                TxtFacebook.TextChanged -= TxtFacebook_TextChanged;
                TxtFacebook.Text = "Facebook.com/";
                TxtFacebook.TextChanged += TxtFacebook_TextChanged;
            }
        }
        private void TxtFacebook_Unfocused(object sender, FocusEventArgs e)
        {
            // A field left holding only the prefix is emptied, so GetDetails stores an empty
            // Facebook value instead of a lone prefix.
            if (TxtFacebook.Text != null && TxtFacebook.Text == "Facebook.com/")
            {
                TxtFacebook.TextChanged -= TxtFacebook_TextChanged;
                TxtFacebook.Text = "";
                TxtFacebook.TextChanged += TxtFacebook_TextChanged;
            }
        }


        void TxtPhone_Unfocused(InputBoxView sender, FocusEventArgs e)
        {
            if (sender.Text == null)
                return;

            var code = WikiSettings.Code.ToLower();

            // The filter handler is detached while the text is reformatted and attached again at
            // the end, for every region code.
            sender.TextChanged -= TxtPhone_TextChanged;

            if (code == "au")
            {
                // Separators and "+" are stripped before parsing; text that still isn't a decimal
                // is kept exactly as typed, and digit counts with no branch below keep the
                // stripped digits.
                var phone = sender.Text.Replace(" ", "").Replace("-", "").Replace(".", "").Replace("(", "").Replace(")", "").Replace("+", "");
                if (decimal.TryParse(phone, out decimal p))
                {
                    if (phone.Length == 6)
                    {
                        phone = p.ToString("## ## ##");
                    }
                    else if (phone.Length == 8)
                    {
                        phone = p.ToString("#### ####");
                    }
                    else if (phone.Length == 10)
                    {
                        if (phone.StartsWith("02") || phone.StartsWith("03") || phone.StartsWith("07") || phone.StartsWith("08"))
                        {
                            // The "0" placeholder restores the zero lost by parsing: "0212345678"
                            // parses to 212345678 and prints "(02) 1234 5678".
                            phone = p.ToString("(0#) #### ####");
                        }
                        else if (phone.StartsWith("0"))
                        {
                            phone = p.ToString("0### ### ###");
                        }
                        else
                        {
                            // Ten digits without a leading zero keep only the first nine, e.g.
                            // "4123456789" becomes "0412 345 678".
                            phone = phone.Substring(0, 9);
                            p = decimal.Parse(phone);
                            phone = "0" + p.ToString("### ### ###");
                        }
                    }
                    else if (phone.Length == 11 && phone.StartsWith("61")) // +61
                    {
                        phone = p.ToString("+## ### ### ###");
                    }
                    else if (phone.Length == 12 && phone.StartsWith("6104")) // +614
                    {
                        // "610412345678" drops the zero after 61, giving "61412345678" and then
                        // "+61 412 345 678".
                        phone = "614" + phone.Substring(4);
                        p = decimal.Parse(phone.ToString());
                        phone = p.ToString("+## ### ### ###");
                    }
                    else if (phone.Length > 11)
                    {
                        // Longer
                        if (phone.Length >= 18)
                        {
                            // This is the absolute max number allowed
                            if (phone.StartsWith("0"))
                            {
                                // From 18 digits up the number is cut to 18 digits, or to 17 plus
                                // a literal leading "0".
                                phone = phone.Substring(0, 18);
                                p = decimal.Parse(phone.ToString());
                                phone = p.ToString("0### #### ##########");
                            }
                            else
                            {
                                phone = phone.Substring(0, 17);
                                p = decimal.Parse(phone.ToString());
                                phone = "0" + p.ToString("### #### ##########");
                            }
                        }
                        else
                        {
                            // For 12 to 17 digits the first 11 are formatted and the rest are
                            // appended unformatted.
                            var extra = phone.Substring(11, phone.Length - 11);
                            phone = phone.Substring(0, 11);
                            p = decimal.Parse(phone.ToString());
                            if (phone.StartsWith("0"))
                            {
                                phone = p.ToString("0### #### ###") + extra;
                            }
                            else
                            {
                                phone = "0" + p.ToString("### #### ####") + extra;
                            }
                        }
                    }
                }
                else
                {
                    phone = sender.Text;
                }
                sender.Text = phone;
            }

            if (code == "usa")
            {
                var phone = sender.Text.Replace(" ", "").Replace("-", "").Replace(".", "").Replace("(", "").Replace(")", "").Replace("+", "");
                if (decimal.TryParse(phone, out decimal p))
                {
                    if (phone.Length == 7)
                    {
                        // "5551234" prints as "555-1234"; the leading "0" placeholder only fills
                        // in when the number has fewer digits.
                        phone = p.ToString("0##-####");
                    }
                    else if (phone.Length == 10)
                    {
                        phone = p.ToString("(0##) ###-####");
                    }
                    else if (phone.Length == 11 && phone.StartsWith("1"))
                    {
                        // "+15551234567" becomes "+1 (555) 123-4567"; the "+" is taken from the
                        // typed text because it was stripped from phone.
                        phone = (sender.Text.StartsWith("+") ? "+" : "") + p.ToString("# (###) ###-####");
                    }
                    else if (phone.Length > 10 && !sender.Text.StartsWith("+"))
                    {
                        // Extra digits after ten go in a trailing group, e.g. 13 digits give
                        // "(555) 123-4567 890"; text typed with a leading "+" is left stripped.
                        phone = p.ToString("(0##) ###-#### " + new string('#', phone.Length - 10));
                    }
                }
                else
                {
                    phone = sender.Text;
                }
                sender.Text = phone;
            }

            if (code == "ca")
            {
                var phone = sender.Text.Replace(" ", "").Replace("-", "").Replace(".", "").Replace("(", "").Replace(")", "").Replace("+", "");
                if (decimal.TryParse(phone, out decimal p))
                {
                    if (phone.Length == 10)
                    {
                        phone = p.ToString("0##-###-####");
                    }
                    else if (phone.Length == 11 && phone.StartsWith("1"))
                    {
                        // Eleven digits starting with 1 print as "1-555-123-4567".
                        phone = p.ToString("#-###-###-####");
                    }
                    else if (phone.Length > 10)
                    {
                        phone = p.ToString("0##-###-####-" + new string('#', phone.Length - 10));
                    }
                }
                else
                {
                    phone = sender.Text;
                }
                sender.Text = phone;
            }

            if (code == "nz")
            {
                var phone = sender.Text.Replace(" ", "").Replace("-", "").Replace(".", "").Replace("(", "").Replace(")", "").Replace("+", "");
                if (decimal.TryParse(phone, out decimal p))
                {
                    if (phone.Length == 7)
                    {
                        phone = p.ToString("0## ####");
                    }
                    else if (phone.Length == 9 && !phone.StartsWith("+"))
                    {
                        phone = p.ToString("(0#) ### ####");
                    }
                    else if (phone.Length == 10 && phone.StartsWith("64"))
                    {
                        // Ten digits starting with 64 print as "+64 9 123 4567".
                        phone = p.ToString("+## # ### ####");
                    }
                    else if (phone.Length == 10)
                    {
                        phone = p.ToString("0### ### ###");
                    }
                    else if (phone.Length > 10)
                    {
                        phone = p.ToString("0### ### ### " + new string('#', phone.Length - 10));
                    }
                }
                else
                {
                    phone = sender.Text;
                }
                sender.Text = phone;
            }
            sender.TextChanged += TxtPhone_TextChanged;
        }

        void TxtPhone_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any character other than digits, space, parentheses, "+", "." or "-" reverts the
            // field to its previous text.
            if (Regex.IsMatch(e.NewTextValue, "[^0-9 ()+.-]"))
            {
                (sender as InputBoxView).Text = e.OldTextValue;
            }
        }
        void TxtPhone_Unfocused()
        {

        }

        void TxtNoSpaces_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Spaces and commas are removed; the resulting change fires this handler again, but
            // with none left it makes no further change.
            if (e.NewTextValue.Contains(" ") || e.NewTextValue.Contains(","))
            {
                (sender as InputBoxView).Text = e.NewTextValue.Replace(" ", "").Replace(",", "");
            }
        }

    }
}
