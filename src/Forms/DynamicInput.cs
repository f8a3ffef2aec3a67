/*
 * A small fixed-size dialog with one text box and OK/Cancel buttons asks for a single value. Enter
 * and Escape press the buttons through AcceptButton and CancelButton, and each button's
 * DialogResult closes the dialog when it is shown modally. Title sets the window caption, and
 * EncodedInput hands back the typed text URL-encoded.
 */
using System.Drawing;
using System.Web;
using System.Windows.Forms;

namespace CodeByHeart.Forms
{
    /// <summary>
    /// 运行时输入参数值的对话框。
    /// </summary>
    public class DynamicInput : Form
    {
        private TextBox input = new TextBox();

        public DynamicInput()
        {
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(116, 38) };
            Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(197, 38) };
            input.SetBounds(12, 12, 260, 20);
            Controls.AddRange(new Control[] { input, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(284, 73);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// 输入的文本，经过 URL 编码。
        /// </summary>
        public string EncodedInput
        {
            // HttpUtility.UrlEncode turns spaces into '+', so typing "hello world" yields
            // "hello+world".
            get { return HttpUtility.UrlEncode(input.Text); }
        }
    }
}
