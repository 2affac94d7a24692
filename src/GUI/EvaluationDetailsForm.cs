/*
 * Shows one stored evaluation without changing it: the animal's number goes in the top label, and
 * the scrolling panel holds the card that ScoreCardUtils builds from the saved scores and date.
 * Its single menu item closes the form.
 */
using System;
using System.Windows.Forms;
using Amethyst.Model;
using Amethyst.Utils;

namespace Amethyst.GUI
{
    /// <summary>
    /// Podgląd zapisanej oceny: jej karta z zapisanych wyników i daty.
    /// </summary>
    public class EvaluationDetailsForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.Label animalNumberLabel;
        private System.Windows.Forms.Panel summaryPanel;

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
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.animalNumberLabel = new System.Windows.Forms.Label();
            this.summaryPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Zamknij";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // animalNumberLabel
            // 
            this.animalNumberLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.animalNumberLabel.Location = new System.Drawing.Point(3, 0);
            this.animalNumberLabel.Name = "animalNumberLabel";
            this.animalNumberLabel.Size = new System.Drawing.Size(234, 21);
            this.animalNumberLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // summaryPanel
            // 
            this.summaryPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.summaryPanel.AutoScroll = true;
            this.summaryPanel.AutoScrollMargin = new System.Drawing.Size(5, 5);
            this.summaryPanel.Location = new System.Drawing.Point(3, 24);
            this.summaryPanel.Name = "summaryPanel";
            this.summaryPanel.Size = new System.Drawing.Size(234, 368);
            // 
            // EvaluationDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 400);
            this.Controls.Add(this.animalNumberLabel);
            this.Controls.Add(this.summaryPanel);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "EvaluationDetailsForm";
            this.Text = "Ocena";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// This constructor only lays out the controls; the label and panel stay empty until the
        /// other constructor fills them.
        /// </summary>
        public EvaluationDetailsForm()
        {
            InitializeComponent();
        }

        public EvaluationDetailsForm(Evaluation evaluation)
            : this()
        {
            this.animalNumberLabel.Text = evaluation.Animal.Number;
            // The card uses the evaluation's stored date rather than the current time, so it shows
            // when the evaluation was saved.
            ScoreCardUtils.GenerateCard(evaluation.Scores, this.summaryPanel, evaluation.Date);
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Close();
            Cursor.Current = Cursors.Default;
        }
    }
}
