/*
 * Animation helpers for views, built around one Animate method. When Display.UseAnimations is on
 * it commits a Xamarin.Forms Animation; when it is off, it skips to the end value after a
 * deferral. The slide and fade helpers drive Opacity and TranslationY from a progress value
 * between 0 and 1, apply easing inside their callbacks and pass a completion action on. SlideText
 * and FadeText swap a label's text with a transition, FadeText overlaying a temporary clone in the
 * same Grid cell. The ...ToX wrappers give the built-in FadeTo, RotateTo, TranslateTo and ScaleTo
 * the same on/off switch.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
    public static class ViewMotion
    {   
        /// <summary>
        /// Durations in milliseconds: SlideSpeed is used by SlideText, and FadeSpeed by FadeView
        /// and FadeText.
        /// </summary>
        public static readonly uint SlideSpeed = 250;
        public static readonly uint FadeSpeed = 200;
        public static readonly Easing SlideEasing = Easing.SinInOut;
        public static readonly double SlideDistance = 10;

        /// <summary>
        /// Holds a progress callback with its start and end values, so FadeView can run from the
        /// current opacity rather than from 0.
        /// </summary>
        public class MyAnimation
        {
            readonly Action<double> callback;
            readonly double start, end;

            public MyAnimation(Action<double> callback, double start = 0, double end = 1)
            {
                this.callback = callback;
                this.start = start;
                this.end = end;
            }

            /// <summary>
            /// Routes through the static Animate so the Display.UseAnimations switch applies;
            /// finished is wrapped in a lambda so a null action is harmless.
            /// </summary>
            public void Commit(IAnimatable owner, string name, uint rate = 16, uint length = 250, Easing easing = null,
                                                               Action finished = null, Func<bool> repeat = null)
            {
                Animate(owner, name, callback, start, end, length, easing, () => finished?.Invoke(), null);
            }
        }

        /// <summary>
        /// FrameRate is the frame interval in milliseconds handed to Animation.Commit; 16 ms is
        /// roughly one frame at the 60 in FPS.
        /// </summary>
        public static uint FPS { get; } = 60;
        public static uint FrameRate { get; } = 16;

        /// <summary>
        /// y scales the move: the view fades from full opacity to 0 while TranslationY goes to 10 *
        /// y over 200 ms with CubicIn. With y 0 there is nothing to slide, so it hides at once and
        /// calls back synchronously.
        /// </summary>
        public static void SlideViewOut(View v, double y, Action callback)
        {
            if (y != 0)
                Animate(v, "Slide", (x) =>
                {
                    v.Opacity = 1 - x;
                    v.TranslationY = x * 10 * y;
                }, length: 200, easing: Easing.CubicIn, finished: callback);
            else
            {
                v.Opacity = 0;
                callback?.Invoke();
            }
        }

        /// <summary>
        /// One animation, owned by views[0] under the name "Slide", drives every view, so the array
        /// must not be empty. CubicIn is applied inside the callback, as Animate is given no easing
        /// here.
        /// </summary>
        public static void SlideViewsOut(View[] views, double y, Action callback)
        {
            Animate(views[0], "Slide", (x) =>
            {
                foreach (var v in views)
                {
                    v.Opacity = 1 - Easing.CubicIn.Ease(x);
                    v.TranslationY = Easing.CubicIn.Ease(x) * 10 * y;
                }
            }, length: 200, finished: callback);
        }

        /// <summary>
        /// Opacity is zeroed first so the view doesn't show before the first frame; TranslationY
        /// runs through MathEx.Lerp between -10 * y and 0 with SpringOut, starting on the side
        /// opposite to where SlideViewOut sends a view.
        /// </summary>
        public static void SlideViewIn(View v, double y, Action callback)
        {
            v.Opacity = 0;
            Animate(v, "Slide", (x) =>
            {
                v.Opacity = Easing.CubicOut.Ease(x);
                v.TranslationY = MathEx.Lerp(-10 * y, 0, x, Easing.SpringOut);
            }, length: 200, finished: callback);
        }

        /// <summary>
        /// Same as SlideViewIn for several views, all hidden up front and driven by one animation
        /// on views[0], which must exist.
        /// </summary>
        public static void SlideViewsIn(View[] views, double y, Action callback)
        {
            foreach (var v in views)
                v.Opacity = 0;
            Animate(views[0], "Slide", (x) =>
            {
                foreach (var v in views)
                {
                    v.Opacity = Easing.CubicOut.Ease(x);
                    v.TranslationY = MathEx.Lerp(-10 * y, 0, x, Easing.SpringOut);
                }
            }, length: 200, finished: callback);
        }

        /// <summary>
        /// Starts from the current opacity, so a fade started part way through continues from there
        /// instead of snapping to 0 or 1.
        /// </summary>
        public static void FadeView(this View view, bool appear, Action action = null)
        {
            MyAnimation a = new MyAnimation((x) =>
                {
                    view.Opacity = x;
                }, view.Opacity, appear ? 1 : 0);
            a.Commit(view, "Fade", FrameRate, FadeSpeed, null, action);
        }

        /// <summary>
        /// The completion action runs on every path: at once when the text is unchanged or there is
        /// nothing to animate, otherwise after the slide-in.
        /// </summary>
        public static void SlideText(this Label view, string text, Action action = null)
        {
            if (view.Text != text)
            {
                // Only a label that already has text and sits in a Grid slides; otherwise the text
                // is set at once.
                if (view.Text != null && view.Parent is Grid grid)
                {
                    // Out takes 250 ms, fading and moving down 10 with CubicIn; in fades the new
                    // text up while TranslationY goes from -15 toward 0 with SpringOut.
                    Animate(view, "SlideOut", (x) =>
                    {
                        view.Opacity = 1 - Easing.CubicIn.Ease(x);
                        view.TranslationY = Easing.CubicIn.Ease(x) * 10;
                    }, SlideSpeed, () =>
                    {
                        view.Opacity = 0;
                        // The text change and the slide-in are posted to the main thread once the
                        // slide-out completes, so the old text stays until it is hidden.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            view.Text = text;
                            Animate(view, "SlideIn", (x) =>
                            {
                                view.Opacity = Easing.CubicOut.Ease(x);
                                view.TranslationY = MathEx.Lerp(-15, 0, x, Easing.SpringOut);
                            }, SlideSpeed, () =>
                            {
                                action?.Invoke();
                            });
                        });
                    });
                }
                else
                {
                    view.Text = text;
                    action?.Invoke();
                }
            }
            else
                action?.Invoke();
        }

        /// <summary>
        /// Cross-fades by overlaying a clone that still shows the old text, fading it out while the
        /// label fades in with the new text over 200 ms, then removing the clone.
        /// </summary>
        public static void FadeText(this Label view, string text, Action action = null)
        {
            if (view.Text != text)
            {
                if (view.Parent is Grid grid)
                {
                    var old = view.CloneLabel();
                    // The clone goes into the Grid before the text changes, so the old text stays
                    // on screen in the same cell; a label outside a Grid just swaps text.
                    grid.Children.Add(old);
                    view.Text = text;
                    view.Opacity = 0;

                    Animate(view, "Fade", (x) =>
                    {
                        view.Opacity = x;
                        old.Opacity = 1 - x;
                    }, FadeSpeed, () =>
                    {
                        grid.Children.Remove(old);
                        action?.Invoke();
                    });
                }
                else
                {
                    view.Text = text;
                    action?.Invoke();
                }
            }
            else
                action?.Invoke();
        }

        /// <summary>
        /// Copies sizing, margin, font, colors, alignment, text, and Grid row and column so the
        /// clone lands on top of the original.
        /// </summary>
        static Label CloneLabel(this Label view)
        {
            Label result = new Label()
            {
                HorizontalOptions = view.HorizontalOptions,
                VerticalOptions = view.VerticalOptions
            };
            result.WidthRequest = view.WidthRequest;
            result.HeightRequest = view.HeightRequest;
            result.MinimumWidthRequest = view.MinimumWidthRequest;
            result.MinimumHeightRequest = view.MinimumHeightRequest;
            result.Margin = view.Margin;
            result.FontSize = view.FontSize;
            result.FontAttributes = view.FontAttributes;
            result.FontFamily = view.FontFamily;
            result.TextColor = view.TextColor;
            result.BackgroundColor = view.BackgroundColor;
            result.HorizontalTextAlignment = view.HorizontalTextAlignment;
            result.VerticalTextAlignment = view.VerticalTextAlignment;
            result.FormattedText = view.FormattedText;
            result.Text = view.Text;
            Grid.SetRow(result, Grid.GetRow(view));
            Grid.SetColumn(result, Grid.GetColumn(view));
            return result;
        }

        /// <summary>
        /// Extension shorthand that animates from 0 to 1 with no easing and no repeat.
        /// </summary>
        public static void Animate(this IAnimatable owner, string name, Action<double> callback, uint length = 250, Action finished = null)
        {
            Animate(owner, name, callback, 0, 1, length, null, finished, null);
        }
        /// <summary>
        /// With animations on, the finished handler posts to the main thread, calls callback(end)
        /// so the end value is always applied, then runs finished.
        /// </summary>
        public static void Animate(IAnimatable owner, string name, Action<double> callback, double start = 0, double end = 1, uint length = 250, Easing easing = null,
                                                                    Action finished = null, Func<bool> repeat = null)
        {
            if (Display.UseAnimations)
            {
                new Animation(callback, start, end).Commit(owner, name, ViewMotion.FrameRate, length, easing, (v, c) => Device.BeginInvokeOnMainThread(() => { callback(end); finished?.Invoke(); }), repeat);
            }
            else
            {
                // Animations off and no repeat: the end value and finished are deferred through
                // TaskEx.DelayRun with 30 rather than run inside this call.
                if (repeat == null)
                {
                    TaskEx.DelayRun(30, () =>
                    {
                        callback(end);
                        finished?.Invoke();
                    });
                }
                else
                {
                    // With repeat, a background loop waits length ms, then on the main thread
                    // applies the end value, runs finished and asks repeat whether to continue;
                    // false ends the loop. E.g. length 250 gives one step about every 250 ms.
                    bool repeating = true;
                    Task.Run(async () =>
                    {
                        while (repeating)
                        {
                            await Task.Delay((int)length);
                            await TaskEx.WaitForMainThread(() =>
                            {
                                callback(end);
                                finished?.Invoke();
                                repeating = repeat();
                            });
                        }
                    });
                }
            }
        }
        
        /// <summary>
        /// Maps x in [min, max] onto 0 to 1 and skips the callback outside that range; with min 0.2
        /// and max 0.6, x 0.4 calls back with 0.5.
        /// </summary>
        public static void ClipTime(double x, double min, double max, Action<double> callback)
        {
            // Clips time to a frame interval
            if (x >= min && x <= max)
                callback((x - min) / (max - min));
        }

        /// <summary>
        /// Each ...ToX wrapper starts the built-in animation without awaiting or returning its
        /// Task, or sets the property directly when animations are off.
        /// </summary>
        public static void FadeToX(this VisualElement view, double opacity, uint length = 250, Easing easing = null)
        {
            if (Display.UseAnimations)
                view.FadeTo(opacity, length, easing);
            else
                view.Opacity = opacity;
        }
        public static void RotateToX(this VisualElement view, double rotation, uint length = 250, Easing easing = null)
        {
            if (Display.UseAnimations)
                view.RotateTo(rotation, length, easing);
            else
                view.Rotation = rotation;
        }
        public static void TranslateToX(this VisualElement view, double x, double y, uint length = 250, Easing easing = null)
        {
            if (Display.UseAnimations)
                view.TranslateTo(x, y, length, easing);
            else
            {
                view.TranslationX = x;
                view.TranslationY = y;
            }
        }
        public static void ScaleToX(this VisualElement view, double scale, uint length = 250, Easing easing = null)
        {
            if (Display.UseAnimations)
                view.ScaleTo(scale, length, easing);
            else
                view.Scale = scale;
        }
    }
}
