// Stand-in for the native engine's drawing surface: the WPF element the view and the previews show; it paints the workspace background it is given.
using System.Windows.Controls;
using System.Windows.Media;

namespace EngineInterop
{
    public class BackgroundElement : Border
    {
        public void SetBackgroundColor(uint color)
        {
            Background = new SolidColorBrush(ColorFromValue(color));
        }

        public void SetBackgroundLinearGradient(uint colorStart, uint colorEnd, bool bVertical)
        {
            Background = new LinearGradientBrush(ColorFromValue(colorStart), ColorFromValue(colorEnd), bVertical ? 90 : 0);
        }

        public void SetBackgroundRadialGradient(uint colorStart, uint colorEnd)
        {
            Background = new RadialGradientBrush(ColorFromValue(colorStart), ColorFromValue(colorEnd));
        }

        /// <summary>
        /// The value is 0x00BBGGRR, red in the low byte.
        /// </summary>
        private static Color ColorFromValue(uint value)
        {
            return Color.FromRgb((byte)(value & 0xFF), (byte)((value >> 8) & 0xFF), (byte)((value >> 16) & 0xFF));
        }
    }
}
