using System.Drawing;
using System.Windows.Forms;

namespace Flex_Programmer
{
    /// <summary>
    /// A dialog with a title and rows of text. A row that starts with "%b" is shown bold, without
    /// the marker; rows follow each other as they are, so they carry their own line breaks.
    /// </summary>
    public class AboutBox1 : Form
    {
        public AboutBox1(string title, string[] rows)
        {
            Text = title;
            ClientSize = new Size(520, 400);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;

            RichTextBox richTextBoxRows = new RichTextBox();
            richTextBoxRows.Dock = DockStyle.Fill;
            richTextBoxRows.ReadOnly = true;
            foreach (string row in rows)
            {
                bool bold = row.StartsWith("%b");
                richTextBoxRows.SelectionStart = richTextBoxRows.TextLength;
                richTextBoxRows.SelectionFont = new Font(richTextBoxRows.Font, bold ? FontStyle.Bold : FontStyle.Regular);
                richTextBoxRows.SelectedText = bold ? row.Substring(2) : row;
            }

            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.Dock = DockStyle.Bottom;
            buttonOK.DialogResult = DialogResult.OK;
            AcceptButton = buttonOK;

            Controls.Add(richTextBoxRows);
            Controls.Add(buttonOK);
        }
    }
}
