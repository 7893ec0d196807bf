/*
 * Builds the About box in code: the product name comes from the assembly's AssemblyProduct
 * attribute and is shown with the assembly version, and a modal showing ends through the OK
 * button's DialogResult.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SELLELOR.Applications.MainDialog
{
    /// <summary>
    /// About box: the product name and version of the program, and an OK button that closes it.
    /// </summary>
    public class AboutSELLELOR : Form
    {
        /// <summary>
        /// Constructor for AboutSELLELOR.
        /// </summary>
        public AboutSELLELOR()
        {
            Assembly assembly = typeof(AboutSELLELOR).Assembly;
            // The assembly must carry an AssemblyProduct attribute, since GetCustomAttribute
            // returns null without one.
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;

            Label label_product = new Label();
            label_product.AutoSize = true;
            label_product.Location = new Point(12, 20);
            label_product.Text = product + " " + assembly.GetName().Version;

            Button button_OK = new Button();
            button_OK.DialogResult = DialogResult.OK;
            button_OK.Location = new Point(197, 60);
            button_OK.Text = "OK";

            // Enter and Esc both click OK, so a modal showing returns OK either way.
            AcceptButton = CancelButton = button_OK;
            ClientSize = new Size(284, 97);
            Controls.Add(label_product);
            Controls.Add(button_OK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            // CenterParent takes effect when the box is shown modally over an owner.
            StartPosition = FormStartPosition.CenterParent;
            Text = "About " + product;
        }
    }
}
