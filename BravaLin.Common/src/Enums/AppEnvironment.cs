/*
 * Deployment environments. Live is an alias equal to PROD and carries the same description.
 */
using System.ComponentModel;

namespace BravaLin.Common.Enums
{
    public enum AppEnvironment
    {
        [Description("DEV")]
        DEV,
        [Description("TEST")]
        TEST,
        [Description("PROD")]
        PROD,
        [Description("PROD")]
        Live = PROD,
    }
}
