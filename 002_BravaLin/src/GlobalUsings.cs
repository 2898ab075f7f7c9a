// The app's files use the shared models and extensions of BravaLin.Common (OrderedList, PostData,
// StringEx ...) without importing them one by one.
global using BravaLin.Common.Models;
global using BravaLin.Common.Extensions;
