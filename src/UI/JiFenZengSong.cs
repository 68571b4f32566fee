/*
 * The points-gift window: shows the account's points and gives some to another user; an empty name
 * or amount is refused here, any other refusal comes from the server's msg.
 */
using demo1;
using System;
using System.Windows.Forms;

namespace UI
{
    public partial class JiFenZengSong : Form
    {
        public JiFenZengSong()
        {
            InitializeComponent();
        }

        private void JiFenZengSong_Load(object sender, EventArgs e)
        {
            LoadScore();
        }

        /// <summary>
        /// 载入当前积分
        /// </summary>
        private void LoadScore()
        {
            // Posts an empty body to the integral address. Code "200" puts the score in the label,
            // and any other code puts the server's msg there. An exception only shows a message
            // box and leaves the label unchanged.
            try
            {
                DataAccess<DataClass<IntegralAndBalance>> dataAccess = new DataAccess<DataClass<IntegralAndBalance>>(FunctionAddress.integral);
                var result = dataAccess.DataAccess_Post("");
                lbScore.Text = result.code == "200" ? "当前积分：" + result.data.score : result.msg;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btGive_Click(object sender, EventArgs e)
        {
            // Only empty text is refused here. Whitespace or a non-numeric score still goes to the
            // server, which decides.
            if (tbUserName.Text == "" || tbScore.Text == "")
            {
                MessageBox.Show("用户名和积分不能为空！");
                return;
            }
            try
            {
                DataAccess<Rechangecode> dataAccess = new DataAccess<Rechangecode>(FunctionAddress.giveScore);
                var result = dataAccess.DataAccess_Post("username=" + tbUserName.Text + "&score=" + tbScore.Text);
                MessageBox.Show(result.msg);
                // The server's msg is shown whatever the code, but the score is reloaded only
                // after a successful gift, so the label shows the lowered balance.
                if (result.code == "200")
                {
                    LoadScore();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            // The form has no border, and so no title-bar close button, which makes this button
            // the way to close it.
            this.Close();
        }
    }
}
