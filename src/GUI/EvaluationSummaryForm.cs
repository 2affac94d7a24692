/*
 * Lets the user correct each score before the evaluation is stored. The constructor builds one row
 * per attribute, with a name label and a spinner limited to 1–10 that starts at the current score.
 * Confirming copies the spinner values into a new dictionary and closes the form. The caller
 * checks IsAccepted and then reads that dictionary through GetScores. The dictionary passed in is
 * only read and is never changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Amethyst.Controllers;
using Amethyst.Model;
using Amethyst.Exceptions;
using Attribute = Amethyst.Model.Attribute;

namespace Amethyst.GUI
{
    public partial class EvaluationSummaryForm : Form
    {
        protected Animal animal;
        protected Dictionary<Attribute,int> scores;
        /// <summary>
        /// Maps each attribute to its spinner so saving can read the values back under the same
        /// keys.
        /// </summary>
        protected Dictionary<Attribute, NumericUpDown> elements;
        protected Dictionary<Attribute, int> modifiedScores;
        protected bool wasAccepted;

        public EvaluationSummaryForm()
        {
            InitializeComponent();
        }

        public EvaluationSummaryForm(Animal animal, Dictionary<Attribute, int> scores)
            : this()
        {
            this.animal = animal;
            this.scores = scores;
            elements = new Dictionary<Attribute, NumericUpDown>();

            
            int elementNum = 0;
            // Row height, twice the default label height.
            int sizeY =  new Label().Height * 2;
            foreach (KeyValuePair<Attribute, int> pair in scores)
            {
                // Add name of parameter
                Label label = new Label();
                label.Text = pair.Key.Name;
                label.Left = 0;
                // The label ends where the spinner begins. On the 234-pixel panel, both use 194
                // minus the spinner width.
                label.Width = summaryPanel.Width - spinnerWidth - 40;
                label.Height = sizeY;
                // The label sits 5 pixels lower than its spinner; for example, with a row height
                // of 40, the third row has its label at 90 and its spinner at 85.
                label.Top = elementNum * label.Height + 5 + 5;
                summaryPanel.Controls.Add(label);

                // Add spinner containing score
                NumericUpDown numeric = new NumericUpDown();
                numeric.Minimum = 1;
                numeric.Maximum = 10;
                numeric.Increment = 1;
                numeric.Left = summaryPanel.Width - spinnerWidth - 40;
                numeric.Height = sizeY;
                numeric.Top = elementNum * label.Height + 5;
                // Minimum and Maximum are set first, so a score outside 1–10 makes the
                // NumericUpDown throw here.
                numeric.Value = pair.Value;
                numeric.Font = new Font(numeric.Font.Name, numeric.Font.Size, FontStyle.Bold);
                summaryPanel.Controls.Add(numeric);
                
                elements.Add(pair.Key, numeric);

                elementNum = elementNum + 1;
            }

            summaryPanel.Invalidate();
        }

        private void cancelMenuItem_Click(object sender, EventArgs e)
        {
            // Leaves modifiedScores unset, so GetScores returns null if the form is cancelled
            // before any confirmation.
            wasAccepted = false;           
            Cursor.Current = Cursors.WaitCursor;
            this.Close();
            Cursor.Current = Cursors.Default;
        }

        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            wasAccepted = true;
            try
            {
                // Prepare new set of scores
                saveMenuItem.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                modifiedScores = new Dictionary<Attribute, int>();
                foreach (KeyValuePair<Attribute, NumericUpDown> pair in elements)
                {
                    // The spinners step by whole numbers from 1 to 10, so the cast keeps each
                    // value unchanged.
                    modifiedScores[pair.Key] = (int)pair.Value.Value;
                }
                                              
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
                Cursor.Current = Cursors.Default;
                // Closes the form whether or not copying succeeded, and wasAccepted is already
                // true by then.
                this.Close();
            }
        }
        /// <summary>
        /// Returns null until the correction has been confirmed.
        /// </summary>
        public Dictionary<Attribute, int> GetScores()
        {
            return modifiedScores;
        }
        public bool IsAccepted()
        {
            return wasAccepted;
        }
    }
}
