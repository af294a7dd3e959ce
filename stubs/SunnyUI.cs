// Stand-in for the SunnyUI control library, which no registry reached here serves: each control is the
// plain Windows Forms control it stands for, and BaseConfig<T>.Current holds one shared T.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form { }
    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }

    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }
}
