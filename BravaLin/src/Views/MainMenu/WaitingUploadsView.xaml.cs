/*
 * Shows the waiting uploads in the main menu through a WaitingUploadsViewModel and drives its
 * upload button. The static Current points at the live instance from construction until
 * OnDisappear, and UpdateViewModel passes flags on to the view model's Reload. Once the view has a
 * parent, a background loop copies the view model's IsUploading into the button each second. A
 * click uploads offline site content first, then runs the wiki update, and only then syncs
 * favourites and dislikes.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BravaLin.Views.MainMenu
{
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class WaitingUploadsView : global::Xamarin.Forms.ContentView, MainMenuView.IMainMenu
    {
        public static WaitingUploadsView Current = null;

        public WaitingUploadsView()
        {
            InitializeComponent();
            Current = this;
            BindingContext = new ViewModels.WaitingUploadsViewModel();
        }

        public void OnAppear()
        {
        }

        public void OnDisappear()
        {
            Current = null;
        }

        public void UpdateViewModel(int flags)
        {
            if (BindingContext is ViewModels.WaitingUploadsViewModel viewModel)
            {
                viewModel.Reload(flags);
            }
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            var viewModel = BindingContext as ViewModels.WaitingUploadsViewModel;

            if (viewModel != null)
            {
                // init button state
                BtnUpload.ShowLoader = viewModel.IsUploading;
                // The button stays disabled while the loader shows, so no second upload can start
                // mid-run.
                BtnUpload.IsEnabled = !BtnUpload.ShowLoader;

                Task.Run(async () =>
                {
                    // The loop stops only after Parent becomes null, and that is checked after
                    // each one-second delay.
                    while (Parent != null)
                    {
                        await Task.Delay(1000);

                        // Button properties are set on the main thread, because this loop runs on
                        // a pool thread.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // sync button state
                            BtnUpload.ShowLoader = viewModel.IsUploading;
                            BtnUpload.IsEnabled = !BtnUpload.ShowLoader;
                        });
                    }
                });
            }
        }

        private void BtnUpload_Clicked(object sender, EventArgs e)
        {
            // This loader state holds only until the next poll tick sets it from IsUploading.
            BtnUpload.ShowLoader = true;
            BtnUpload.IsEnabled = !BtnUpload.ShowLoader;

            // start uploading offline site content first
            if (Models.Wiki.SiteContentUploader.HasOfflineContent)
            {
                Models.Wiki.SiteContentUploader.Upload(null);
            }

            // The callback's argument is an Action<bool> that the favourites and dislikes sync
            // either calls or passes on.
            Models.Wiki.WikiUpdater.Update((single) =>
            {
                // uploads favourites and dislikes last
                SyncFavouritesAndDislikes(single);
            });
        }

        private void SyncFavouritesAndDislikes(Action<bool> action)
        {
            if (Models.Wiki.FavouritesAndDislikesUpdater.FavouritesHasAnyPendingState ||
                Models.Wiki.FavouritesAndDislikesUpdater.DislikesHasAnyPendingState)
            {
                Models.Wiki.FavouritesAndDislikesUpdater.Update(action);
            }
            else
            {
                // Nothing to send: the update is told it is done, or it would stay running.
                action(true);
            }
        }
    }
}
