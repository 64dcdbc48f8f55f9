namespace test2
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.modeComboBox = new System.Windows.Forms.ComboBox();
            this.detailComboBox = new System.Windows.Forms.ComboBox();
            this.commentButton = new System.Windows.Forms.Button();
            this.commentListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(12, 12);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(120, 19);
            this.nameTextBox.TabIndex = 0;
            // 
            // modeComboBox
            // 
            this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modeComboBox.Items.AddRange(new object[] {
            "あいさつ",
            "恋愛",
            "アニメ",
            "マンガ",
            "映画",
            "モノマネ",
            "早口言葉",
            "大喜利",
            "怪談",
            "英語",
            "漢字",
            "芸能",
            "IT",
            "なりきり"});
            this.modeComboBox.Location = new System.Drawing.Point(138, 12);
            this.modeComboBox.Name = "modeComboBox";
            this.modeComboBox.Size = new System.Drawing.Size(100, 20);
            this.modeComboBox.TabIndex = 1;
            this.modeComboBox.SelectedIndexChanged += new System.EventHandler(this.modeComboBox_SelectedIndexChanged);
            // 
            // detailComboBox
            // 
            this.detailComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.detailComboBox.Location = new System.Drawing.Point(244, 12);
            this.detailComboBox.Name = "detailComboBox";
            this.detailComboBox.Size = new System.Drawing.Size(130, 20);
            this.detailComboBox.TabIndex = 2;
            // 
            // commentButton
            // 
            this.commentButton.Location = new System.Drawing.Point(380, 10);
            this.commentButton.Name = "commentButton";
            this.commentButton.Size = new System.Drawing.Size(80, 23);
            this.commentButton.TabIndex = 3;
            this.commentButton.Text = "コメント";
            this.commentButton.UseVisualStyleBackColor = true;
            this.commentButton.Click += new System.EventHandler(this.commentButton_Click);
            // 
            // commentListBox
            // 
            this.commentListBox.HorizontalScrollbar = true;
            this.commentListBox.Location = new System.Drawing.Point(12, 40);
            this.commentListBox.Name = "commentListBox";
            this.commentListBox.Size = new System.Drawing.Size(448, 256);
            this.commentListBox.TabIndex = 4;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 308);
            this.Controls.Add(this.commentListBox);
            this.Controls.Add(this.commentButton);
            this.Controls.Add(this.detailComboBox);
            this.Controls.Add(this.modeComboBox);
            this.Controls.Add(this.nameTextBox);
            this.Name = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TextBox nameTextBox;
        internal System.Windows.Forms.ComboBox modeComboBox;
        internal System.Windows.Forms.ComboBox detailComboBox;
        internal System.Windows.Forms.Button commentButton;
        internal System.Windows.Forms.ListBox commentListBox;
    }
}
