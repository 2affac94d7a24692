/*
 * Shows the score card for an animal's evaluation in a scrolling panel and stores it through
 * EvaluationController when the save button is pressed. The constructor records the animal and
 * scores and calls RebuildSummary, which draws the card and adds a disabled save button. The timer
 * started there enables that button on its first tick, so saving only becomes possible after a
 * delay. The correction menu opens EvaluationSummaryForm, replaces the scores when the correction
 * is accepted, and rebuilds the card. OnClosed stops the timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Amethyst.Controllers;
using Amethyst.Model;
using Amethyst.Utils;
using Amethyst.Exceptions;
using Attribute = Amethyst.Model.Attribute;

namespace Amethyst.GUI
{
    public class EvaluationCardSummaryForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel summaryPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuItem modifyEvaluationMenuItem;
        private System.Windows.Forms.MenuItem menuItem2;
        /// <summary>
        /// Ticks every 3000 ms once RebuildSummary enables it, and each tick turns on the save
        /// button.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        protected Animal animal;
        /// <summary>
        /// Scores drawn on the card and passed to AddEvaluation; an accepted correction replaces
        /// this reference with the dictionary from EvaluationSummaryForm.
        /// </summary>
        protected Dictionary<Attribute, int> scores;
        private System.Windows.Forms.Button saveButton;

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
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.modifyEvaluationMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.summaryPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.modifyEvaluationMenuItem);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // modifyEvaluationMenuItem
            // 
            this.modifyEvaluationMenuItem.Text = "Popraw";
            this.modifyEvaluationMenuItem.Click += new EventHandler(modifyEvaluationMenuItem_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Anuluj";
            this.menuItem2.Click += new EventHandler(menuItem2_Click);
            // 
            // summaryPanel
            // 
            this.summaryPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.summaryPanel.AutoScroll = true;
            this.summaryPanel.AutoScrollMargin = new System.Drawing.Size(5, 5);
            this.summaryPanel.Location = new System.Drawing.Point(3, 23);
            this.summaryPanel.Name = "summaryPanel";
            this.summaryPanel.Size = new System.Drawing.Size(234, 374);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 20);
            this.label1.Text = "Podsumowanie oceny";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // EvaluationCardSummaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 400);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.summaryPanel);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "EvaluationCardSummaryForm";
            this.Text = "Wyniki";
            this.ResumeLayout(false);
        }

        #endregion

        public EvaluationCardSummaryForm()
        {
            InitializeComponent();
        }

        public EvaluationCardSummaryForm(Animal animal, Dictionary<Attribute,int> scores)
            : this()
        {
            this.animal = animal;
            this.scores = scores;
            this.RebuildSummary();
        }

        /// <summary>
        /// Places a label on the summary panel at the given position and width, keeping the default
        /// font name and size but applying the requested style.
        /// </summary>
        private void AddLabel(int left, int top, int width, string text, FontStyle style)
        {
            Label label = new Label();
            label.Text = text;
            label.Left = left;
            label.Width = width;
            label.Top = top;
            label.Font = new Font(label.Font.Name, label.Font.Size, style);
            summaryPanel.Controls.Add(label);
        }

        protected void RebuildSummary()
        {
            // Removes the previous card and save button, so a rebuild after a correction does not
            // stack a second card on the first.
            summaryPanel.Controls.Clear();
            try
            {
                // Row height used to place the button, twice the default label height; for
                // example, a 20-pixel label gives 40.
                int sizeY = new Label().Height * 2;
                // The returned value is used below as a row count to place the save button beneath
                // the card.
                int top = ScoreCardUtils.GenerateCard(scores, this.summaryPanel, DateTime.Now);
                this.saveButton = new Button();
                // Stays disabled until timer1 ticks, so the user sees the card for at least one
                // interval before saving.
                this.saveButton.Enabled = false;
                this.saveButton.Click += new EventHandler(this.saveButton_Click);
                // For example, with sizeY 40 and a returned value of 3, the button's Top is (3 +
                // 2) * 40 + 5 = 205 and its height is 160.
                this.saveButton.Top = (top + 2) * sizeY + 5;
                this.saveButton.Left = 5;
                this.saveButton.Height = sizeY * 4;
                // 45 pixels narrower than the panel, which is 189 at the designed width of 234.
                this.saveButton.Width = this.summaryPanel.Width - 45;
                this.saveButton.Text = "Zapisz ocenę";
                this.summaryPanel.Controls.Add(saveButton);
                // If the timer is already running from an earlier rebuild, it keeps running and
                // the new button is enabled on the next tick.
                this.timer1.Enabled = true;

                summaryPanel.Invalidate();
            }
            catch (DataBaseException err)
            {
                // If card generation fails, the error is shown and no new save button is created
                // or added.
                MessageBox.Show("Błąd pobierania danych. Szczegóły: " + err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            catch (ConnectionCSException err)
            {
                MessageBox.Show("Błąd połączenia. Szczegóły: " + err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            catch (Exception err)
            {
                MessageBox.Show("Nieznany błąd. Szczegóły: " + err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        private static int spinnerWidth = 50;

        /// <summary>
        /// Stores the scores currently held, including any accepted corrections. The form closes
        /// with OK only when storing succeeded; otherwise the error is shown and the card stays
        /// open.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Sends the current scores, which include any accepted correction.
                EvaluationController.GetInstance().AddEvaluation(animal, scores);
                // Set before Close so the caller that showed this form can tell a stored
                // evaluation apart from a cancelled one.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (DataBaseException err)
            {
                MessageBox.Show("Błąd pobierania danych. Szczegóły: " + err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            catch (ConnectionCSException err)
            {
                MessageBox.Show("Błąd połączenia. Szczegóły: " + err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            catch (Exception err)
            {
                MessageBox.Show("Nieznany błąd. Szczegóły: " + err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Restores the cursor whether storing succeeded or failed.
                Cursor.Current = Cursors.Default;
            }
        }

        private void modifyEvaluationMenuItem_Click(object sender, EventArgs e)
        {
            EvaluationSummaryForm dialog = new EvaluationSummaryForm(animal, scores);
            dialog.ShowDialog();
            // True only when the user confirmed the correction dialog; cancelling leaves the
            // current scores unchanged.
            if (dialog.IsAccepted()== true)
            {
                scores = dialog.GetScores();
            }
            // Closing a form shown with ShowDialog does not dispose it, so it is disposed here
            // after its scores have been read.
            dialog.Dispose();
            // Runs even when the correction was cancelled, which creates a new disabled save
            // button that the next tick enables.
            RebuildSummary();
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // Asks for confirmation, with Yes as the default button; answering No keeps the card
            // open.
            DialogResult answer = MessageBox.Show("Czy na pewno anulować ocenę?", "Anulowanie oceny", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (answer == DialogResult.No)
            {
                return;
            }
            // Closes without storing anything.
            this.Close();
        }

        /// <summary>
        /// The timer runs until the card closes, so each tick enables whichever button the last
        /// rebuild created.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.saveButton.Enabled = true;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Stops the timer so it does not tick after the form has closed.
            this.timer1.Enabled = false;
            base.OnClosed(e);
        }
    }
}
