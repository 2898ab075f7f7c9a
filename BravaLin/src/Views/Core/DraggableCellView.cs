/*
 * A collection cell that hides its content while lifted and tilts and fades itself on lift.
 */
namespace BravaLin.Views.Core
{
    public class DraggableCellView : MyCollectionViewCell
    {
        public bool IsLifted
        {
            get { return !Content.IsVisible; }
            set { Content.IsVisible = !value; }
        }

        public virtual void OnLifted()
        {
            // Batching applies the rotation and opacity changes as one update.
            BatchBegin();
            Rotation = 1.0;
            Opacity = 0.85;
            BatchCommit();
        }
    }
}
