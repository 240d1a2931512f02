/*
 * A product picker: the drop-down's 1-based position is the product type, and the checkmark images
 * show which applications that type adds. Choosing an item or calling SetProduct selects the entry
 * and redraws the checkmarks.
 */
using System;
using System.Windows.Forms;

namespace LorriLia.Install.SetupDb
{
    public partial class PanelProduct : UserControl
    {
        public PanelProduct()
        {
            InitializeComponent();
            // Index 4 is the last entry, the full suite; the handler is already attached, so this
            // also sets every checkmark.
            cmbProducts.SelectedIndex = 4;

            this.toolTip1.SetToolTip(this.cmbProducts, "Select a product that you want to install. Selecting Premium Suite will allow you to install all the software products.");
        }

        public int ProductType
        {
            get
            {
                // The 0-based index becomes the 1-based type, e.g. index 2 gives 3.
                return cmbProducts.SelectedIndex + 1;
            }
        }

        public void SetProduct(int productType)
        {
            cmbProducts.SelectedIndex = productType - 1;
            picTE.Image = Properties.Resources.blank;
            picCM.Image = Properties.Resources.blank;
            picIT.Image = Properties.Resources.blank;

            // Type 1 has no case, so the three checkmarks reset above stay blank.
            switch (productType)
            {
                case 2:
                    picCM.Image = Properties.Resources.checkmark;
                    break;
                case 3:
                    picTE.Image = Properties.Resources.checkmark;
                    break;
                case 4:
                    picIT.Image = Properties.Resources.checkmark;
                    break;
                case 5:
                    picTE.Image = Properties.Resources.checkmark;
                    picCM.Image =Properties.Resources.checkmark;
                    picIT.Image = Properties.Resources.checkmark;
                    break;
            }
        }

        private void cmbProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetProduct(cmbProducts.SelectedIndex + 1);
        }
    }
}
