/*
 * The time top-up window: sends a card code and shows the server's answer. Closing it raises
 * eventThisClose, on which Form1 checks the account's time again.
 */
using demo1;
using System;
using System.Windows.Forms;

namespace UI
{
    public partial class ShiJianChongZhi : Form
    {
        public ShiJianChongZhi()
        {
            InitializeComponent();
        }
        public delegate void delegateThisClose();
        /// <summary>
        /// Raised from btClose_Click, just before the form closes.
        /// </summary>
        public event delegateThisClose eventThisClose;

        private void btRecharge_Click(object sender, EventArgs e)
        {
            try
            {
                DataAccess<Rechangecode> dataAccess = new DataAccess<Rechangecode>(FunctionAddress.recharge);
                var result = dataAccess.DataAccess_Post("cardcode=" + tbCardCode.Text);
                MessageBox.Show(result.msg);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            eventThisClose?.Invoke();
            this.Close();
        }
    }
}
