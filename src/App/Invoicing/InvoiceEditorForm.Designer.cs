using System.Windows.Forms;

namespace App.Invoicing
{
    partial class InvoiceEditorForm
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceEditorForm));
            this.dgvSatirMaliyetKontrol = new DataGridView();
            this.panelBottom = new Panel();
            this.lblGrossTotal = new Label();
            this.lblVATTotal = new Label();
            this.lblNetTotal = new Label();
            this.btnFinish = new Button();

            ((System.ComponentModel.ISupportInitialize)(this.dgvSatirMaliyetKontrol)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();

            // DataGridView
            this.dgvSatirMaliyetKontrol.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSatirMaliyetKontrol.Location = new System.Drawing.Point(16, 15);
            this.dgvSatirMaliyetKontrol.Margin = new System.Windows.Forms.Padding(4);
            this.dgvSatirMaliyetKontrol.Name = Localization.AppStrings.hA();
            this.dgvSatirMaliyetKontrol.RowHeadersWidth = 51;
            this.dgvSatirMaliyetKontrol.Size = new System.Drawing.Size(1040, 286);
            this.dgvSatirMaliyetKontrol.TabIndex = 0;

            // PanelBottom
            this.panelBottom.Controls.Add(this.lblGrossTotal);
            this.panelBottom.Controls.Add(this.lblVATTotal);
            this.panelBottom.Controls.Add(this.lblNetTotal);
            this.panelBottom.Controls.Add(this.btnFinish);
            this.panelBottom.Location = new System.Drawing.Point(16, 308);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(4);
            this.panelBottom.Name = Localization.AppStrings.jQ();
            this.panelBottom.Size = new System.Drawing.Size(1040, 231);
            this.panelBottom.TabIndex = 1;

            // lblGrossTotal
            this.lblGrossTotal.AutoSize = true;
            this.lblGrossTotal.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGrossTotal.Location = new System.Drawing.Point(32, 105);
            this.lblGrossTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGrossTotal.Name = Localization.AppStrings.Hy();
            this.lblGrossTotal.Padding = new System.Windows.Forms.Padding(5);
            this.lblGrossTotal.Size = new System.Drawing.Size(142, 38);
            this.lblGrossTotal.TabIndex = 7;
            this.lblGrossTotal.Text = Localization.AppStrings.Hy();

            // lblVATTotal
            this.lblVATTotal.AutoSize = true;
            this.lblVATTotal.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblVATTotal.Location = new System.Drawing.Point(32, 69);
            this.lblVATTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVATTotal.Name = Localization.AppStrings.HY();
            this.lblVATTotal.Padding = new System.Windows.Forms.Padding(5);
            this.lblVATTotal.Size = new System.Drawing.Size(116, 38);
            this.lblVATTotal.TabIndex = 6;
            this.lblVATTotal.Text = Localization.AppStrings.HY();

            // lblNetTotal
            this.lblNetTotal.AutoSize = true;
            this.lblNetTotal.Font = new System.Drawing.Font(Localization.AppStrings.bc(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblNetTotal.Location = new System.Drawing.Point(32, 33);
            this.lblNetTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNetTotal.Name = Localization.AppStrings.HX();
            this.lblNetTotal.Padding = new System.Windows.Forms.Padding(5);
            this.lblNetTotal.Size = new System.Drawing.Size(122, 38);
            this.lblNetTotal.TabIndex = 5;
            this.lblNetTotal.Text = Localization.AppStrings.HX();

            // btnFinish
            this.btnFinish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinish.FlatAppearance.BorderSize = 0;
            this.btnFinish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinish.Font = new System.Drawing.Font(Localization.AppStrings.bI(), 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFinish.Image = global::App.Invoicing.ImageResources.LoadBitmap33();
            this.btnFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinish.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFinish.Location = new System.Drawing.Point(341, 170);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(5);
            this.btnFinish.Name = Localization.AppStrings.bi();
            this.btnFinish.Size = new System.Drawing.Size(373, 57);
            this.btnFinish.TabIndex = 4;
            this.btnFinish.Text = Localization.AppStrings.Oz();
            this.btnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinish.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFinish.UseVisualStyleBackColor = true;

            // Form
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1069, 545);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.dgvSatirMaliyetKontrol);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Localization.AppStrings.DI())));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1087, 592);
            this.MinimumSize = new System.Drawing.Size(1087, 592);
            this.Name = Localization.AppStrings.oA();
            this.Text = Localization.AppStrings.oA();

            ((System.ComponentModel.ISupportInitialize)(this.dgvSatirMaliyetKontrol)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvSatirMaliyetKontrol;
        private Panel panelBottom;
        private Button btnFinish;
        private Label lblNetTotal;
        private Label lblVATTotal;
        private Label lblGrossTotal;
    }
}
