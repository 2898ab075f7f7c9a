/*
 * Lists the questions under one FAQ header, filters them as the user types, and opens an answer
 * view when one is tapped. Search text longer than two trimmed characters makes the FAQ object
 * search the header's questions, and the list then shows its SearchedHelpQuestionList; shorter
 * text restores the header's own questions.
 */
using System;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BravaLin.Models.Core;
using BravaLin.Models.Wiki;

namespace BravaLin.Views.MainMenu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpQuestionsView : ContentView
    {

        private readonly HelpFAQ _helpFaq;
        private readonly HelpFAQ.HelpHeader _helpHeader;

        public HelpQuestionsView(HelpFAQ helpFaq, HelpFAQ.HelpHeader helpHeader)
        {
            InitializeComponent();

            _helpFaq = helpFaq;
            _helpHeader = helpHeader;

            // The view opens with the header title and its full question list.
            LblTitle.Text = _helpHeader.HeaderTitle;
            LstHelp.ItemsSource = _helpHeader.Questions;
        }


        private void TxtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Null text or text of two or fewer trimmed characters falls back to the full list.
            if (TxtSearch.Text != null && TxtSearch.Text.Trim().Length > 2)
            {
                var entries = _helpHeader.Questions.ToList();

                _helpFaq.SearchQuestions(entries, TxtSearch.Text.Trim());
                // The reference check skips reassigning a source the list already shows.
                if (LstHelp.ItemsSource != _helpFaq.SearchedHelpQuestionList)
                {
                    LstHelp.ItemsSource = _helpFaq.SearchedHelpQuestionList;
                }
            }
            else if (LstHelp.ItemsSource != _helpHeader.Questions)
            {
                LstHelp.ItemsSource = _helpHeader.Questions;
            }

        }

        private void LstHelp_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(e.CurrentSelection?.Count > 0)
            {
				// Selection is cleared after a short delay so the same question can be tapped
				// again.
				TaskEx.DelayRun(100, () =>
				{
                    var collectionView = ((CollectionView)sender);

                    collectionView.SelectedItem = null;
                });
                
                // Selected items that are not HelpQuestion open nothing.
                var question = e.CurrentSelection[0] as HelpFAQ.HelpQuestion;

                if(question != null)
                {
                    MainMenuView.Current.AddViewToStack(new HelpAnswerView(question));
                }
            }
        }
    }
}
