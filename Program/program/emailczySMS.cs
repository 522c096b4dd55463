using System;
using System.Windows.Forms;

namespace program
{
    /// <summary>
    /// Asks whether a reminder goes out as an e-mail or as an SMS. rodzaj is "email" or "sms", or
    /// stays empty when the window is closed without a choice.
    /// </summary>
    public partial class emailczySMS : Form
    {
        public string rodzaj = "";

        public emailczySMS()
        {
            InitializeComponent();
        }

        private void btEmail_Click(object sender, EventArgs e)
        {
            rodzaj = "email";
            Close();
        }

        private void btSMS_Click(object sender, EventArgs e)
        {
            rodzaj = "sms";
            Close();
        }
    }
}
