using System;
using System.Linq;
using System.Windows.Forms;
using MaterialEstimateTool.Properties;

namespace MaterialEstimateTool
{
    /// <summary>
    /// Settings > Factors: edits the factors that the band, the status bar and the CSV export
    /// read, and stores them in the settings on OK.
    /// </summary>
    public partial class DefSetting : Form
    {
        #region Variables

        private Calculation m_calc = new Calculation();
        #endregion

        public DefSetting()
        {
            this.InitializeComponent();

            var s = Settings.Default;
            textBoxSectionalArea.Text = s.sectionalArea.ToString();
            textBoxAverageHeight.Text = s.averageHeight.ToString();
            radioButtonEquation.Checked = s.calcMode == 0;
            radioButtonShape.Checked = s.calcMode == 1;
            comboBoxTreeKind.Items.AddRange(m_calc.settingList.Select(t => t.name).ToArray());
            comboBoxTreeKind.SelectedIndex = s.treeKind;
            comboBoxArea.SelectedIndex = s.area;
            textBoxBreastHeight.Text = s.breastHeight.ToString();
            textBoxTreeKindShape.Text = s.treeKindShape;
            textBoxAreaShape.Text = s.areaShape;
        }

        /// <summary>
        /// The region list follows the chosen species.
        /// </summary>
        private void comboBoxTreeKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxArea.Items.Clear();
            if (comboBoxTreeKind.SelectedIndex != -1)
            {
                var tree = m_calc.settingList[comboBoxTreeKind.SelectedIndex];
                comboBoxArea.Items.AddRange(tree.areas.Select(a => a.name).ToArray());
            }
        }

        /// <summary>
        /// Stays open with a message while a number field is not a number of 0 or more;
        /// otherwise stores and saves every value and lets the owner redraw its marks.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            double sectionalArea, averageHeight, breastHeight;
            if (!IsFactor(textBoxSectionalArea.Text, out sectionalArea)
                || !IsFactor(textBoxAverageHeight.Text, out averageHeight)
                || !IsFactor(textBoxBreastHeight.Text, out breastHeight))
            {
                MessageBox.Show(this, "Enter a number of 0 or more.", "", MessageBoxButtons.OK);
                return;
            }

            var s = Settings.Default;
            s.sectionalArea = sectionalArea;
            s.averageHeight = averageHeight;
            s.calcMode = radioButtonShape.Checked ? 1 : 0;
            s.treeKind = comboBoxTreeKind.SelectedIndex;
            s.area = comboBoxArea.SelectedIndex;
            s.breastHeight = breastHeight;
            s.treeKindShape = textBoxTreeKindShape.Text;
            s.areaShape = textBoxAreaShape.Text;
            s.Save();

            ((Form1)this.Owner).settingChanged();
            this.DialogResult = DialogResult.OK;
        }

        private static bool IsFactor(string text, out double value)
        {
            return double.TryParse(text, out value) && value >= 0;
        }
    }
}
