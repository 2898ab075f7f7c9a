/*
 * Tells the runtime type manager how to map Java class names in three packages to managed types.
 * RegisterPackages pairs each package path with a converter by array position. A converter builds
 * its mapping table on first call and hands it to Lookup. Each entry reads "javaName:ManagedName",
 * and Lookup returns the Type for the managed name, or null when no entry matches the Java name.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// Both arrays must keep the same length and order, since the third package path is
			// served by the third converter.
			TypeManager.RegisterPackages (new string[]{"org/jalmerel/backend/canvas", "org/jalmerel/event", "org/jalmerel/theme"}, new Converter<string, Type>[]{lookup_org_jalmerel_backend_canvas_package, lookup_org_jalmerel_event_package, lookup_org_jalmerel_theme_package});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string className = TypeManager.LookupTypeMapping (mappings, javaType);
			if (className == null)
				return null;
			// The managed name carries no assembly name, so Type.GetType searches only the calling
			// assembly and mscorlib and yields null if the type is not found there.
			return Type.GetType (className);
		}

		static Type lookup_org_jalmerel_backend_canvas_package (string klass)
		{
			if (package_org_jalmerel_backend_canvas_mappings == null) {
				// A '$' marks a nested Java class. For example, the entry for Paint$Cap resolves
				// to the managed PaintCap type.
				package_org_jalmerel_backend_canvas_mappings = new string[]{"org/jalmerel/backend/canvas/Paint$Align:Org.Jalmerel.Backend.Canvas.PaintAlign", "org/jalmerel/backend/canvas/Paint$Cap:Org.Jalmerel.Backend.Canvas.PaintCap", "org/jalmerel/backend/canvas/Paint$FontFamily:Org.Jalmerel.Backend.Canvas.PaintFontFamily", "org/jalmerel/backend/canvas/Paint$FontStyle:Org.Jalmerel.Backend.Canvas.PaintFontStyle", "org/jalmerel/backend/canvas/Paint$Join:Org.Jalmerel.Backend.Canvas.PaintJoin", "org/jalmerel/backend/canvas/Paint$Style:Org.Jalmerel.Backend.Canvas.PaintStyle"};
			}
			return Lookup (package_org_jalmerel_backend_canvas_mappings, klass);
		}
		static string[] package_org_jalmerel_backend_canvas_mappings;

		static Type lookup_org_jalmerel_event_package (string klass)
		{
			if (package_org_jalmerel_event_mappings == null) {
				package_org_jalmerel_event_mappings = new string[]{"org/jalmerel/event/IGesture$DoubleTap:Org.Jalmerel.Event.GestureDoubleTap", "org/jalmerel/event/IGesture$LongPress:Org.Jalmerel.Event.GestureLongPress", "org/jalmerel/event/IGesture$Press:Org.Jalmerel.Event.GesturePress", "org/jalmerel/event/IGesture$Tap:Org.Jalmerel.Event.GestureTap", "org/jalmerel/event/IGesture$TripleTap:Org.Jalmerel.Event.GestureTripleTap", "org/jalmerel/event/IGesture$TwoFingerTap:Org.Jalmerel.Event.GestureTwoFingerTap"};
			}
			return Lookup (package_org_jalmerel_event_mappings, klass);
		}
		static string[] package_org_jalmerel_event_mappings;

		static Type lookup_org_jalmerel_theme_package (string klass)
		{
			if (package_org_jalmerel_theme_mappings == null) {
				package_org_jalmerel_theme_mappings = new string[]{"org/jalmerel/theme/IRenderTheme$ThemeException:Org.Jalmerel.Theme.RenderThemeThemeException"};
			}
			return Lookup (package_org_jalmerel_theme_mappings, klass);
		}
		static string[] package_org_jalmerel_theme_mappings;
	}
}
