namespace GardeLin.Client.MainPage
{
    partial class PrintOrder
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelOrder = new System.Windows.Forms.Panel();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.printDocumentOrder = new System.Drawing.Printing.PrintDocument();
            this.printDialogOrder = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialogOrder = new System.Windows.Forms.PrintPreviewDialog();
            this.SuspendLayout();
            // 
            // panelOrder
            // 
            this.panelOrder.BackColor = System.Drawing.Color.White;
            this.panelOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOrder.Location = new System.Drawing.Point(12, 12);
            this.panelOrder.Name = "panelOrder";
            this.panelOrder.Size = new System.Drawing.Size(300, 240);
            this.panelOrder.TabIndex = 0;
            this.panelOrder.Paint += new System.Windows.Forms.PaintEventHandler(this.panelOrder_Paint);
            // 
            // buttonPreview
            // 
            this.buttonPreview.Location = new System.Drawing.Point(22, 264);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(80, 26);
            this.buttonPreview.TabIndex = 1;
            this.buttonPreview.Text = "打印预览";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(122, 264);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(80, 26);
            this.buttonPrint.TabIndex = 2;
            this.buttonPrint.Text = "打印";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(222, 264);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(80, 26);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // printDocumentOrder
            // 
            this.printDocumentOrder.DocumentName = "充值凭证";
            this.printDocumentOrder.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentOrder_PrintPage);
            // 
            // printDialogOrder
            // 
            this.printDialogOrder.Document = this.printDocumentOrder;
            this.printDialogOrder.UseEXDialog = true;
            // 
            // printPreviewDialogOrder
            // 
            this.printPreviewDialogOrder.ClientSize = new System.Drawing.Size(500, 600);
            this.printPreviewDialogOrder.Document = this.printDocumentOrder;
            this.printPreviewDialogOrder.Name = "printPreviewDialogOrder";
            this.printPreviewDialogOrder.Text = "充值凭证预览";
            // 
            // PrintOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 302);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(this.panelOrder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintOrder";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印充值凭证";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelOrder;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonClose;
        private System.Drawing.Printing.PrintDocument printDocumentOrder;
        private System.Windows.Forms.PrintDialog printDialogOrder;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialogOrder;
    }
}
