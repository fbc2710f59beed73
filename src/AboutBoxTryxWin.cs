/*
 * Fills the about dialog's title and labels from the running assembly's product, version and
 * description attributes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace TryxWin
{
    /// <summary>
    /// Shows the product's name, version and description, as the assembly's attributes give them.
    /// </summary>
    public partial class AboutBoxTryxWin : Form
    {
        public AboutBoxTryxWin()
        {
            // The labels exist only after this call, so it must come first.
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            // An assembly without a product attribute makes GetCustomAttribute return null, and
            // this line throws.
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            Text = String.Format("About {0}", product);
            labelProductName.Text = product;
            labelVersion.Text = String.Format("Version {0}", assembly.GetName().Version);
            labelDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
        }
    }
}
