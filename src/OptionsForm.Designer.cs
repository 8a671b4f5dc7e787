namespace MakeCalendar
{
	partial class OptionsForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label widthLabel;
		private System.Windows.Forms.NumericUpDown widthUpDown;
		private System.Windows.Forms.Label heightLabel;
		private System.Windows.Forms.NumericUpDown heightUpDown;
		private System.Windows.Forms.CheckBox rtlCheckBox;
		private System.Windows.Forms.CheckBox hebrewMonthesCheckBox;
		private System.Windows.Forms.CheckBox showGridCheckBox;
		private System.Windows.Forms.Label firstMonthLabel;
		private System.Windows.Forms.ComboBox firstMonthComboBox;
		private System.Windows.Forms.Label formatLabel;
		private System.Windows.Forms.ComboBox formatComboBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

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
			this.widthLabel = new System.Windows.Forms.Label();
			this.widthUpDown = new System.Windows.Forms.NumericUpDown();
			this.heightLabel = new System.Windows.Forms.Label();
			this.heightUpDown = new System.Windows.Forms.NumericUpDown();
			this.rtlCheckBox = new System.Windows.Forms.CheckBox();
			this.hebrewMonthesCheckBox = new System.Windows.Forms.CheckBox();
			this.showGridCheckBox = new System.Windows.Forms.CheckBox();
			this.firstMonthLabel = new System.Windows.Forms.Label();
			this.firstMonthComboBox = new System.Windows.Forms.ComboBox();
			this.formatLabel = new System.Windows.Forms.Label();
			this.formatComboBox = new System.Windows.Forms.ComboBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.widthUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.heightUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// widthLabel
			// 
			this.widthLabel.AutoSize = true;
			this.widthLabel.Location = new System.Drawing.Point(130, 15);
			this.widthLabel.Name = "widthLabel";
			this.widthLabel.TabIndex = 0;
			this.widthLabel.Text = "רוחב הטבלה (0 = כל החלון)";
			// 
			// widthUpDown
			// 
			this.widthUpDown.Location = new System.Drawing.Point(12, 13);
			this.widthUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.widthUpDown.Name = "widthUpDown";
			this.widthUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.widthUpDown.Size = new System.Drawing.Size(100, 20);
			this.widthUpDown.TabIndex = 1;
			// 
			// heightLabel
			// 
			this.heightLabel.AutoSize = true;
			this.heightLabel.Location = new System.Drawing.Point(130, 45);
			this.heightLabel.Name = "heightLabel";
			this.heightLabel.TabIndex = 2;
			this.heightLabel.Text = "גובה הטבלה (0 = כל החלון)";
			// 
			// heightUpDown
			// 
			this.heightUpDown.Location = new System.Drawing.Point(12, 43);
			this.heightUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.heightUpDown.Name = "heightUpDown";
			this.heightUpDown.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.heightUpDown.Size = new System.Drawing.Size(100, 20);
			this.heightUpDown.TabIndex = 3;
			// 
			// rtlCheckBox
			// 
			this.rtlCheckBox.AutoSize = true;
			this.rtlCheckBox.Location = new System.Drawing.Point(130, 75);
			this.rtlCheckBox.Name = "rtlCheckBox";
			this.rtlCheckBox.TabIndex = 4;
			this.rtlCheckBox.Text = "מימין לשמאל";
			this.rtlCheckBox.UseVisualStyleBackColor = true;
			// 
			// hebrewMonthesCheckBox
			// 
			this.hebrewMonthesCheckBox.AutoSize = true;
			this.hebrewMonthesCheckBox.Location = new System.Drawing.Point(130, 100);
			this.hebrewMonthesCheckBox.Name = "hebrewMonthesCheckBox";
			this.hebrewMonthesCheckBox.TabIndex = 5;
			this.hebrewMonthesCheckBox.Text = "חודשים עבריים שלמים";
			this.hebrewMonthesCheckBox.UseVisualStyleBackColor = true;
			// 
			// showGridCheckBox
			// 
			this.showGridCheckBox.AutoSize = true;
			this.showGridCheckBox.Location = new System.Drawing.Point(130, 125);
			this.showGridCheckBox.Name = "showGridCheckBox";
			this.showGridCheckBox.TabIndex = 6;
			this.showGridCheckBox.Text = "קווי טבלה";
			this.showGridCheckBox.UseVisualStyleBackColor = true;
			// 
			// firstMonthLabel
			// 
			this.firstMonthLabel.AutoSize = true;
			this.firstMonthLabel.Location = new System.Drawing.Point(130, 155);
			this.firstMonthLabel.Name = "firstMonthLabel";
			this.firstMonthLabel.TabIndex = 7;
			this.firstMonthLabel.Text = "החודש הראשון בייצוא שנה שלמה";
			// 
			// firstMonthComboBox
			// 
			this.firstMonthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.firstMonthComboBox.Items.AddRange(new object[] {
            "השנה העברית",
            "ינואר",
            "פברואר",
            "מרץ",
            "אפריל",
            "מאי",
            "יוני",
            "יולי",
            "אוגוסט",
            "ספטמבר",
            "אוקטובר",
            "נובמבר",
            "דצמבר"});
			this.firstMonthComboBox.Location = new System.Drawing.Point(12, 152);
			this.firstMonthComboBox.Name = "firstMonthComboBox";
			this.firstMonthComboBox.Size = new System.Drawing.Size(100, 21);
			this.firstMonthComboBox.TabIndex = 8;
			// 
			// formatLabel
			// 
			this.formatLabel.AutoSize = true;
			this.formatLabel.Location = new System.Drawing.Point(130, 185);
			this.formatLabel.Name = "formatLabel";
			this.formatLabel.TabIndex = 9;
			this.formatLabel.Text = "סוג הקבצים בייצוא שנה שלמה";
			// 
			// formatComboBox
			// 
			this.formatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.formatComboBox.Items.AddRange(new object[] {
            "SVG",
            "PDF"});
			this.formatComboBox.Location = new System.Drawing.Point(12, 182);
			this.formatComboBox.Name = "formatComboBox";
			this.formatComboBox.Size = new System.Drawing.Size(100, 21);
			this.formatComboBox.TabIndex = 10;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(190, 220);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 11;
			this.okButton.Text = "אישור";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(70, 220);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 12;
			this.cancelButton.Text = "ביטול";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// OptionsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(334, 256);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.formatComboBox);
			this.Controls.Add(this.formatLabel);
			this.Controls.Add(this.firstMonthComboBox);
			this.Controls.Add(this.firstMonthLabel);
			this.Controls.Add(this.showGridCheckBox);
			this.Controls.Add(this.hebrewMonthesCheckBox);
			this.Controls.Add(this.rtlCheckBox);
			this.Controls.Add(this.heightUpDown);
			this.Controls.Add(this.heightLabel);
			this.Controls.Add(this.widthUpDown);
			this.Controls.Add(this.widthLabel);
			this.Name = "OptionsForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "אפשרויות";
			((System.ComponentModel.ISupportInitialize)(this.widthUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.heightUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
