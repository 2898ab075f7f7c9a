/*
 * Stacks one CommonWordsInnerCell per common-word view model, in list order, and on each resize
 * sets a width-based horizontal margin on every inner cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.ViewModels;

namespace BravaLin.Views.SiteDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CommonWordsCell : ContentView
    {
        public CommonWordsCell(List<SiteCommentCommonWordsViewModel> commonWords)
        {
            InitializeComponent();

            foreach (var w in commonWords)
            {
                SlStack.Children.Add(new CommonWordsInnerCell(w));
            }
        }

        private void ContentView_SizeChanged(object sender, EventArgs e)
        {
            foreach (var v in SlStack.Children)
            {
                if (v is CommonWordsInnerCell cw)
                {
                    // The margin is a fifteenth of the width, capped at 50: a width of 600 gives
                    // 40, and a width of 900 gives 50.
                    cw.SetMargins(Math.Min(Width / 15, 50));
                }
            }
        }
    }
}
