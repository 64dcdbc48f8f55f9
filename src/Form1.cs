/*
 * A window where the player types a name and picks a play mode and one of that mode's details; the
 * button copies the three choices into Setting, asks Csharpchan for a line and appends it to the
 * list. Each mode change refills the detail box from the details row with the same index, so the
 * fourteen modeComboBox items and the fourteen rows must stay in the same order.
 */
using System;
using System.Windows.Forms;

namespace test2
{
    public partial class Form1 : Form
    {
        private Setting setting = new Setting();
        private Csharpchan csharpchan = new Csharpchan("C#ちゃん");

        /// <summary>
        /// The detail labels of each play mode, in the order RandomResponder numbers them.
        /// </summary>
        private static readonly string[][] details =
        {
            new string[] { "朝", "昼", "夜" },
            new string[] { "初級", "上級" },
            new string[] { "90年代", "00年代", "10年代" },
            new string[] { "90年代", "00年代", "10年代" },
            new string[] { "邦画", "洋画" },
            new string[] { "初級", "上級" },
            new string[] { "初級", "上級" },
            new string[] { "初級", "上級" },
            new string[] { "初級", "上級" },
            new string[] { "初級", "上級" },
            new string[] { "初級", "上級" },
            new string[] { "初級", "上級" },
            new string[] { "初級", "上級" },
            new string[] { "先生", "声優", "アイドル", "モデル", "アナウンサー", "ミュージカル俳優", "審判", "占い師", "ホスト", "コンビニ店員" },
        };

        public Form1()
        {
            InitializeComponent();
            Text = csharpchan.Name;
            // Setting the index raises modeComboBox_SelectedIndexChanged, so the detail box is
            // filled and has a selection before the first click; otherwise both indexes would be
            // -1.
            modeComboBox.SelectedIndex = 0;
        }

        private void modeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            detailComboBox.Items.Clear();
            // Rows are looked up by mode index, e.g. index 13 loads the ten-entry row.
            detailComboBox.Items.AddRange(details[modeComboBox.SelectedIndex]);
            // Resetting to the first detail keeps the detail index inside the new row, e.g. moving
            // from mode 13 detail 9 to mode 5, whose row has two entries.
            detailComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Stores the player's choices in Setting, where RandomResponder reads them, and adds the
        /// viewer's comment to the list.
        /// </summary>
        private void commentButton_Click(object sender, EventArgs e)
        {
            setting.PlayerName(nameTextBox.Text);
            setting.PlayMode(modeComboBox.SelectedIndex);
            setting.ModeDetail(detailComboBox.SelectedIndex);
            // Dialogue comes after the three Setting calls so that it sees the current choices.
            string comment = csharpchan.Dialogue();
            commentListBox.Items.Add(csharpchan.GetName() + ": " + comment);
        }
    }
}
