/*
 * Builds a fixed-size modal dialog with two masked text boxes and OK/Cancel buttons. The caller
 * shows it, checks for DialogResult.OK and then reads OldPassword and NewPassword. The form does
 * no checking of the entered text itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PluginHost
{
    /// <summary>
    /// 修改登录密码对话框
    /// </summary>
    class PasswordForm : Form
    {
        private readonly TextBox m_tbOld = new TextBox();
        private readonly TextBox m_tbNew = new TextBox();

        public PasswordForm()
        {
            Text = "修改登录密码";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 110);
            // Both boxes mask their input with the system password character.
            m_tbOld.UseSystemPasswordChar = m_tbNew.UseSystemPasswordChar = true;
            m_tbOld.SetBounds(90, 10, 150, 20);
            m_tbNew.SetBounds(90, 40, 150, 20);
            // Setting DialogResult on a button makes a modal dialog close with that result when
            // the button is clicked, so no click handlers are needed.
            Button btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK, Bounds = new Rectangle(90, 75, 70, 25) };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(170, 75, 70, 25) };
            Controls.AddRange(new Control[] { new Label { Text = "原密码", Bounds = new Rectangle(10, 13, 80, 20) }, m_tbOld,
                new Label { Text = "新密码", Bounds = new Rectangle(10, 43, 80, 20) }, m_tbNew, btnOK, btnCancel });
            // These bind Enter to OK and Esc to Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        public string OldPassword
        {
            // This returns the box's current text, so it is meant to be read after the dialog
            // closes.
            get { return m_tbOld.Text; }
        }

        public string NewPassword
        {
            get { return m_tbNew.Text; }
        }
    }
}
