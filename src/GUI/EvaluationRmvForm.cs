/*
 * Shows the evaluations that EvaluationController reports as synced and lets the user delete all
 * of them at once. The Load event clears the list box and fills it with Evaluation objects, which
 * the list box displays through their ToString. The "remove all" menu item asks the controller to
 * remove the synced evaluations and then calls the Load handler again to refresh the list.
 * Controller errors are caught in each handler and shown in a message box, so they do not leave
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Amethyst.Model;
using Amethyst.Util;
using Amethyst.Controllers;
using Amethyst.Exceptions;

namespace Amethyst.GUI
{
	public class EvaluationRmvForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private System.Windows.Forms.ListBox SyncEvaluationsListBox;
        private MenuItem menuItem1;
        private MenuItem menuItem2;

		private System.Windows.Forms.Label titleLabel;

		/// <summary>
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only on an explicit Dispose call, and only when the
            // container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Kod generowany przez projektanta formularzy systemu Windows

		/// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.SyncEvaluationsListBox = new System.Windows.Forms.ListBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Usuń wszystkie";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Zamknij";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // SyncEvaluationsListBox
            // 
            this.SyncEvaluationsListBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)); 
            this.SyncEvaluationsListBox.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.SyncEvaluationsListBox.Location = new System.Drawing.Point(3, 24);
            this.SyncEvaluationsListBox.Name = "SyncEvaluationsListBox";
            this.SyncEvaluationsListBox.Size = new System.Drawing.Size(234, 344);
            this.SyncEvaluationsListBox.TabIndex = 0;
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.titleLabel.Location = new System.Drawing.Point(3, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(234, 21);
            this.titleLabel.Text = "Wysłane oceny";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // EvaluationRmvForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 400);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.SyncEvaluationsListBox);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "EvaluationRmvForm";
            this.Text = "Zsynchronizowane oceny";
            this.Load += new System.EventHandler(this.showSyncEvaluations_load);
            this.ResumeLayout(false);

        }
		#endregion
		
		/// <summary>
		/// InitializeComponent wires Load to showSyncEvaluations_load, so the list is filled when
		/// the form is first shown.
		/// </summary>
		public EvaluationRmvForm()
		{
            InitializeComponent();
		}

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the Close call and is reset once Close returns.
            Cursor.Current = Cursors.WaitCursor;
            this.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs on Load and is also called directly by menuItem1_Click to refresh the list after a
        /// removal.
        /// </summary>
        private void showSyncEvaluations_load(object sender, EventArgs e)
        {
            try
            {
                List<Evaluation> evals = EvaluationController.GetInstance().GetAllSyncedEvaluations();
                // The list is cleared only after the fetch succeeds, so if GetAllSyncedEvaluations
                // throws, the earlier items stay on screen.
                SyncEvaluationsListBox.Items.Clear();
                foreach (Evaluation e1 in evals)
                {
                    SyncEvaluationsListBox.Items.Add(e1);
                }
            }
            catch (DataBaseException dbEx)
            {
                // Database and connection failures get their own message prefixes, and the error
                // text is taken from the exception.
                MessageBox.Show("Błąd pobierania danych. Szczegóły: " + dbEx.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            catch (ConnectionCSException connEx)
            {
                MessageBox.Show("Błąd połączenia. Szczegóły: " + connEx.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                // This catch must come last: C# rejects a general Exception catch placed before
                // the more specific ones.
                MessageBox.Show("Nieznany błąd. Szczegóły: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Removes every synced evaluation and then reloads the list so that it shows what remains.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                    // If the removal throws, the refresh below is skipped and the list keeps
                    // showing the old entries.
                    EvaluationController.GetInstance().removeAllSyncedEvaluations();
                    // The Load handler catches its own fetch errors, so a failed refresh is
                    // reported there and not by the catches below.
                    this.showSyncEvaluations_load(sender, e);
            }
            catch (DataBaseException dbEx)
            {
                MessageBox.Show("Błąd pobierania danych. Szczegóły: " + dbEx.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            catch (ConnectionCSException connEx)
            {
                MessageBox.Show("Błąd połączenia. Szczegóły: " + connEx.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nieznany błąd. Szczegóły: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // The finally block resets the cursor even when an error message was shown.
                Cursor.Current = Cursors.Default;
            }
        }

	}
}
