using System;

using Xamarin.Forms;

using BravaLin.Common.Enums;
using BravaLin.Models.Core;

namespace BravaLin.Views.Core
{
    /// <summary>
    /// ScrollList whose rows can be reordered: a long touch lifts a row (if CellDragDelegate
    /// allows it), moving the finger swaps it with its neighbours one row at a time, and
    /// releasing drops it.
    /// </summary>
    public class DragListView : ScrollList
    {
        public new delegate bool CellTouchAction(DragListView list, int row, object binding, object viewModel);
        public new event CellTouchAction OnCellTapped;

        public new interface ISource
        {
            int GetCellCount(DragListView view);
            double GetCellHeight(DragListView view, int row);
            int GetCellType(DragListView view, int row);
            object GetCellBinding(DragListView view, int row);
            object GetCellViewModel(DragListView view, int row, object binding);
            ContentView GetCellView(DragListView view, int type);
        }

        public interface ICellDrag
        {
            bool CanLiftCell(DragListView view, int row);
            void OnCellLift(DragListView view, int row);
            bool CanSwapCells(DragListView view, int rowSrc, int rowDst);
            void OnSwapCells(DragListView view, int rowSrc, int rowDst);
            void OnCellDrop(DragListView view, int row);
        }

        /// <summary>
        /// Hands the DragListView source to the ScrollList underneath.
        /// </summary>
        private class SourceAdapter : ScrollList.ISource
        {
            private readonly DragListView list;
            private readonly ISource source;

            public SourceAdapter(DragListView list, ISource source)
            {
                this.list = list;
                this.source = source;
            }

            public int GetCellCount(ScrollList view) => source.GetCellCount(list);
            public double GetCellHeight(ScrollList view, int row) => source.GetCellHeight(list, row);
            public int GetCellType(ScrollList view, int row) => source.GetCellType(list, row);
            public object GetCellBinding(ScrollList view, int row) => source.GetCellBinding(list, row);
            public ContentView GetCellView(ScrollList view, int t) => source.GetCellView(list, t);
            public object GetCellViewModel(ScrollList view, int row, object binding) => source.GetCellViewModel(list, row, binding);
        }

        private ISource sourceDelegate;
        private int liftedRow = -1;

        public ICellDrag CellDragDelegate { get; set; }

        public DragListView()
        {
            base.OnCellTapped += (list, row, binding, viewModel) => OnCellTapped?.Invoke(this, row, binding, viewModel) ?? false;
            OnCellLongTouch += (list, row, binding, viewModel) =>
            {
                LiftCell(row);
                return false;
            };

            // The list's touch layer keeps reporting the finger after the long touch.
            var touchGrid = this.GetChildrenOfType<TapGestureGrid>()[0];
            touchGrid.OnTouchMove += (id, x, y, time) => DragTo(y);
            touchGrid.OnTouchUp += (id, x, y, time) => DropCell();
            touchGrid.OnTouchCancel += (id, x, y, time) => DropCell();
        }

        public new ISource SourceDelegate
        {
            get { return sourceDelegate; }
            set
            {
                sourceDelegate = value;
                base.SourceDelegate = value == null ? null : new SourceAdapter(this, value);
            }
        }

        /// <summary>
        /// Forms scrolls at its own speed, so time is not used.
        /// </summary>
        public void ScrollToCell(int row, CellFocus focus, bool animate, uint time)
        {
            ScrollToCell(row, (ScrollListCellFocus)focus, animate);
        }

        public void ScrollToCell(int row, bool animate, uint time)
        {
            ScrollToCell(row, animate);
        }

        /// <summary>
        /// Heights are read from the source again, so a changed row takes its new height.
        /// </summary>
        public void UpdateCellHeight(int row)
        {
            ReloadCells();
        }

        public bool CellIsInView(int row)
        {
            var view = GetVisibleCellViewAtRow(row);
            return view != null && view.TranslationY + view.Height > 0 && view.TranslationY < Height;
        }

        /// <summary>
        /// Puts a lifted row down where it is, without OnCellDrop.
        /// </summary>
        public void ResetDraggingCell(bool animate)
        {
            if (liftedRow >= 0)
            {
                SetLifted(liftedRow, false);
                liftedRow = -1;
                IsScrollEnabled(true);
            }
        }

        private void LiftCell(int row)
        {
            if (liftedRow < 0 && CellDragDelegate != null && CellDragDelegate.CanLiftCell(this, row))
            {
                liftedRow = row;
                IsScrollEnabled(false);
                CellDragDelegate.OnCellLift(this, row);
                SetLifted(row, true);
            }
        }

        private void DragTo(double y)
        {
            if (liftedRow < 0)
                return;

            // Touches come in list content coordinates; cell views are placed relative to the
            // scrolled top.
            var screenY = y - ScrollPos;
            var target = -1;
            foreach (CellView cell in GetCellViewsInUse())
            {
                if (screenY >= cell.view.TranslationY && screenY < cell.view.TranslationY + cell.view.Height)
                    target = cell.row;
            }

            while (target >= 0 && target != liftedRow)
            {
                var next = liftedRow + Math.Sign(target - liftedRow);
                if (!CellDragDelegate.CanSwapCells(this, liftedRow, next))
                    break;

                SetLifted(liftedRow, false);
                CellDragDelegate.OnSwapCells(this, liftedRow, next);
                liftedRow = next;
                ReloadCells();
                SetLifted(liftedRow, true);
            }
        }

        private void DropCell()
        {
            if (liftedRow >= 0)
            {
                var row = liftedRow;
                ResetDraggingCell(false);
                CellDragDelegate.OnCellDrop(this, row);
            }
        }

        private void SetLifted(int row, bool lifted)
        {
            var view = GetVisibleCellViewAtRow(row);
            if (view != null)
            {
                view.Opacity = lifted ? 0.85 : 1;
                view.Scale = lifted ? 1.03 : 1;
            }
        }
    }
}
