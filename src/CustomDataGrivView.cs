using System.Windows.Forms;

namespace BelreTro
{
    /// <summary>
    /// The results grid. Form1 paints the group bands over its header in Paint and repaints the
    /// whole grid on every scroll, so it is double-buffered to keep the bands from flickering.
    /// </summary>
    public class CustomDataGrivView : DataGridView
    {
        public CustomDataGrivView()
        {
            DoubleBuffered = true;
        }
    }
}
