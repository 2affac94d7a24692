/*
 * Lists every herd returned by HerdController and removes the one the user selects. The Load
 * handler fetches the herds, clears the list box and adds each Herd object. The "remove" menu item
 * reads the selected Herd, passes it to the controller and then calls the Load handler again to
 * refresh. Database, connection and other errors are caught and shown in message boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Amethyst.Model;
using Amethyst.Util;
using Amethyst.Controllers;
using Amethyst.Exceptions;
using System.Collections.Generic;

namespace Amethyst.GUI
{
	public class HerdRmvForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private MenuItem menuItemRmvHerd;
        private MenuItem menuItem2;
        private ListBox herdRmvListBox;
        private Label label1;

		/// <summary>
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose call, and only when the
            // container exists.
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
            this.menuItemRmvHerd = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.herdRmvListBox = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItemRmvHerd);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItemRmvHerd
            // 
            this.menuItemRmvHerd.Text = "Usuń";
            this.menuItemRmvHerd.Click += new System.EventHandler(this.menuItemRmvHerd_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Zamknij";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // herdRmvListBox
            // 
            this.herdRmvListBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)); 
            this.herdRmvListBox.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.herdRmvListBox.Location = new System.Drawing.Point(3, 24);
            this.herdRmvListBox.Name = "herdRmvListBox";
            this.herdRmvListBox.Size = new System.Drawing.Size(234, 366);
            this.herdRmvListBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 21);
            this.label1.Text = "Stada";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // HerdRmvForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 400);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.herdRmvListBox);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "HerdRmvForm";
            this.Text = "Usuń stado";
            this.Load += new System.EventHandler(this.HerdRmvForm_Load);
            this.ResumeLayout(false);

        }
		#endregion
		
		/// <summary>
		/// InitializeComponent attaches HerdRmvForm_Load, so the herd list is filled when the form
		/// opens.
		/// </summary>
		public HerdRmvForm()
		{
            InitializeComponent();
		}

        private void HerdRmvForm_Load(object sender, EventArgs e)
        {
            // herds stays null if the fetch throws, and the null check below then skips filling
            // the list.
            List<Herd> herds = null;
            try{
                herds = HerdController.GetInstance().GetAll();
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
            // The clear runs even after a failed fetch, so an error leaves the list empty rather
            // than showing stale herds.
            herdRmvListBox.Items.Clear();
            if (herds != null)
            {
                foreach (Herd h in herds)
                {
                    herdRmvListBox.Items.Add(h);
                }
            }

        }

        private void menuItemRmvHerd_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The list holds only Herd objects added by the Load handler, so the cast holds.
                // When nothing is selected, SelectedItem is null and the click does nothing.
                Herd herd = (Herd)herdRmvListBox.SelectedItem;
                if (herd != null)
                {
                    HerdController.GetInstance().RemoveHerd(herd);
                    // Reloading drops the removed herd from the list. Fetch errors during the
                    // reload are handled inside the Load handler.
                    this.HerdRmvForm_Load(sender, e);
                }
            }
            catch (DataBaseException dbEx)
            {
                // Database errors from RemoveHerd are reported here.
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
                // The cursor is reset even when the removal failed.
                Cursor.Current = Cursors.Default;
            }
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the Close call and is reset after it.
            Cursor.Current = Cursors.WaitCursor;
            this.Close();
            Cursor.Current = Cursors.Default;
        }


	}
}
