// Stand-in for the MetroFramework UI library (not served by any registry here): only the types and
// members that CydaTo's forms use, each built on the matching Windows Forms control.
using System.ComponentModel;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Default, Purple }

    public enum MetroLabelSize { Small, Medium, Tall }

    public enum MetroLabelWeight { Light, Regular, Bold }

    public enum MetroLinkSize { Small, Medium, Tall }

    public static class MetroMessageBox
    {
        /// <summary>
        /// Shows a modal message box and returns the button that was pressed.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // A plain Windows Forms message box. MetroFramework's own MetroMessageBox instead
            // draws the message as a styled panel over the owner form.
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}

namespace MetroFramework.Components
{
    public class MetroStyleManager : Component, ISupportInitialize
    {
        public MetroStyleManager(IContainer container)
        {
            container.Add(this);
        }

        public ContainerControl Owner { get; set; }

        public MetroColorStyle Style { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public Components.MetroStyleManager StyleManager { get; set; }

        /// <summary>
        /// Style is only stored here and never painted, whereas MetroFramework colors the form and
        /// its controls by this style.
        /// </summary>
        public MetroColorStyle Style { get; set; }

        public bool Resizable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }
    }
}

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        public MetroLabelSize FontSize { get; set; }

        public MetroLabelWeight FontWeight { get; set; }

        public bool WrapToLine { get; set; }

        public MetroColorStyle Style { get; set; }
    }

    /// <summary>
    /// A check box whose text follows its state, "On" or "Off".
    /// </summary>
    public class MetroToggle : CheckBox
    {
        public MetroLinkSize FontSize { get; set; }

        public bool UseSelectable { get; set; }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            Text = Checked ? "On" : "Off";
            base.OnCheckedChanged(e);
        }
    }

    public class MetroLink : Button
    {
        public MetroLink()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        public MetroColorStyle Style { get; set; }

        public bool UseSelectable { get; set; }

        public bool UseCustomForeColor { get; set; }
    }

    public class MetroButton : Button
    {
        public bool UseSelectable { get; set; }

        public bool Highlight { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        public MetroColorStyle Style { get; set; }

        public bool UseCustomBackColor { get; set; }

        public bool UseSelectable { get; set; }
    }
}
