using System;
using Android.Graphics;
using BravaLin.Droid.Models.Core;
using BravaLin.Models.Core;
using BravaLin.Models.Maps;

namespace BravaLin.Droid.Views.Maps
{
    public class MapClusterView
    {
        private static Bitmap[] bitmaps;

        private static Paint textPaint;

        private static int textOffset;

        public static bool errorSent;

        /// <summary>
        /// Builds one resized cluster bitmap per entry in MapCluster.Sizes, plus the shared text
        /// paint and offset.
        /// </summary>
        public static void Init()
        {
            double scale = Display.Scale;

            // Load the default bitmap cluster, and the the font and text offset sizes.
            var defaultBitmap = Bitmaps_Droid.BmpFromResource("map/cluster.png");
            bitmaps = new Bitmap[MapCluster.Sizes.Length];
            var noneUseDefault = true;

            // Generate our new image mappings.
            for (int i = 0; i < MapCluster.Sizes.Length; ++i)
            {
                // Adding 0.5 before the int cast rounds to nearest; size 30 at scale 2.625 gives
                // 78.75 + 0.5, so 79 px.
                bitmaps[i] = BitmapsEx_Droid.Resize(defaultBitmap,
                    (int) ((MapCluster.Sizes[i]*scale) + 0.5),
                    (int) ((MapCluster.Sizes[i]*scale) + 0.5));

                // Track whether any of the new bitmaps still reuses the default one.
                noneUseDefault &= bitmaps[i] != defaultBitmap;
            }

            // If none of them reuse the default then no need to stay loaded.
            if (noneUseDefault)
            {
                // Recycling is only safe when no entry still points at the source bitmap, which
                // the resize may return unchanged.
                defaultBitmap.Recycle();
            }

            // Init these once as they're constant
            textPaint = new Paint
            {
                Color = new Color(255, 255, 255, 255),
                AntiAlias = true,
                TextSize = (int)(11*scale),
                TextAlign = Paint.Align.Center
            };

            // Shifts the text baseline down so the digits look vertically centred; at scale 3 this
            // is 12 px.
            textOffset = (int) ((4*scale) + 0.5);
        }
        
        /// <summary>
        /// Returns a fresh mutable copy with the count drawn on it, or null if anything fails.
        /// </summary>
        public static Bitmap GetClusterBitmap(int count)
        {
            Bitmap newBitmap = null;

            try
            {
                // Picks the size bucket by checking thresholds from largest to smallest, so the
                // lowest matching range wins; counts at or above Ranges[2] use index 3.
                var index = count < MapCluster.Ranges[2] ? 2 : 3;
                index = count < MapCluster.Ranges[1] ? 1 : index;
                index = count < MapCluster.Ranges[0] ? 0 : index;

                // Lazy re-init covers callers that reach this before LoadPinImages or after the
                // bitmaps were lost.
                if (bitmaps == null || bitmaps[index] == null)
                {
                    Init();
                }

                // Create the bitmap.
                newBitmap = bitmaps[index].Copy(Bitmap.Config.Argb8888, true);
                var canvas = new Canvas(newBitmap);

                // Draw the count.
                canvas.DrawText(count.ToString(),
                    canvas.Width / 2 - 1f,
                    (canvas.Height / 2) + textOffset,
                    textPaint);

                // Clean up.
                canvas.Dispose();
            }
            catch (Exception)
            {
                if (!errorSent)
                {
                    errorSent = true;
                }
            }

            return newBitmap;
        }
    }
}
