using System.Drawing;
using System.Windows.Forms;

namespace Flex_Programmer.GUI
{
    /// <summary>
    /// A window that shows an info box's help text, given as RTF, at a readable size.
    /// </summary>
    public class LargeHelpText : Form
    {
        private readonly RichTextBox richTextBoxHelp = new RichTextBox();

        public LargeHelpText(string rtf)
        {
            Text = "Help";
            ClientSize = new Size(700, 500);
            richTextBoxHelp.Dock = DockStyle.Fill;
            richTextBoxHelp.ReadOnly = true;
            Controls.Add(richTextBoxHelp);
            SetHelpText(rtf);
        }

        public void SetHelpText(string rtf)
        {
            richTextBoxHelp.Rtf = rtf;
        }
    }
}
