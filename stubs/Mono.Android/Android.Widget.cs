// Stand-in for Mono.Android's Android.Widget namespace as the Android head calls it: text views, buttons, image
// views, a progress bar and the layouts, keeping the text, font, size and image set on them.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class TextView : View
    {
        public enum BufferType
        {
            Normal = 0,
            Spannable = 1,
            Editable = 2,
        }

        public TextView (Context context) : base (context) { }

        // As on Android, text set to null reads back empty.
        private string text = "";
        public string Text { get => text; set => text = value ?? ""; }
        public Typeface Typeface { get; set; }
        public float TextSize { get; private set; } = 14;
        public ComplexUnitType TextSizeUnit { get; private set; } = ComplexUnitType.Sp;
        public HyphenationFrequency HyphenationFrequency { get; set; }
        public JustificationMode JustificationMode { get; set; }
        public GravityFlags Gravity { get; set; }
        public ImeAction ImeOptions { get; set; }
        public TextUtils.TruncateAt Ellipsize { get; set; }
        public int MaxLines { get; private set; } = int.MaxValue;
        public bool SingleLine { get; private set; }
        public bool HorizontallyScrolling { get; private set; }
        public int TextCursorDrawable { get; private set; }
        /// <summary>
        /// The cursor is always reported at the end of the text. Android reports the position that
        /// was set, and -1 for text that has no selection.
        /// </summary>
        public int SelectionStart => Text?.Length ?? 0;
        public Drawable[] CompoundDrawables { get; } = new Drawable [4];

        public void SetText (string text, BufferType type) => Text = text;

        public void SetTextSize (ComplexUnitType unit, float size)
        {
            TextSizeUnit = unit;
            TextSize = size;
        }

        public void SetMaxLines (int maxLines) => MaxLines = maxLines;
        public void SetSingleLine (bool singleLine) => SingleLine = singleLine;
        public void SetHorizontallyScrolling (bool whether) => HorizontallyScrolling = whether;
        public void SetTextCursorDrawable (int drawable) => TextCursorDrawable = drawable;

        public void SetCompoundDrawablesWithIntrinsicBounds (Drawable left, Drawable top, Drawable right, Drawable bottom)
        {
            CompoundDrawables [0] = left;
            CompoundDrawables [1] = top;
            CompoundDrawables [2] = right;
            CompoundDrawables [3] = bottom;
        }
    }

    public class EditText : TextView
    {
        public EditText (Context context) : base (context) { }
    }

    public class Button : TextView
    {
        public Button (Context context) : base (context) { }
    }

    public class ImageView : View
    {
        public ImageView (Context context) : base (context) { }

        public Bitmap Bitmap { get; private set; }

        public void SetImageBitmap (Bitmap bm) => Bitmap = bm;
    }

    public class ProgressBar : View
    {
        public ProgressBar (Context context) : base (context) { }

        public Drawable IndeterminateDrawable { get; set; } = new ColorDrawable (Color.Transparent);
    }

    public partial class FrameLayout
    {
        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams (int width, int height) : base (width, height) { }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout (Context context) : base (context) { }

        public GravityFlags Gravity { get; private set; }

        public void SetGravity (GravityFlags gravity) => Gravity = gravity;

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams (int width, int height) : base (width, height) { }
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout (Context context) : base (context) { }
    }
}

namespace Android.Text
{
    public enum HyphenationFrequency
    {
        None = 0,
        Normal = 1,
        Full = 2,
    }

    public enum JustificationMode
    {
        None = 0,
        InterWord = 1,
    }

    public static class TextUtils
    {
        public sealed class TruncateAt : Java.Lang.Object
        {
            TruncateAt (string name) { Name = name; }

            public string Name { get; }

            public static readonly TruncateAt Start = new TruncateAt ("START");
            public static readonly TruncateAt Middle = new TruncateAt ("MIDDLE");
            public static readonly TruncateAt End = new TruncateAt ("END");
            public static readonly TruncateAt Marquee = new TruncateAt ("MARQUEE");
        }
    }
}
