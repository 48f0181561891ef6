/*
 * A Button that carries a caller-set string in Value.
 */
using System.Windows.Forms;

namespace TELTARIO.CustomControls
{
    public class ValueButton : Button
    {
        public string Value { get; set; }

        public ValueButton()
            : base()
        {
        }
    }
}
