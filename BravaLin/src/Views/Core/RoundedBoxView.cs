/*
 * Extends BoxView with a corner radius, stroke thickness, stroke colour and fill colour, each held
 * in a bindable property and forwarded to a platform renderer that registers itself through
 * SetRenderer. A change reaches the renderer from the property-changed callback, and a change made
 * through a CLR setter is also sent directly after SetValue. Until a renderer is registered,
 * values are only stored in the bindable properties.
 */
using System;
using Xamarin.Forms;

namespace BravaLin.Views.Core
{
	public class RoundedBoxView : BoxView
	{
		/// <summary>
		/// Default radius of 8 offered as double, float and int; none of these is applied
		/// automatically, since CornerRadius itself defaults to 0.
		/// </summary>
		public static readonly double DefaultRadius = 8;
		public static readonly float DefaultRadiusFloat = 8;
		public static readonly int DefaultRadiusInt = 8;
		public static readonly double DefaultRadiusDouble = 8;

		public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(propertyName: nameof(CornerRadius),
			returnType: typeof(double),
			declaringType: typeof(RoundedBoxView),
			defaultValue: 0d,
			propertyChanged: OnRadiusChanged);

		public static readonly BindableProperty StrokeThicknessProperty = BindableProperty.Create(propertyName: nameof(StrokeThickness),
			returnType: typeof(double),
			declaringType: typeof(RoundedBoxView),
			defaultValue: 0d,
			propertyChanged: OnStrokeThicknessChanged);

		public static readonly BindableProperty StrokeColorProperty = BindableProperty.Create(propertyName: nameof(StrokeColor),
			returnType: typeof(Color),
			declaringType: typeof(RoundedBoxView),
			defaultValue: Color.Default,
			propertyChanged: OnStrokeColorChanged);

		public static readonly BindableProperty ColorProperty = BindableProperty.Create(propertyName: nameof(Color),
			returnType: typeof(Color),
			declaringType: typeof(RoundedBoxView),
			defaultValue: Color.Default,
			propertyChanged: OnColorChanged);

		[Obsolete("BackgroundColorProperty is incorrect for RoundedBoxView. Please use Color instead.")]
		public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(nameof(BackgroundColor),
			typeof(Color), typeof(RoundedBoxView), Color.Default);
		
		/// <summary>
		/// Contract the platform renderer implements; each method is handed the new value when the
		/// matching property changes.
		/// </summary>
		public interface IRoundedBoxView
		{
			void SetRadius(double _radius);
			void SetStrokeThickness(double _strokeThickness);
            void SetStrokeColor(Color _strokeColor);
            void SetColor(Color _color);
		}

		/// <summary>
		/// Null until SetRenderer is called; every forwarding call is null-conditional, so changes
		/// made before then are only stored in the bindable properties.
		/// </summary>
		IRoundedBoxView renderer;

		/// <summary>
		/// Only stores the reference; it does not send the current property values to the renderer.
		/// </summary>
		public void SetRenderer(IRoundedBoxView _renderer)
		{
			renderer = _renderer;
		}

		public double CornerRadius
		{
			get { return (double)GetValue(CornerRadiusProperty); }
			set
			{
				// SetValue raises OnRadiusChanged when the value differs, so one assignment
				// through this setter can reach the renderer's SetRadius twice.
				SetValue(CornerRadiusProperty, value);
				renderer?.SetRadius(value);
			}
		}

		/// <summary>
		/// Covers assignments that bypass the CLR setter, such as bindings, styles or direct
		/// SetValue calls; the other three callbacks below follow the same pattern.
		/// </summary>
		static void OnRadiusChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is RoundedBoxView)
			{
				((RoundedBoxView)bindable).renderer?.SetRadius((double)newValue);
			}
		}

		public double StrokeThickness
		{
			get { return (double)GetValue(StrokeThicknessProperty); }
			set
			{
				SetValue(StrokeThicknessProperty, value);
				renderer?.SetStrokeThickness(value);
			}
		}

		static void OnStrokeThicknessChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is RoundedBoxView)
			{
				((RoundedBoxView)bindable).renderer?.SetStrokeThickness((double)newValue);
			}
		}

		public Color StrokeColor
		{
			get { return (Color)GetValue(StrokeColorProperty); }
			set
			{
				SetValue(StrokeColorProperty, value);
				renderer?.SetStrokeColor(value);
			}
		}

		static void OnStrokeColorChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is RoundedBoxView)
			{
				((RoundedBoxView)bindable).renderer?.SetStrokeColor((Color)newValue);
			}
		}

		public Color Color
		{
			get { return (Color)GetValue(ColorProperty); }
			set
			{
				SetValue(ColorProperty, value);
				renderer?.SetColor(value);
			}
		}

		static void OnColorChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is RoundedBoxView)
			{
				((RoundedBoxView)bindable).renderer?.SetColor((Color)newValue);
			}
		}

		/// <summary>
		/// Hides BoxView.BackgroundColor with a separate bindable property that has no change
		/// callback, so values set through this member reach neither the renderer nor the base
		/// property; code typed as BoxView or VisualElement still uses the base one.
		/// </summary>
		[Obsolete("BackgroundColor is incorrect for RoundedBoxView. Please use Color instead.")]
		public new Color BackgroundColor
		{
			get
			{
				return (Color)GetValue(BackgroundColorProperty);
			}
			set
			{
				SetValue(BackgroundColorProperty, value);
			}
		}
    }
}
