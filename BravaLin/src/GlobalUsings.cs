// The app's files use the shared models and extensions of BravaLin.Common (OrderedList, PostData,
// StringEx ...) without importing them one by one, and mean the app's Region, not Xamarin.Forms'.
global using BravaLin.Common.Models;
global using BravaLin.Common.Extensions;
global using Region = BravaLin.Models.Wiki.Region;
