using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Amethyst.Model;
using Amethyst.Controllers;
using Amethyst.Exceptions;

namespace Amethyst.GUI {
    /// <summary>
    /// Lista ocen.
    /// </summary>
    public partial class EvaluationListForm : Form {
        /// <summary> Zwierze. </summary>
        protected Animal animal;

        #region Konstruktor
        /// <summary>
        /// Nowa instancja klasy EvaluationListForm.
        /// </summary>
        public EvaluationListForm() {
            InitializeComponent();
        }
        #endregion

        #region Konstruktor
        /// <summary>
        /// Nowa instancja klasy EvaluationListForm.
        /// </summary>
        /// <param name="animal"> Zwierze. </param>
        public EvaluationListForm(Animal animal) 
            : this() {
            // Any failure, including a null animal, is reported as a warning and leaves the form
            // open with whatever was loaded so far.
            try {
                this.animal = animal;
                this.animalNumberLabel.Text = animal.Number;
                List<Evaluation> details = EvaluationController.GetInstance().GetEvaluationForAnimal(this.animal);
                foreach (Evaluation detail in details) {
                    // The list must hold only Evaluation objects, because the preview click casts
                    // SelectedItem back to Evaluation. The ListBox shows each item's ToString().
                    this.evaluationList.Items.Add(detail);
                }
            }
            catch (DataBaseException ex) {
                MessageBox.Show(@"Błąd pobierania danych. Szczegóły: " + ex.Message, @"Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            catch (ConnectionCSException ex) {
                MessageBox.Show(@"Błąd połączenia. Szczegóły: " + ex.Message, @"Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex) {
                // This catch must stay last; C# rejects a general catch placed before the more
                // specific ones.
                MessageBox.Show(@"Nieznany błąd. Szczegóły: " + ex.Message, @"Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        #region Zdarzenie - Podgląd
        /// <summary>
        /// Zdarzenie wywaływane po kliknięciu w menu - Podgląd.
        /// </summary>
        /// <param name="sender"> Obiekt, który zglasza zdarzenie. </param>
        /// <param name="e"> Dane zwiazane ze zdarzeniem. </param>
        private void menuItem1_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            // SelectedItem is null when nothing is selected; the cast passes null through, so the
            // click then does nothing.
            Evaluation eval = (Evaluation)this.evaluationList.SelectedItem;
            if (eval != null) {
                EvaluationDetailsForm details = new EvaluationDetailsForm(eval);
                // Show is non-modal, so this list stays open and each click opens another details
                // window.
                details.Show();
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Zdarzenie - Zamknij
        /// <summary>
        /// Zdarzenie wywaływane po kliknięciu w menu - Zamknij.
        /// </summary>
        /// <param name="sender"> Obiekt, który zglasza zdarzenie. </param>
        /// <param name="e"> Dane zwiazane ze zdarzeniem. </param>
        private void menuItem2_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            this.Close();
            Cursor.Current = Cursors.Default;
        }
        #endregion
    }
}
