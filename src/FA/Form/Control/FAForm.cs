using System.Windows.Forms;

namespace FA.Form.Control
{
    /// <summary>The plain form and containers that the framework's screens are built from.</summary>
    public class FAForm : System.Windows.Forms.Form { }
    public class FATabControl : TabControl { }
    public class FAGroupBox : GroupBox { }
    public class FAButton : Button { }
}
