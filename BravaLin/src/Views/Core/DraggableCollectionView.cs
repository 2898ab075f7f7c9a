/*
 * A collection view that passes drag, selection and tap decisions between a platform renderer and
 * event subscribers. Cell lookups go through the renderer attached by SetIDraggableRenderer and
 * return nothing until one is set. A row is matched to its cell view by comparing, by reference,
 * each cell's BindingContext with the item at that row in ItemsSource.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BravaLin.Models.Core;
using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    public class DraggableCollectionView : MyCollectionView
    {
        /// <summary>
        /// Row index of the current selection; -1 means none.
        /// </summary>
        public int selectedItem = -1;

        public delegate bool CanCellDelegate(DraggableCollectionView sender, int row);
        public delegate void CellSelectDelegate(DraggableCollectionView sender, int selection);
        public delegate void CellSelectingDelegate(DraggableCollectionView sender, int oldSelection, int newSelection);

        public interface IDraggableRenderer
        {
            void OnCellTouchEvent(object view, object args);
            List<DraggableCellView> GetCellViewList();
        }

        public event CanCellDelegate CanDragCell;
        public event CanCellDelegate MoveCellUp;
        public event CellSelectingDelegate SelectionChanged;

        public event CellSelectDelegate OnLongCellSelect, OnCellSelect;

        public double DraggingScrollZoneSize = 100;
        public double DraggingScrollSpeed = 500;
        public int LongTouchLiftTime = 700;

        protected IDraggableRenderer iDragRenderer;
        public IDraggableRenderer IDragRenderer
        {
            get { return iDragRenderer; }
        }


        public DraggableCollectionView()
        {
            IsTabStop = false;
        }


        public List<DraggableCellView> GetCellViewList()
        {
            if (iDragRenderer != null)
                return iDragRenderer.GetCellViewList();
            else
                return new List<DraggableCellView>();
        }

        public DraggableCellView GetCellView(int row)
        {
            IList theList = ItemsSource as IList;
            // Only an IList source is indexed here; any other ItemsSource, or a row out of range,
            // gives null.
            if (theList != null && row >= 0 && row < theList.Count)
            {
                object theObject = theList[row];

                foreach (DraggableCellView dcv in GetCellViewList())
                {
                    // Reference comparison, so equal but distinct items do not match.
                    if (dcv.BindingContext == theObject)
                        return dcv;
                }
            }
            return null;
        }

        public void SetIDraggableRenderer(IDraggableRenderer iRenderer)
        {
            iDragRenderer = iRenderer;
        }

        public bool CallCanDragCell(int row)
        {
            // A long-select handler takes precedence: it is invoked and dragging is refused, so
            // CanDragCell is never consulted.
            if (OnLongCellSelect != null)
            {
                OnLongCellSelect(this, row);
                return false;
            }
            
            // With no CanDragCell subscriber, dragging is allowed.
            return CanDragCell?.Invoke(this, row) ?? true;
        }

        public bool CallMoveCellUp(int row)
        {
            // Returns false when no one handles the move.
            return (MoveCellUp?.Invoke(this, row) ?? false);
        }

        public void CallOnCellSelected(int newSelection)
        {
            // The old value is captured before it is overwritten so subscribers get both; moving
            // from 2 to 5 raises (2, 5).
            int oldSelection = selectedItem;
            selectedItem = newSelection;
            SelectionChanged?.Invoke(this, oldSelection, newSelection);
        }

        public void CallOnCellTapped(int row, DraggableCellView cellView, double x, double y)
        {
            // A null cell always counts as a selection; otherwise a tap where ViewFunctions
            // reports a gesture recognizer does not raise OnCellSelect.
            if (cellView == null || !ViewFunctions.HasGestureRecognizerAt(cellView, x, y))
            {
                OnCellSelect?.Invoke(this, row);
            }
        }

        public int GetIndexOfItem(object obj)
        {
            if (ItemsSource != null)
            {
                int idx = 0;
                // Linear scan by reference that returns the first matching position, or -1 when
                // the item is absent or ItemsSource is null.
                foreach (object obj2 in ItemsSource)
                {
                    if (obj2 == obj)
                        return idx;
                    idx++;
                }
            }
            return -1;
        }
    }
}
