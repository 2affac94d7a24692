/*
 * Main screen: lists every locally stored animal and opens the other screens from its menu. Rating
 * and viewing evaluations act on the selected animal and do nothing when no animal is selected.
 * Synchronizing and removing herds can change the stored animals, so after each one the list is
 * rebuilt by calling the Load handler again; removing sent evaluations leaves the list as it is.
 * Exceptions from the controllers are shown by ShowError, whose text depends on the exception
 * type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Amethyst.Model;
using Amethyst.Controllers;
using Amethyst.Exceptions;
using Attribute = Amethyst.Model.Attribute;

namespace Amethyst.GUI
{
    /// <summary>
    /// Ekran główny: zwierzęta z lokalnej bazy i dojście do pozostałych ekranów.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private MainMenu mainMenu1;
        private MenuItem rateMenuItem;
        private MenuItem menuMenuItem;
        private MenuItem evaluationsMenuItem;
        private MenuItem syncMenuItem;
        private MenuItem herdRmvMenuItem;
        private MenuItem evaluationRmvMenuItem;
        private MenuItem closeMenuItem;
        private ListBox animalListBox;
        private Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez projektanta formularzy systemu Windows

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.rateMenuItem = new System.Windows.Forms.MenuItem();
            this.menuMenuItem = new System.Windows.Forms.MenuItem();
            this.evaluationsMenuItem = new System.Windows.Forms.MenuItem();
            this.syncMenuItem = new System.Windows.Forms.MenuItem();
            this.herdRmvMenuItem = new System.Windows.Forms.MenuItem();
            this.evaluationRmvMenuItem = new System.Windows.Forms.MenuItem();
            this.closeMenuItem = new System.Windows.Forms.MenuItem();
            this.animalListBox = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.rateMenuItem);
            this.mainMenu1.MenuItems.Add(this.menuMenuItem);
            // 
            // rateMenuItem
            // 
            this.rateMenuItem.Text = "Oceń";
            this.rateMenuItem.Click += new System.EventHandler(this.rateMenuItem_Click);
            // 
            // menuMenuItem
            // 
            this.menuMenuItem.MenuItems.Add(this.evaluationsMenuItem);
            this.menuMenuItem.MenuItems.Add(this.syncMenuItem);
            this.menuMenuItem.MenuItems.Add(this.herdRmvMenuItem);
            this.menuMenuItem.MenuItems.Add(this.evaluationRmvMenuItem);
            this.menuMenuItem.MenuItems.Add(this.closeMenuItem);
            this.menuMenuItem.Text = "Menu";
            this.evaluationsMenuItem.Text = "Oceny";
            this.evaluationsMenuItem.Click += new System.EventHandler(this.evaluationsMenuItem_Click);
            this.syncMenuItem.Text = "Synchronizuj";
            this.syncMenuItem.Click += new System.EventHandler(this.syncMenuItem_Click);
            this.herdRmvMenuItem.Text = "Usuń stado";
            this.herdRmvMenuItem.Click += new System.EventHandler(this.herdRmvMenuItem_Click);
            this.evaluationRmvMenuItem.Text = "Wysłane oceny";
            this.evaluationRmvMenuItem.Click += new System.EventHandler(this.evaluationRmvMenuItem_Click);
            this.closeMenuItem.Text = "Zamknij";
            this.closeMenuItem.Click += new System.EventHandler(this.closeMenuItem_Click);
            // 
            // animalListBox
            // 
            this.animalListBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
            this.animalListBox.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.animalListBox.Location = new System.Drawing.Point(3, 24);
            this.animalListBox.Name = "animalListBox";
            this.animalListBox.Size = new System.Drawing.Size(234, 366);
            this.animalListBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 21);
            this.label1.Text = "Zwierzęta";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 400);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.animalListBox);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "Amethyst";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the list with every stored animal. It also runs again after a synchronization and
        /// after herds are removed.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Clearing first lets the handler run again without duplicate entries; the list shows
            // each Animal through its ToString, which returns the animal's number.
            animalListBox.Items.Clear();
            try
            {
                foreach (Animal animal in AnimalController.GetInstance().GetAll())
                {
                    animalListBox.Items.Add(animal);
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Scores the selected animal, every trait starting at 1, then shows its card to save.
        /// </summary>
        private void rateMenuItem_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, so the cast gives null and the method
            // returns.
            Animal animal = (Animal)animalListBox.SelectedItem;
            if (animal == null)
            {
                return;
            }
            try
            {
                // The traits are read again on every rating, so traits downloaded by a recent
                // synchronization are included, and each starts at 1.
                Dictionary<Attribute, int> scores = new Dictionary<Attribute, int>();
                foreach (Attribute attribute in AttributeController.GetInstance().GetAll())
                {
                    scores.Add(attribute, 1);
                }
                EvaluationSummaryForm dialog = new EvaluationSummaryForm(animal, scores);
                dialog.ShowDialog();
                // The card form opens only when the summary was accepted, and it receives the
                // scores as the summary returns them.
                if (dialog.IsAccepted())
                {
                    new EvaluationCardSummaryForm(animal, dialog.GetScores()).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void evaluationsMenuItem_Click(object sender, EventArgs e)
        {
            Animal animal = (Animal)animalListBox.SelectedItem;
            if (animal != null)
            {
                new EvaluationListForm(animal).ShowDialog();
            }
        }

        private void syncMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                SynchronizationController.GetInstance().Synchronize();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
            finally
            {
                // The catch runs before finally, so the wait cursor stays shown while ShowError's
                // message box is open.
                Cursor.Current = Cursors.Default;
            }
            // The list is reloaded whether or not the synchronization failed.
            this.MainForm_Load(sender, e);
        }

        private void herdRmvMenuItem_Click(object sender, EventArgs e)
        {
            new HerdRmvForm().ShowDialog();
            this.MainForm_Load(sender, e);
        }

        private void evaluationRmvMenuItem_Click(object sender, EventArgs e)
        {
            new EvaluationRmvForm().ShowDialog();
        }

        private void closeMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ShowError(Exception ex)
        {
            string text = "Nieznany błąd. Szczegóły: ";
            // Only DataBaseException and ConnectionCSException get their own prefix; any other
            // exception gets the unknown-error prefix. The exception's message is appended in
            // every case.
            if (ex is DataBaseException)
            {
                text = "Błąd pobierania danych. Szczegóły: ";
            }
            else if (ex is ConnectionCSException)
            {
                text = "Błąd połączenia. Szczegóły: ";
            }
            MessageBox.Show(text + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }
}
