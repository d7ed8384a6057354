namespace MaterialEstimateTool
{
    partial class DefSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelSectionalArea = new System.Windows.Forms.Label();
            this.textBoxSectionalArea = new System.Windows.Forms.TextBox();
            this.labelAverageHeight = new System.Windows.Forms.Label();
            this.textBoxAverageHeight = new System.Windows.Forms.TextBox();
            this.radioButtonEquation = new System.Windows.Forms.RadioButton();
            this.labelTreeKind = new System.Windows.Forms.Label();
            this.comboBoxTreeKind = new System.Windows.Forms.ComboBox();
            this.labelArea = new System.Windows.Forms.Label();
            this.comboBoxArea = new System.Windows.Forms.ComboBox();
            this.radioButtonShape = new System.Windows.Forms.RadioButton();
            this.labelBreastHeight = new System.Windows.Forms.Label();
            this.textBoxBreastHeight = new System.Windows.Forms.TextBox();
            this.labelTreeKindShape = new System.Windows.Forms.Label();
            this.textBoxTreeKindShape = new System.Windows.Forms.TextBox();
            this.labelAreaShape = new System.Windows.Forms.Label();
            this.textBoxAreaShape = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSectionalArea
            // 
            this.labelSectionalArea.AutoSize = true;
            this.labelSectionalArea.Location = new System.Drawing.Point(12, 15);
            this.labelSectionalArea.Name = "labelSectionalArea";
            this.labelSectionalArea.TabIndex = 0;
            this.labelSectionalArea.Text = "Basal area factor K (m2/ha)";
            // 
            // textBoxSectionalArea
            // 
            this.textBoxSectionalArea.Location = new System.Drawing.Point(200, 12);
            this.textBoxSectionalArea.Name = "textBoxSectionalArea";
            this.textBoxSectionalArea.Size = new System.Drawing.Size(120, 20);
            this.textBoxSectionalArea.TabIndex = 1;
            // 
            // labelAverageHeight
            // 
            this.labelAverageHeight.AutoSize = true;
            this.labelAverageHeight.Location = new System.Drawing.Point(12, 41);
            this.labelAverageHeight.Name = "labelAverageHeight";
            this.labelAverageHeight.TabIndex = 2;
            this.labelAverageHeight.Text = "Average tree height (m)";
            // 
            // textBoxAverageHeight
            // 
            this.textBoxAverageHeight.Location = new System.Drawing.Point(200, 38);
            this.textBoxAverageHeight.Name = "textBoxAverageHeight";
            this.textBoxAverageHeight.Size = new System.Drawing.Size(120, 20);
            this.textBoxAverageHeight.TabIndex = 3;
            // 
            // radioButtonEquation
            // 
            this.radioButtonEquation.AutoSize = true;
            this.radioButtonEquation.Location = new System.Drawing.Point(12, 70);
            this.radioButtonEquation.Name = "radioButtonEquation";
            this.radioButtonEquation.TabIndex = 4;
            this.radioButtonEquation.Text = "Stand volume equation";
            // 
            // labelTreeKind
            // 
            this.labelTreeKind.AutoSize = true;
            this.labelTreeKind.Location = new System.Drawing.Point(30, 97);
            this.labelTreeKind.Name = "labelTreeKind";
            this.labelTreeKind.TabIndex = 5;
            this.labelTreeKind.Text = "Tree species";
            // 
            // comboBoxTreeKind
            // 
            this.comboBoxTreeKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTreeKind.Location = new System.Drawing.Point(200, 94);
            this.comboBoxTreeKind.Name = "comboBoxTreeKind";
            this.comboBoxTreeKind.Size = new System.Drawing.Size(120, 20);
            this.comboBoxTreeKind.TabIndex = 6;
            this.comboBoxTreeKind.SelectedIndexChanged += new System.EventHandler(this.comboBoxTreeKind_SelectedIndexChanged);
            // 
            // labelArea
            // 
            this.labelArea.AutoSize = true;
            this.labelArea.Location = new System.Drawing.Point(30, 123);
            this.labelArea.Name = "labelArea";
            this.labelArea.TabIndex = 7;
            this.labelArea.Text = "Region";
            // 
            // comboBoxArea
            // 
            this.comboBoxArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxArea.Location = new System.Drawing.Point(200, 120);
            this.comboBoxArea.Name = "comboBoxArea";
            this.comboBoxArea.Size = new System.Drawing.Size(120, 20);
            this.comboBoxArea.TabIndex = 8;
            // 
            // radioButtonShape
            // 
            this.radioButtonShape.AutoSize = true;
            this.radioButtonShape.Location = new System.Drawing.Point(12, 152);
            this.radioButtonShape.Name = "radioButtonShape";
            this.radioButtonShape.TabIndex = 9;
            this.radioButtonShape.Text = "Shape factor";
            // 
            // labelBreastHeight
            // 
            this.labelBreastHeight.AutoSize = true;
            this.labelBreastHeight.Location = new System.Drawing.Point(30, 179);
            this.labelBreastHeight.Name = "labelBreastHeight";
            this.labelBreastHeight.TabIndex = 10;
            this.labelBreastHeight.Text = "Breast height form factor";
            // 
            // textBoxBreastHeight
            // 
            this.textBoxBreastHeight.Location = new System.Drawing.Point(200, 176);
            this.textBoxBreastHeight.Name = "textBoxBreastHeight";
            this.textBoxBreastHeight.Size = new System.Drawing.Size(120, 20);
            this.textBoxBreastHeight.TabIndex = 11;
            // 
            // labelTreeKindShape
            // 
            this.labelTreeKindShape.AutoSize = true;
            this.labelTreeKindShape.Location = new System.Drawing.Point(30, 205);
            this.labelTreeKindShape.Name = "labelTreeKindShape";
            this.labelTreeKindShape.TabIndex = 12;
            this.labelTreeKindShape.Text = "Tree species";
            // 
            // textBoxTreeKindShape
            // 
            this.textBoxTreeKindShape.Location = new System.Drawing.Point(200, 202);
            this.textBoxTreeKindShape.Name = "textBoxTreeKindShape";
            this.textBoxTreeKindShape.Size = new System.Drawing.Size(120, 20);
            this.textBoxTreeKindShape.TabIndex = 13;
            // 
            // labelAreaShape
            // 
            this.labelAreaShape.AutoSize = true;
            this.labelAreaShape.Location = new System.Drawing.Point(30, 231);
            this.labelAreaShape.Name = "labelAreaShape";
            this.labelAreaShape.TabIndex = 14;
            this.labelAreaShape.Text = "Region";
            // 
            // textBoxAreaShape
            // 
            this.textBoxAreaShape.Location = new System.Drawing.Point(200, 228);
            this.textBoxAreaShape.Name = "textBoxAreaShape";
            this.textBoxAreaShape.Size = new System.Drawing.Size(120, 20);
            this.textBoxAreaShape.TabIndex = 15;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(164, 265);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 16;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(245, 265);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 17;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // DefSetting
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(334, 300);
            this.Controls.Add(this.labelSectionalArea);
            this.Controls.Add(this.textBoxSectionalArea);
            this.Controls.Add(this.labelAverageHeight);
            this.Controls.Add(this.textBoxAverageHeight);
            this.Controls.Add(this.radioButtonEquation);
            this.Controls.Add(this.labelTreeKind);
            this.Controls.Add(this.comboBoxTreeKind);
            this.Controls.Add(this.labelArea);
            this.Controls.Add(this.comboBoxArea);
            this.Controls.Add(this.radioButtonShape);
            this.Controls.Add(this.labelBreastHeight);
            this.Controls.Add(this.textBoxBreastHeight);
            this.Controls.Add(this.labelTreeKindShape);
            this.Controls.Add(this.textBoxTreeKindShape);
            this.Controls.Add(this.labelAreaShape);
            this.Controls.Add(this.textBoxAreaShape);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Factors";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelSectionalArea;
        private System.Windows.Forms.TextBox textBoxSectionalArea;
        private System.Windows.Forms.Label labelAverageHeight;
        private System.Windows.Forms.TextBox textBoxAverageHeight;
        private System.Windows.Forms.RadioButton radioButtonEquation;
        private System.Windows.Forms.Label labelTreeKind;
        private System.Windows.Forms.ComboBox comboBoxTreeKind;
        private System.Windows.Forms.Label labelArea;
        private System.Windows.Forms.ComboBox comboBoxArea;
        private System.Windows.Forms.RadioButton radioButtonShape;
        private System.Windows.Forms.Label labelBreastHeight;
        private System.Windows.Forms.TextBox textBoxBreastHeight;
        private System.Windows.Forms.Label labelTreeKindShape;
        private System.Windows.Forms.TextBox textBoxTreeKindShape;
        private System.Windows.Forms.Label labelAreaShape;
        private System.Windows.Forms.TextBox textBoxAreaShape;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
