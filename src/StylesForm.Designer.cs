using System.ComponentModel;
using System.Windows.Forms;

namespace MakeCalendar
{
    partial class StylesForm
    {
        private IContainer components = null;
        private System.Windows.Forms.DataGridView stylesDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private System.Windows.Forms.DataGridViewButtonColumn fontButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn fontFamily;
        private System.Windows.Forms.DataGridViewTextBoxColumn fontSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn bold;
        private System.Windows.Forms.DataGridViewButtonColumn fillButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn fillColor;
        private System.Windows.Forms.DataGridViewButtonColumn strokeColorButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn strokeColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn strokeWidth;
        private System.Windows.Forms.Button okBbutton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button resetButton;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MakeCalendar.StylesForm));
            this.stylesDataGridView = new System.Windows.Forms.DataGridView();
            this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fontButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.fontFamily = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fontSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fillButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.fillColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strokeColorButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.strokeColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strokeWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.okBbutton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.stylesDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // stylesDataGridView
            // 
            this.stylesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.stylesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.description,
            this.fontButton,
            this.fontFamily,
            this.fontSize,
            this.bold,
            this.fillButton,
            this.fillColor,
            this.strokeColorButton,
            this.strokeColor,
            this.strokeWidth});
            this.stylesDataGridView.Location = new System.Drawing.Point(12, 12);
            this.stylesDataGridView.Name = "stylesDataGridView";
            this.stylesDataGridView.Size = new System.Drawing.Size(981, 292);
            this.stylesDataGridView.TabIndex = 0;
            this.stylesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.stylesDataGridView_CellContentClick);
            this.stylesDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.stylesDataGridView_DataError);
            // 
            // description
            // 
            this.description.DataPropertyName = "Description";
            this.description.HeaderText = "תיאור";
            this.description.Name = "description";
            this.description.ReadOnly = true;
            this.description.Width = 240;
            // 
            // fontButton
            // 
            this.fontButton.HeaderText = "גופן";
            this.fontButton.Name = "fontButton";
            this.fontButton.Text = "בחר";
            this.fontButton.ToolTipText = "בחירת גופן מתוך תיבת דו שיח";
            this.fontButton.UseColumnTextForButtonValue = true;
            this.fontButton.Width = 44;
            // 
            // fontFamily
            // 
            this.fontFamily.DataPropertyName = "FontFamily";
            this.fontFamily.HeaderText = "שם גופן";
            this.fontFamily.Name = "fontFamily";
            this.fontFamily.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fontFamily.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // fontSize
            // 
            this.fontSize.DataPropertyName = "FontSize";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.fontSize.DefaultCellStyle = dataGridViewCellStyle1;
            this.fontSize.HeaderText = "גודל (%)";
            this.fontSize.Name = "fontSize";
            this.fontSize.ToolTipText = "גודל הגופן באחוזים מרוחב התא";
            // 
            // bold
            // 
            this.bold.DataPropertyName = "Bold";
            this.bold.HeaderText = "מודגש";
            this.bold.Name = "bold";
            this.bold.Width = 40;
            // 
            // fillButton
            // 
            this.fillButton.HeaderText = "צבע";
            this.fillButton.Name = "fillButton";
            this.fillButton.Text = "בחר";
            this.fillButton.ToolTipText = "בחירת צבע למילוי";
            this.fillButton.UseColumnTextForButtonValue = true;
            this.fillButton.Width = 44;
            // 
            // fillColor
            // 
            this.fillColor.DataPropertyName = "FillColor";
            this.fillColor.HeaderText = "צבע";
            this.fillColor.Name = "fillColor";
            this.fillColor.Width = 60;
            // 
            // strokeColorButton
            // 
            this.strokeColorButton.HeaderText = "צ. קו";
            this.strokeColorButton.Name = "strokeColorButton";
            this.strokeColorButton.Text = "בחר";
            this.strokeColorButton.ToolTipText = "בחירת צבע קווים";
            this.strokeColorButton.UseColumnTextForButtonValue = true;
            this.strokeColorButton.Width = 44;
            // 
            // strokeColor
            // 
            this.strokeColor.DataPropertyName = "StrokeColor";
            this.strokeColor.HeaderText = "צבע קו";
            this.strokeColor.Name = "strokeColor";
            this.strokeColor.Width = 60;
            // 
            // strokeWidth
            // 
            this.strokeWidth.DataPropertyName = "StrokeWidth";
            this.strokeWidth.HeaderText = "עובי";
            this.strokeWidth.Name = "strokeWidth";
            this.strokeWidth.Width = 40;
            // 
            // okBbutton
            // 
            this.okBbutton.Location = new System.Drawing.Point(628, 310);
            this.okBbutton.Name = "okBbutton";
            this.okBbutton.Size = new System.Drawing.Size(75, 23);
            this.okBbutton.TabIndex = 1;
            this.okBbutton.Text = "אישור";
            this.okBbutton.UseVisualStyleBackColor = true;
            this.okBbutton.Click += new System.EventHandler(this.okBbutton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(333, 310);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "ביטול";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(436, 310);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(157, 23);
            this.resetButton.TabIndex = 3;
            this.resetButton.Text = "חזרה לברירת מחדל";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // StylesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 345);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okBbutton);
            this.Controls.Add(this.stylesDataGridView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StylesForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "עריכת סגנונות";
            ((System.ComponentModel.ISupportInitialize)(this.stylesDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
