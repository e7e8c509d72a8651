using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace norralia
{
    public partial class frm_message: MetroForm
    {

        /// <summary>
        /// Shared by every instance. Each dialog starts it false; OK sets it true and cancel sets it
        /// false, so closing from the frame answers false.
        /// </summary>
        public static bool message_resault = false;
        
        public frm_message(string text, string caption, bool ok, bool cancel)
        {
            message_resault = false;
            InitializeComponent();
            this.Text = caption;
            rtx_text.Text = text;
            bbl_ok.Visible = ok;
            bbl_cancel.Visible = cancel;
        }
        
        private void frm_message_Load(object sender, EventArgs e)
        {

        }

        
        private void bbl_ok_Click(object sender, ClickEventArgs e)
        {
            message_resault = true;
            this.Close();
        }

        private void bbl_cancel_Click(object sender, ClickEventArgs e)
        {
            message_resault = false;
            this.Close();
        }
    }

}
