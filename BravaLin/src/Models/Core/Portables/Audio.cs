using Xamarin.Forms;

namespace BravaLin.Models.Core.Portables
{
    public class Audio
    {
        /// <summary>
        /// Resolved once, when the class is first used, so the platform implementation must be
        /// registered before that point; a failed lookup is cached for the life of the app.
        /// </summary>
        private static readonly IAudio iAudio = DependencyService.Get<IAudio>();

        #region Static Methods

        public static void PlayAudioFile(string fileName)
        {
            iAudio.PlayAudioFile(fileName);
        }

        #endregion

        #region Interfaces

        public interface IAudio
        {
            void PlayAudioFile(string fileName);
        }

        #endregion
    }
}
