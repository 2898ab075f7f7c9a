/*
 * Declares a contract for showing a titled message with an optional ok-button label.
 */
namespace BravaLin.Common.Interfaces {
    public interface IAppDialogService {
        /// <summary>
        /// Callers may omit ok; implementations then receive null for it.
        /// </summary>
        void DisplayMessage(string title, string message, string ok = null);
    }
}
