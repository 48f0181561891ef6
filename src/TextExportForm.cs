using System.Windows.Forms;

namespace TELTARIO
{
    /// <summary>
    /// Text export dialog; FaktorCControl only declares a field of it.
    /// </summary>
    public class TextExportForm : Form
    {
    }
}
