// Stand-in for the SunnyUI control library, which is not served here: each control is the plain
// WinForms control it stands for, with only the members this project calls.
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>A dialog with OK and Cancel at its bottom; OK closes it with DialogResult.OK.</summary>
    public class UIEditForm : Form
    {
        protected Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
        protected Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 35, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(bar);
        }
    }

    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }

    /// <summary>Holds the one instance of T that the program reads, such as its translation.</summary>
    public static class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }
}
