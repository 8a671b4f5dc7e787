using System.Windows.Forms;
namespace MakeCalendar
{
	partial class Dimentions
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
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MakeCalendar.Dimentions));
			this.dimGridView = new System.Windows.Forms.DataGridView();
			this.Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Align = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.typeComboBox = new System.Windows.Forms.ComboBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.resetButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dimGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// dimGridView
			// 
			this.dimGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dimGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Desc,
            this.X,
            this.Y,
            this.Align});
			this.dimGridView.Location = new System.Drawing.Point(16, 65);
			this.dimGridView.Name = "dimGridView";
			this.dimGridView.Size = new System.Drawing.Size(584, 239);
			this.dimGridView.TabIndex = 0;
			// 
			// Desc
			// 
			this.Desc.DataPropertyName = "description";
			this.Desc.HeaderText = "תיאור";
			this.Desc.Name = "Desc";
			this.Desc.Width = 240;
			// 
			// X
			// 
			this.X.DataPropertyName = "X";
			this.X.HeaderText = "X";
			this.X.Name = "X";
			// 
			// Y
			// 
			this.Y.DataPropertyName = "Y";
			this.Y.HeaderText = "Y";
			this.Y.Name = "Y";
			// 
			// Align
			// 
			this.Align.DataPropertyName = "align";
			this.Align.HeaderText = "כיוון";
			this.Align.Items.AddRange(new object[] {
            "ימין",
            "שמאל",
            "הסתר"});
			this.Align.Name = "Align";
			// 
			// typeComboBox
			// 
			this.typeComboBox.FormattingEnabled = true;
			this.typeComboBox.Items.AddRange(new object[] {
            "ימי חול",
            "שבתות",
            "כותרות",
            "יום שישי"});
			this.typeComboBox.Location = new System.Drawing.Point(475, 32);
			this.typeComboBox.Name = "typeComboBox";
			this.typeComboBox.Size = new System.Drawing.Size(125, 21);
			this.typeComboBox.TabIndex = 1;
			this.typeComboBox.SelectedIndexChanged += new System.EventHandler(this.typeComboBox_SelectedIndexChanged);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(377, 330);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "אישור";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(142, 330);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "ביטול";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(372, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "מיקום אופקי ואנכי, הם יחסית למשבצת, כלומר 0.9 מובנו 90% מהמשבצת";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(519, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "פריט לעריכה:";
			// 
			// resetButton
			// 
			this.resetButton.Location = new System.Drawing.Point(238, 330);
			this.resetButton.Name = "resetButton";
			this.resetButton.Size = new System.Drawing.Size(122, 23);
			this.resetButton.TabIndex = 6;
			this.resetButton.Text = "חזרה לברירת מחדל";
			this.resetButton.UseVisualStyleBackColor = true;
			this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
			// 
			// Dimentions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(612, 377);
			this.Controls.Add(this.resetButton);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.typeComboBox);
			this.Controls.Add(this.dimGridView);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Dimentions";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "הגדרת מיקומים";
			((System.ComponentModel.ISupportInitialize)(this.dimGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private DataGridView dimGridView;
		private ComboBox typeComboBox;
		private Button okButton;
		private Button cancelButton;
		private DataGridViewTextBoxColumn Desc;
		private DataGridViewTextBoxColumn X;
		private DataGridViewTextBoxColumn Y;
		private DataGridViewComboBoxColumn Align;
		private Label label1;
		private Label label2;
		private Button resetButton;
	}
}
