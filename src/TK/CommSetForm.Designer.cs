namespace GarsaTia.TK
{
    partial class CommSetForm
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

        private void InitializeComponent()
        {
            this.lbl_Driver = new System.Windows.Forms.Label();
            this.cb_Driver = new System.Windows.Forms.ComboBox();
            this.lbl_Station = new System.Windows.Forms.Label();
            this.UpDown_Station = new System.Windows.Forms.NumericUpDown();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_Station)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Driver
            // 
            this.lbl_Driver.AutoSize = true;
            this.lbl_Driver.Location = new System.Drawing.Point(12, 18);
            this.lbl_Driver.Name = "lbl_Driver";
            this.lbl_Driver.TabIndex = 0;
            this.lbl_Driver.Text = "Driver:";
            // 
            // cb_Driver
            // 
            this.cb_Driver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Driver.Location = new System.Drawing.Point(90, 14);
            this.cb_Driver.Name = "cb_Driver";
            this.cb_Driver.Size = new System.Drawing.Size(220, 22);
            this.cb_Driver.TabIndex = 1;
            // 
            // lbl_Station
            // 
            this.lbl_Station.AutoSize = true;
            this.lbl_Station.Location = new System.Drawing.Point(12, 52);
            this.lbl_Station.Name = "lbl_Station";
            this.lbl_Station.TabIndex = 2;
            this.lbl_Station.Text = "Station:";
            // 
            // UpDown_Station
            // 
            this.UpDown_Station.Location = new System.Drawing.Point(90, 48);
            this.UpDown_Station.Maximum = new decimal(new int[] {247, 0, 0, 0});
            this.UpDown_Station.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.UpDown_Station.Name = "UpDown_Station";
            this.UpDown_Station.Size = new System.Drawing.Size(80, 22);
            this.UpDown_Station.TabIndex = 3;
            this.UpDown_Station.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(154, 88);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 25);
            this.btn_OK.TabIndex = 4;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(235, 88);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "Cancel";
            // 
            // CommSetForm
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(324, 125);
            this.Controls.Add(this.lbl_Driver);
            this.Controls.Add(this.cb_Driver);
            this.Controls.Add(this.lbl_Station);
            this.Controls.Add(this.UpDown_Station);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Communication Settings";
            this.Load += new System.EventHandler(this.CommSetForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_Station)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_Driver;
        private System.Windows.Forms.ComboBox cb_Driver;
        private System.Windows.Forms.Label lbl_Station;
        private System.Windows.Forms.NumericUpDown UpDown_Station;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
