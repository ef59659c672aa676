namespace Administration {
    partial class BaseForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            // The derived forms place their docked panels inside a 26-px top strip and 4-px edges.
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 379);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "BaseForm";
            this.Padding = new System.Windows.Forms.Padding(4, 26, 4, 4);
            this.ResumeLayout(false);
        }
    }
}
