/*
 * Builds a fixed-size About dialog in code. Four labels, 30 pixels apart, show the assembly
 * details that myApp exposes, and an OK button closes the form with DialogResult.OK; Enter does
 * the same through AcceptButton.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ElleNix
{
    /// <summary>
    /// Shows the title, version, copyright and description of the program's assembly.
    /// </summary>
    public class myAboutBox : XtraForm
    {
        public LabelControl lblProduct;
        public LabelControl lblVersion;
        public LabelControl lblCopyright;
        public LabelControl lblDescription;

        public myAboutBox()
        {
            lblProduct = AddLabel(myApp.AssemblyTitle, 20);
            // The bold font is derived from the form's own Font, so it keeps the form's family and
            // size.
            lblProduct.Font = new Font(Font, FontStyle.Bold);
            lblVersion = AddLabel(string.Format("Version {0}", myApp.AssemblyVersion), 50);
            lblCopyright = AddLabel(myApp.AssemblyCopyright, 80);
            lblDescription = AddLabel(myApp.AssemblyDescription, 110);
            SimpleButton btnOK = new SimpleButton();
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(300, 150);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            ClientSize = new Size(400, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = string.Format("About {0}", myApp.AssemblyTitle);
        }

        /// <summary>
        /// Every label sits at x = 20, and only the top varies between calls: 20, 50, 80 and 110.
        /// </summary>
        private LabelControl AddLabel(string text, int top)
        {
            LabelControl label = new LabelControl();
            label.Text = text;
            label.Location = new Point(20, top);
            Controls.Add(label);
            return label;
        }
    }
}
