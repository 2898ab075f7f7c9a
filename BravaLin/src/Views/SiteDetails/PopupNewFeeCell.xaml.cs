/*
 * One row of the new-fee popup, where the user picks a fee description and enters a price. A
 * description chosen through PricePrefabs is checked case-insensitively against the descriptions
 * the parent reports as used; a duplicate makes the parent highlight the existing row instead. The
 * first accepted description also asks the parent to append another blank row. Clearing removes
 * the row from its parent view.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BravaLin.Localization;
using BravaLin.Models.Core;
using BravaLin.Models.Wiki;
using BravaLin.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BravaLin.Views.SiteDetails
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PopupNewFeeCell : ContentView
	{
        public const int            CellHeight      = 35;

        public string               description     { get; set; } = "";

        private readonly int        siteType;
        private bool                used;
        private readonly AddNewFees parent;
        private readonly string     DefaultButton   = AppResources.Button_AddNewFee;

        public PopupNewFeeCell(AddNewFees parent, int type = -1)
        {
            InitializeComponent();
            this.parent = parent;
            siteType = type;
        }

        private void BtnDescription_Clicked(object sender, EventArgs e)
        {
            // With the default type of -1 the description button does nothing.
            if (siteType >= 0)
            {
                var prefabs = new PricePrefabs();
                // The current text is offered as the preselection only when it is not the
                // placeholder label.
                prefabs.SelectPrefabs(siteType, BtnDesc.Text != DefaultButton ? BtnDesc.Text : "", parent.GetUsedDescriptions(), text =>
                {
                    // Empty picks and picks equal to the current text are ignored; the equality
                    // check runs before trimming.
                    if (text.Length > 0 && BtnDesc.Text != text)
                    {
                        text = text.Trim();
                        foreach (var desc in parent.GetUsedDescriptions())
                        {
                            if (desc.ToLower() == text.ToLower())
                            {
                                parent.HighlightCell(text);
                                return;
                            }
                        }

                        description         = text;
                        BtnDesc.Text        = text;
                        // Trimming can leave an empty string when the pick was only whitespace,
                        // which gives the blue colour.
                        BtnDesc.TextColor   = text.Length > 0 ? WikiColor.Black : WikiColor.Blue;
                        BtnClear.IsVisible  = true;
                        EntPrice.IsEnabled  = true;
                        EntPrice.Placeholder= AppResources.Lbl_Free;

                        // The used flag limits each row to adding one new row, even if its
                        // description is changed later.
                        if (!used)
                        {
                            parent.AddNewFeeCell();
                            used = true;
                        }
                    }
                });
            }
        }

        public async void ShakeCell()
        {
            // X offsets shrink in size and end at 0 so the row comes back to rest, each step
            // taking 70 ms, 630 ms in total.
            var anim = new[] { -10, 10, -10, 10, -5, 5, -2, 2, 0 };
            for (var i = 0; i < anim.Count(); i++)
            {
                ViewMotion.TranslateToX(this, anim[i], TranslationY, 70, Easing.SinIn);
                await Task.Delay(70);
            }
        }

        private void EntPrice_TextChanged(InputBoxView sender, TextChangedEventArgs e)
        {
            // Text longer than 4 characters without a dot is rejected by restoring the old value,
            // so "12345" reverts to "1234" while "1234.5" is kept.
            if (e.NewTextValue.Length > 4 && !e.NewTextValue.Contains("."))
                sender.Text = e.OldTextValue;
        }

        private void BtnClear_Clicked(object sender, EventArgs e)
        {
            ViewFunctions.RemoveFromParent(this);
        }
    }
}
