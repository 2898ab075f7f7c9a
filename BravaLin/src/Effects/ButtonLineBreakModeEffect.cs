/*
 * Routing effect that carries a LineBreakMode value to a platform-specific button effect.
 */
using Xamarin.Forms;

namespace BravaLin.Effects
{
    public sealed class ButtonLineBreakModeEffect: RoutingEffect
    {
        public LineBreakMode LineBreakMode { get; set; }

        /// <summary>
        /// The id is the resolution group name, a dot, then the exported effect name.
        /// </summary>
        public ButtonLineBreakModeEffect() : base("BravaLin.ButtonLineBreakModeEffect")
        {
        }
    }
}
