namespace MakeCalendar
{
	partial class holidaysForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGridView holidaysDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn text;
		private System.Windows.Forms.DataGridViewTextBoxColumn date;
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.holidaysDataGridView = new System.Windows.Forms.DataGridView();
			this.text = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.holidaysDataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// holidaysDataGridView
			// 
			this.holidaysDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.holidaysDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.text,
            this.date});
			this.holidaysDataGridView.Location = new System.Drawing.Point(12, 12);
			this.holidaysDataGridView.Name = "holidaysDataGridView";
			this.holidaysDataGridView.Size = new System.Drawing.Size(400, 260);
			this.holidaysDataGridView.TabIndex = 0;
			this.holidaysDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.holidaysDataGridView_DataError);
			// 
			// text
			// 
			this.text.HeaderText = "אירוע";
			this.text.Name = "text";
			this.text.Width = 240;
			// 
			// date
			// 
			dataGridViewCellStyle1.Format = "yyyy-MM-dd";
			this.date.DefaultCellStyle = dataGridViewCellStyle1;
			this.date.HeaderText = "תאריך";
			this.date.Name = "date";
			this.date.ToolTipText = "שנה-חודש-יום";
			this.date.ValueType = typeof(System.DateTime);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(250, 285);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "אישור";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(100, 285);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "ביטול";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// holidaysForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(424, 320);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.holidaysDataGridView);
			this.Name = "holidaysForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "אירועים";
			((System.ComponentModel.ISupportInitialize)(this.holidaysDataGridView)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
