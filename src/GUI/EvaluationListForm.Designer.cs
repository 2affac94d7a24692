namespace Amethyst.GUI
{
    partial class EvaluationListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.ListBox evaluationList;
        private System.Windows.Forms.Label animalNumberLabel;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.evaluationList = new System.Windows.Forms.ListBox();
            this.animalNumberLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            this.menuItem1.Text = "Podgląd";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            this.menuItem2.Text = "Zamknij";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // evaluationList
            this.evaluationList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.evaluationList.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.evaluationList.Location = new System.Drawing.Point(3, 24);
            this.evaluationList.Name = "evaluationList";
            this.evaluationList.Size = new System.Drawing.Size(234, 366);
            this.evaluationList.TabIndex = 0;
            // animalNumberLabel
            this.animalNumberLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.animalNumberLabel.Location = new System.Drawing.Point(3, 0);
            this.animalNumberLabel.Name = "animalNumberLabel";
            this.animalNumberLabel.Size = new System.Drawing.Size(234, 21);
            this.animalNumberLabel.Text = "label1";
            this.animalNumberLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // EvaluationListForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 400);
            this.Controls.Add(this.animalNumberLabel);
            this.Controls.Add(this.evaluationList);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "EvaluationListForm";
            this.Text = "Oceny";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
