/*
 * Wraps a platform renderer behind ICameraView: Init raises OnInit only once SetRenderer has
 * supplied one, and GetFOV returns the renderer's value or an empty Point without one.
 */
using System;
using Xamarin.Forms;

namespace BravaLin.Views.Core
{
    public class CameraView : Grid
	{
        public interface ICameraView
        {
            Point GetFOV();
        }

        ICameraView iCameraView;

        public event Action OnInit;

        public void SetRenderer(ICameraView renderer)
        {
            iCameraView = renderer;
        }

        public void Init()
        {
            if (iCameraView != null)
                OnInit?.Invoke();
        }

        public Point GetFOV()
        {
            return iCameraView?.GetFOV() ?? new Point();
        }
    }
}
