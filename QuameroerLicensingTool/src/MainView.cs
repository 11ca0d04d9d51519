/*
 * Implements IView as a passive form: each click or text edit is passed on as a view event with
 * the form as sender. The serial number, button states and status text are set from outside, and
 * nothing here acts on licensing itself.
 */
using System;
using System.Windows.Forms;

namespace QuameroerLicensingTool
{
    /// <summary>The licensing tool's window: the serial number, the three buttons and the status.</summary>
    public partial class MainView : Form, IView
    {
        public MainView()
        {
            InitializeComponent();
        }

        public event EventHandler SerialNumberChanged;
        public event EventHandler ActivateClicked;
        public event EventHandler DeactivateClicked;
        public event EventHandler RefreshClicked;

        public string SerialNumber
        {
            get { return textBoxSerialNumber.Text; }
            // Setting a different value raises TextChanged, so SerialNumberChanged fires for
            // changes made in code too.
            set { textBoxSerialNumber.Text = value; }
        }

        public void EnableButton(string name, bool enable)
        {
            // Matches the designer Name, e.g. "buttonRefresh", and searches nested controls as
            // well; an unknown name changes nothing.
            foreach (var control in Controls.Find(name, true))
                control.Enabled = enable;
        }

        public void ShowStatus(string status)
        {
            labelStatus.Text = status;
        }

        public void Exit()
        {
            Close();
        }

        private void textBoxSerialNumber_TextChanged(object sender, EventArgs e)
        {
            SerialNumberChanged?.Invoke(this, e);
        }

        private void buttonActivate_Click(object sender, EventArgs e)
        {
            ActivateClicked?.Invoke(this, e);
        }

        private void buttonDeactivate_Click(object sender, EventArgs e)
        {
            DeactivateClicked?.Invoke(this, e);
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshClicked?.Invoke(this, e);
        }
    }
}
