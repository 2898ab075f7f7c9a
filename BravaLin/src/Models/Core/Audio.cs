/*
 * Plays a sound file by passing its name to the platform's IAudio implementation, which
 * DependencyService resolves once.
 */
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
    public class Audio
    {
        public interface IAudio
        {
            void PlayAudioFile(string fileName);
        }

        private static readonly IAudio iAudio = DependencyService.Get<IAudio>();

        public static void PlayAudioFile(string fileName)
        {
            iAudio.PlayAudioFile(fileName);
        }
    }
}
