namespace BravaLin.Models.Core
{
    /// <summary>
    /// A view on the BackStack; the back button reaches the topmost one.
    /// </summary>
    public interface IBackable
    {
        void OnBackPressed();
    }

    public interface IBackStackDelegate
    {
        void OnBackStackUpdated(bool hasItems);
    }
}
