/*
 * Reads the current cell ID and signal strength from the platform's ICellular implementation. Both
 * getters catch any exception, log it through WikiAppCenter.LogError tagged with the class name,
 * and return an empty string instead, so callers must treat "" as unknown.
 */
using System;
using System.Collections.Generic;
using BravaLin.Models.Wiki;
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
    public static class Cellular
    {
        public interface ICellular
        {
            string GetCellId();
            string GetCellStrength();
        }

        private static readonly ICellular iCellular = DependencyService.Get<ICellular>();

        public static string GetCellId()
        {
            try
            {
                return iCellular.GetCellId();
            }
            catch (Exception ex)
            {
                var prop = new Dictionary<string, string> { { "Class", "Cellular" } };
                WikiAppCenter.LogError(ex, prop);
            }
            // Reached only after an exception has been logged.
            return String.Empty;
        }

        public static string GetCellStrength()
        {
            try
            {
                return iCellular.GetCellStrength();
            }
            catch (Exception ex)
            {
                var prop = new Dictionary<string, string> { { "Class", "Cellular" } };
                WikiAppCenter.LogError(ex, prop);
            }
            return String.Empty;
        }
    }
}
