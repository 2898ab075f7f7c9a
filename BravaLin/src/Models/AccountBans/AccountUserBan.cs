/*
 * Holds one account's ban record as a SQLite-mapped row and exposes it through static accessors
 * over the shared Current instance. Every static flag, identity and reason accessor first checks
 * that Current exists and belongs to Wiki.User.AccountId, so a record left over from another
 * account reads as not banned and yields null strings. DisplayBanPopup shows a fixed
 * restricted-access message for a site or forum action, with a tappable support contact.
 * DisplayGeneralBanPopup compares each active ban's identity with the one saved in Preferences for
 * this account and lists only the bans whose identity differs. When that popup closes with Ok, it
 * saves their identities so the same bans are not listed again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SQLite;

using Xamarin.Essentials;
using Xamarin.Forms;

using BravaLin.Common.Constants;
using BravaLin.Common.Enums;

using Span = Xamarin.Forms.Span;

namespace BravaLin.Models.AccountBans
{
    /// <summary>
    /// Instances map to a SQLite table through the SQLite-net attributes. Current is never assigned
    /// inside this class, so until a caller sets it every static accessor reports not banned or
    /// null.
    /// </summary>
    public class AccountUserBan
    {
        /// <summary>
        /// SQLite-net primary key with no AutoIncrement attribute, so the Id is taken as given
        /// rather than generated.
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// Account the ban belongs to; every static accessor compares it with Wiki.User.AccountId,
        /// so a record for another account is treated as absent.
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Ban flags are stored as short strings and turned into bools with Convert.ToBoolean,
        /// which yields false for null, accepts "True" or "false" in any letter case, and throws
        /// FormatException for anything else, such as "1".
        /// </summary>
        [MaxLength(10)]
        public string BannedFromAllSites { get; set; }
        [MaxLength(10)]
        public string BannedFromEditAllSites { get; set; }
        [MaxLength(10)]
        public string BannedFromForums { get; set; }

        /// <summary>
        /// Identity strings tag one particular ban; DisplayGeneralBanPopup saves the last
        /// acknowledged identity per account in Preferences and reports a ban only when its
        /// identity differs from the saved one.
        /// </summary>
        [MaxLength(20)]
        public string BannedFromAllSitesIdentity { get; set; }
        [MaxLength(20)]
        public string BannedFromEditAllSitesIdentity { get; set; }
        [MaxLength(20)]
        public string BannedFromForumsIdentity { get; set; }

        /// <summary>
        /// Free-text reasons shown as bullet lines by DisplayGeneralBanPopup; a null reason still
        /// produces a bullet with nothing after it.
        /// </summary>
        [MaxLength(256)]
        public string BannedFromAllSitesReason { get; set; }
        [MaxLength(256)]
        public string BannedFromEditAllSitesReason { get; set; }
        [MaxLength(256)]
        public string BannedFromForumsReason { get; set; }

        /// <summary>
        /// Shared record read by all static accessors; [Ignore] keeps SQLite-net from treating it
        /// as a column.
        /// </summary>
        [Ignore]
        public static AccountUserBan Current { get; set; } = null;

        /// <summary>
        /// True only when a record is loaded and it belongs to the signed-in account, the same test
        /// that the accessors below repeat inline.
        /// </summary>
        public static bool IsSync()
        {
            return Current != null && Current.UserId == Wiki.User.AccountId;
        }

        public static bool IsBannedFromAllSites
        {
            get
            {
                // Short-circuit order matters: the null check guards the UserId read, and the
                // account check runs before Convert.ToBoolean, so a flag on another account's
                // record is never parsed.
                return Current != null &&
                       Current.UserId == Wiki.User.AccountId &&
                       Convert.ToBoolean(Current.BannedFromAllSites);
            }
        }

        public static bool IsBannedFromEditAllSites
        {
            get
            {
                return Current != null &&
                       Current.UserId == Wiki.User.AccountId &&
                       Convert.ToBoolean(Current.BannedFromEditAllSites);
            }
        }

        public static bool IsBannedFromForum
        {
            get
            {
                // Unlike the two site flags, a forum ban also needs a non-empty identity, so a
                // true forum flag with a null or empty identity reads as not banned.
                return Current != null &&
                       Current.UserId == Wiki.User.AccountId &&
                       Convert.ToBoolean(Current.BannedFromForums) &&
                       !string.IsNullOrEmpty(Current.BannedFromForumsIdentity);
            }
        }

        /// <summary>
        /// All six string accessors follow one pattern: they return the field from Current when it
        /// belongs to the current account and null otherwise, so callers never see another
        /// account's identity or reason.
        /// </summary>
        public static string BannedFromAllSitesIdentityValue
        {
            get
            {
                if (Current != null && Current.UserId == Wiki.User.AccountId)
                {
                    return Current.BannedFromAllSitesIdentity;
                }

                return null;
            }
        }

        public static string BannedFromEditAllSitesIdentityValue
        {
            get
            {
                if (Current != null && Current.UserId == Wiki.User.AccountId)
                {
                    return Current.BannedFromEditAllSitesIdentity;
                }

                return null;
            }
        }

        public static string BannedFromForumsIdentityValue
        {
            get
            {
                if (Current != null && Current.UserId == Wiki.User.AccountId)
                {
                    return Current.BannedFromForumsIdentity;
                }

                return null;
            }
        }

        public static string BannedFromAllSitesReasonValue
        {
            get
            {
                if (Current != null && Current.UserId == Wiki.User.AccountId)
                {
                    return Current.BannedFromAllSitesReason;
                }

                return null;
            }
        }

        public static string BannedFromEditAllSitesReasonValue
        {
            get
            {
                if (Current != null && Current.UserId == Wiki.User.AccountId)
                {
                    return Current.BannedFromEditAllSitesReason;
                }

                return null;
            }
        }

        public static string BannedFromForumsReasonValue
        {
            get
            {
                if (Current != null && Current.UserId == Wiki.User.AccountId)
                {
                    return Current.BannedFromForumsReason;
                }

                return null;
            }
        }

        /// <summary>
        /// Shows a fixed restricted-access popup for the given place; the optional callback runs
        /// only when the popup closes with the Ok button index.
        /// </summary>
        public static void DisplayBanPopup(BanPlace banPlace, Action callback = null)
        {
            // All building and showing happens on the main thread, so the method can be called
            // from background work; it returns before the popup appears.
            Device.BeginInvokeOnMainThread(() =>
            {
                string banMsg = null;

                switch (banPlace)
                {
                    case BanPlace.Site:
                        banMsg = Localization.AppResources.Lbl_Message_BanSite;
                        break;

                    case BanPlace.Forum:
                        banMsg = Localization.AppResources.Lbl_Message_BanForum;
                        break;

                    // Any BanPlace other than Site or Forum leaves banMsg null, and the check
                    // below then shows nothing and never runs the callback.
                    default:
                        break;
                }

                if (!string.IsNullOrEmpty(banMsg))
                {
                    FormattedString msg = new FormattedString();

                    msg.Spans.Add(new Span()
                    {
                        Text = banMsg,
                        FontSize = Models.Wiki.WikiFont.Small,
                        TextColor = Models.Wiki.WikiColor.Black
                    });

                    // The contact address is a separate underlined blue span, so the tap
                    // recognizer below is attached to it alone and not to the whole message.
                    Span email = new Span()
                    {
                        Text = "support@helpdesk.example",
                        FontSize = Models.Wiki.WikiFont.Small,
                        TextColor = Models.Wiki.WikiColor.Blue,
                        TextDecorations = TextDecorations.Underline
                    };

                    TapGestureRecognizer emailTap = new TapGestureRecognizer();

                    emailTap.Tapped += async (sender, e) =>
                    {
                        // If ComposeAsync throws, for example when no email composer can be
                        // opened, the address is copied to the clipboard instead and a toast tells
                        // the user, with 2000 passed as its duration.
                        try
                        {
                            await Email.ComposeAsync(new EmailMessage
                                                         {
                                                             To = new List<string> { "support@helpdesk.example" }
                                                         });
                        }
                        catch
                        {
                            await Models.Core.Clipboard.SetTextAsync("support@helpdesk.example");

                            Views.Core.Toast.Show(Views.MainPage.MainPageView.Current, Localization.AppResources.Toast_EmailCopiedToClipboard, 2000);
                        }
                    };

                    email.GestureRecognizers.Add(emailTap);

                    msg.Spans.Add(email);

                    Views.Core.PopupBox.Message(Views.MainPage.MainPageView.Current,
                        Localization.AppResources.PopupBox_Title_RestrictedAccess,
                        null,
                        msg,
                        false,
                        Localization.AppResources.Button_Dismiss,
                        null,
                        PopupBoxTransition.Fade,
                        (popup, buttonIndex, textEntry) =>
                        {
                            if (buttonIndex == Views.Core.PopupBox.Ok)
                            {
                                callback?.Invoke();
                            }
                        },
                        false);
                }
            });
        }

        /// <summary>
        /// Collects the bans the user has not yet acknowledged into one popup. banFrom and reasons
        /// are filled in step, so entry i of reasons belongs to entry i of banFrom, and the close
        /// handler later finds which bans were listed by matching banFrom against the localized
        /// labels.
        /// </summary>
        public static void DisplayGeneralBanPopup()
        {
            List<string> banFrom = new List<string>();
            List<string> reasons = new List<string>();

            // Check for site ban

            string banIdentifier = Preferences.Get(string.Format(PreferenceKeys.AllSites, Wiki.User.AccountId), null, PreferenceKeys.GeneralBan);

            // A ban is listed only when it is active, has an identity, and that identity differs
            // from the one saved for this account under the GeneralBan shared name; a null saved
            // value, meaning nothing was acknowledged yet, always differs.
            if (IsBannedFromAllSites && !string.IsNullOrEmpty(BannedFromAllSitesIdentityValue))
            {
                // Example: saved identity "A" and current identity "A" means the site ban is
                // skipped; once Current carries identity "B", the site ban is listed again.
                if (banIdentifier != BannedFromAllSitesIdentityValue)
                {
                    banFrom.Add(Localization.AppResources.Lbl_AllSites);
                    reasons.Add(BannedFromAllSitesReasonValue);
                }
            }

            // Reuses banIdentifier for the edit-only ban's own preference key; each of the three
            // ban kinds keeps its acknowledgement separately.
            banIdentifier = Preferences.Get(string.Format(PreferenceKeys.EditAllSites, Wiki.User.AccountId), null, PreferenceKeys.GeneralBan);

            if (IsBannedFromEditAllSites && !string.IsNullOrEmpty(BannedFromEditAllSitesIdentityValue))
            {
                if (banIdentifier != BannedFromEditAllSitesIdentityValue)
                {
                    banFrom.Add(Localization.AppResources.Lbl_AllSitesEditsOnly);
                    reasons.Add(BannedFromEditAllSitesReasonValue);
                }
            }

            // Check for forum ban

            banIdentifier = Preferences.Get(string.Format(PreferenceKeys.Forum, Wiki.User.AccountId), null, PreferenceKeys.GeneralBan);

            if (IsBannedFromForum && !string.IsNullOrEmpty(BannedFromForumsIdentityValue))
            {
                if (banIdentifier != BannedFromForumsIdentityValue)
                {
                    banFrom.Add(Localization.AppResources.Lbl_Forums);
                    reasons.Add(BannedFromForumsReasonValue);
                }
            }

            // Nothing is shown when no ban is active or every active ban is already acknowledged.
            if (banFrom.Any())
            {
                FormattedString banMsg = new FormattedString();

                banMsg.Spans.Add(new Span()
                {
                    Text = Localization.AppResources.PopupBox_Message_BanSubtitle,
                    FontSize = Models.Wiki.WikiFont.Small,
                    TextColor = Models.Wiki.WikiColor.Black
                });

                banMsg.Spans.Add(new Span()
                {
                    Text = " ",
                    FontSize = Models.Wiki.WikiFont.Small,
                    TextColor = Models.Wiki.WikiColor.Black
                });

                // Labels are joined with a bare comma, so two listed bans give "label1,label2"
                // with no space after the comma.
                banMsg.Spans.Add(new Span()
                {
                    Text = string.Join(",", banFrom),
                    FontSize = Models.Wiki.WikiFont.Small,
                    TextColor = Models.Wiki.WikiColor.Black
                });

                banMsg.Spans.Add(new Span()
                {
                    Text = ".",
                    FontSize = Models.Wiki.WikiFont.Small,
                    TextColor = Models.Wiki.WikiColor.Black
                });

                banMsg.Spans.Add(new Span()
                {
                    Text = Environment.NewLine,
                    FontSize = Models.Wiki.WikiFont.Small,
                    TextColor = Models.Wiki.WikiColor.Black
                });

                // Since reasons gains one entry per banFrom entry, this is true whenever the outer
                // check passed; null reasons still count.
                if (reasons.Any())
                {
                    banMsg.Spans.Add(new Span()
                    {
                        Text = Environment.NewLine,
                        FontSize = Models.Wiki.WikiFont.Small,
                        TextColor = Models.Wiki.WikiColor.Black
                    });

                    banMsg.Spans.Add(new Span()
                    {
                        Text = Localization.AppResources.PopupBox_Message_BanMessage,
                        FontSize = Models.Wiki.WikiFont.Small,
                        TextColor = Models.Wiki.WikiColor.Black
                    });

                    banMsg.Spans.Add(new Span()
                    {
                        Text = Environment.NewLine,
                        FontSize = Models.Wiki.WikiFont.Small,
                        TextColor = Models.Wiki.WikiColor.Black
                    });

                    banMsg.Spans.Add(new Span()
                    {
                        Text = Environment.NewLine,
                        FontSize = Models.Wiki.WikiFont.Small,
                        TextColor = Models.Wiki.WikiColor.Black
                    });

                    // One bullet line per listed ban, in the fixed order site, edit-only, forum.
                    for (int i = 0; i < reasons.Count; i++)
                    {
                        banMsg.Spans.Add(new Span()
                        {
                            Text = "• " + reasons[i],
                            FontSize = Models.Wiki.WikiFont.Small,
                            TextColor = Models.Wiki.WikiColor.Black
                        });

                        banMsg.Spans.Add(new Span()
                        {
                            Text = Environment.NewLine,
                            FontSize = Models.Wiki.WikiFont.Small,
                            TextColor = Models.Wiki.WikiColor.Black
                        });
                    }
                }

                Views.Core.PopupBox.Message(Views.MainPage.MainPageView.Current,
                    Localization.AppResources.PopupBox_Title_BravaLinAdministrationTeam,
                    null,
                    banMsg,
                    false,
                    Localization.AppResources.Button_Dismiss,
                    null,
                    PopupBoxTransition.Fade,
                    (popup, buttonIndex, textEntry) =>
                    {
                        // Acknowledgement is stored only on Ok: each listed kind saves its current
                        // identity under its per-account key, so later calls skip it until the
                        // identity changes. Any other button index leaves the preferences
                        // unchanged, and the bans appear again on the next call.
                        if (buttonIndex == Views.Core.PopupBox.Ok)
                        {
                            // Matching by localized label works because banFrom holds exactly
                            // those label strings; the identities are read again through the
                            // accessors when the popup closes, so they reflect Current at that
                            // moment, not when the popup opened.
                            if (banFrom.Any(x => x == Localization.AppResources.Lbl_AllSites))
                            {
                                Preferences.Set(string.Format(PreferenceKeys.AllSites, Wiki.User.AccountId), BannedFromAllSitesIdentityValue, PreferenceKeys.GeneralBan);
                            }

                            if (banFrom.Any(x => x == Localization.AppResources.Lbl_AllSitesEditsOnly))
                            {
                                Preferences.Set(string.Format(PreferenceKeys.EditAllSites, Wiki.User.AccountId), BannedFromEditAllSitesIdentityValue, PreferenceKeys.GeneralBan);
                            }

                            if (banFrom.Any(x => x == Localization.AppResources.Lbl_Forums))
                            {
                                Preferences.Set(string.Format(PreferenceKeys.Forum, Wiki.User.AccountId), BannedFromForumsIdentityValue, PreferenceKeys.GeneralBan);
                            }
                        }
                    },
                    false);

                banMsg.Spans.Add(new Span()
                {
                    Text = Environment.NewLine,
                    FontSize = Models.Wiki.WikiFont.Small,
                    TextColor = Models.Wiki.WikiColor.Black
                });

                banMsg.Spans.Add(new Span()
                {
                    Text = Localization.AppResources.PopupBox_Message_AppealTitle,
                    FontSize = Models.Wiki.WikiFont.Small,
                    TextColor = Models.Wiki.WikiColor.Black,
                    FontAttributes = FontAttributes.Bold
                });

                banMsg.Spans.Add(new Span()
                {
                    Text = Environment.NewLine,
                    FontSize = Models.Wiki.WikiFont.Small,
                    TextColor = Models.Wiki.WikiColor.Black
                });

                banMsg.Spans.Add(new Span()
                {
                    Text = Environment.NewLine,
                    FontSize = Models.Wiki.WikiFont.Small,
                    TextColor = Models.Wiki.WikiColor.Black
                });

                banMsg.Spans.Add(new Span()
                {
                    Text = Localization.AppResources.PopupBox_Message_AppealMessage,
                    FontSize = Models.Wiki.WikiFont.Small,
                    TextColor = Models.Wiki.WikiColor.Black
                });
            }
        }

        /// <summary>
        /// Asks the home page to rebuild its menu; does nothing when HomePage.Current is null.
        /// </summary>
        public static void RefreshUI()
        {
            // Update main menu
            Views.MainMenu.HomePage.Current?.UpdateMenu();
        }
    }
}
