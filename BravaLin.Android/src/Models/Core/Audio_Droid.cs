/*
 * Registers an Android MediaPlayer implementation of IAudio with the Forms dependency service to
 * play asset sounds.
 */
using Android.App;
using Android.Media;
using static BravaLin.Models.Core.Audio;

[assembly: Xamarin.Forms.Dependency(typeof(BravaLin.Droid.Models.Core.Audio_Droid))]

namespace BravaLin.Droid.Models.Core
{
    public class Audio_Droid : IAudio
    {
        /// <summary>
        /// Plays a sound from the app's assets, e.g. "blip.wav".
        /// </summary>
        public void PlayAudioFile(string fileName)
        {
            var player = new MediaPlayer();
            player.SetDataSource(Application.Context.Assets.OpenFd(fileName));
            // Prepare blocks until the asset is loaded, so Start can follow directly.
            player.Prepare();
            player.Start();
        }
    }
}
