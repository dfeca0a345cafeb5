using System;
using System.Windows.Forms;

using IXVIVAN.Common.Resource;

namespace IXVIVAN.DrareDor.Client.Forms {
    /// <summary>
    /// Asks for the category a page is shared under.
    /// </summary>
    public partial class FormShare : Form {
        public FormShare() {
            InitializeComponent();
            if (ResourceManager.Instance.ResourceChanger != null) {
                ResourceManager.Instance.ResourceChanger.Change(this);
            }
        }

        /// <summary>
        /// Id of the chosen category; "" for no category.
        /// </summary>
        public string CategoryId {
            get { return (comboBoxCategory.SelectedItem as DraredorCategoryInfo).Id; }
        }

        private void FormShare_Load(object sender, EventArgs e) {
            foreach (DraredorCategoryInfo categoryInfo in DrareDorConstants.GetCategories(ResourceManager.Instance.ResourceProvider)) {
                comboBoxCategory.Items.Add(categoryInfo);
            }
            comboBoxCategory.SelectedIndex = 0;
        }
    }
}
