/*
 * These tests drive the Windows Forms screens directly against a fresh seeded database. Each test
 * builds a form, shows it without a message loop, finds its controls by type, and fires menu items
 * or buttons through PerformClick. It then checks both the form's own lists and what the
 * controllers read back afterwards. Where a form acts on a timer, the test pumps
 * Application.DoEvents in a bounded loop so that ticks can run. To simulate a save failure, a test
 * swaps DataBase.FileName for a directory and then restores it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Amethyst.Controllers;
using Amethyst.GUI;
using Amethyst.Model;
using Amethyst.Util;
using Xunit;
using Attribute = Amethyst.Model.Attribute;

namespace Amethyst.Tests
{
    public class FormsTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own database file
        /// from this call.
        /// </summary>
        public FormsTests()
        {
            TestData.NewDataBase();
        }

        [Fact]
        public void MainFormListsStoredAnimals()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                ListBox list = TestData.Find<ListBox>(form);
                // All three seeded animals appear, across both herds, in this order.
                Assert.Equal(new[] { "A-11", "A-12", "A-21" }, list.Items.Cast<Animal>().Select(a => a.ToString()));
            }
        }

        [Fact]
        public void HerdRmvFormRemovesSelectedHerdWithItsAnimalsAndEvaluations()
        {
            // One evaluation is added in each herd, so removing herd 1 must take animal 11's
            // evaluation and leave animal 21's.
            TestData.Evaluate(11, 5, 6);
            TestData.Evaluate(21, 7, 8);
            using (HerdRmvForm form = new HerdRmvForm())
            {
                form.Show();
                ListBox list = TestData.Find<ListBox>(form);
                Assert.Equal(new[] { "H-1", "H-2" }, list.Items.Cast<Herd>().Select(h => h.ToString()));

                // Selects H-1; the first menu item removes the selection and refreshes this same
                // list box.
                list.SelectedIndex = 0;
                form.Menu.MenuItems[0].PerformClick();

                Assert.Equal(new[] { "H-2" }, list.Items.Cast<Herd>().Select(h => h.ToString()));
            }
            // Animal 12 had no evaluation, but it belonged to herd 1, so it goes as well; only 21
            // is left.
            Assert.Equal(new[] { 21 }, AnimalController.GetInstance().GetAll().Select(a => a.Id));
            Assert.Equal(new[] { 21 }, EvaluationController.GetInstance().GetAllUnsyncedEvaluations().Select(e => e.Animal.Id));
        }

        [Fact]
        public void EvaluationRmvFormListsSentEvaluationsAndRemovesThemAll()
        {
            // Animal 11's evaluation is marked sent and animal 12's stays unsent, so the form
            // lists only the sent one and must leave the unsent one untouched.
            EvaluationController.GetInstance().MarkSynced(TestData.Evaluate(11, 5, 6));
            TestData.Evaluate(12, 7, 8);
            using (EvaluationRmvForm form = new EvaluationRmvForm())
            {
                form.Show();
                ListBox list = TestData.Find<ListBox>(form);
                Assert.Equal("A-11", ((Evaluation)Assert.Single(list.Items)).Animal.Number);

                // The menu item removes every listed evaluation without needing a selection.
                form.Menu.MenuItems[0].PerformClick();

                Assert.Empty(list.Items);
            }
            Assert.Empty(EvaluationController.GetInstance().GetAllSyncedEvaluations());
            Assert.Equal(12, Assert.Single(EvaluationController.GetInstance().GetAllUnsyncedEvaluations()).Animal.Id);
        }

        [Fact]
        public void EvaluationListFormListsAnimalEvaluationsAndPreviewsOne()
        {
            TestData.Evaluate(11, 5, 6);
            TestData.Evaluate(12, 7, 8);
            using (EvaluationListForm form = new EvaluationListForm(TestData.Animal(11)))
            {
                form.Show();
                ListBox list = TestData.Find<ListBox>(form);
                Evaluation evaluation = (Evaluation)Assert.Single(list.Items);
                // The entry's text begins with the animal number and then today's date.
                Assert.StartsWith("A-11 " + DateTime.Now.ToString("yyyy-MM-dd"), list.Items[0].ToString());

                list.SelectedIndex = 0;
                form.Menu.MenuItems[0].PerformClick();

                // The details form is reached only through Application.OpenForms, and exactly one
                // must be open.
                Form details = Application.OpenForms.OfType<EvaluationDetailsForm>().Single();
                List<string> texts = TestData.Texts(details);
                Assert.Contains("Data: " + evaluation.Date.ToString("yyyy-MM-dd HH:mm"), texts);
                // SkipWhile keeps everything from the first trait name onward. Equal therefore
                // also proves that nothing follows the pairs: name and score in attribute order, 5
                // and 6 as passed to Evaluate.
                Assert.Equal(new[] { "Wysokość", "5", "Racice", "6" }, texts.SkipWhile(t => t != "Wysokość"));
                // The first menu item of the details form closes it.
                details.Menu.MenuItems[0].PerformClick();
                Assert.Empty(Application.OpenForms.OfType<EvaluationDetailsForm>());
            }
        }

        [Fact]
        public void EvaluationCardSummaryFormSavesOnceItsButtonIsEnabled()
        {
            Animal animal = TestData.Animal(11);
            using (EvaluationCardSummaryForm form = new EvaluationCardSummaryForm(animal, TestData.Scores(4, 9)))
            {
                form.Show();
                Panel panel = TestData.Find<Panel>(form);
                Button save = TestData.Find<Button>(panel);
                // The date row and a row per trait, then the button two rows below them.
                Assert.Equal((3 + 2) * new Label().Height * 2 + 5, save.Top);
                // The button starts disabled and is enabled later by the form; without DoEvents no
                // tick would be processed on this thread. The loop gives up after 10 seconds.
                Assert.False(save.Enabled);

                DateTime until = DateTime.Now.AddSeconds(10);
                while (!save.Enabled && DateTime.Now < until)
                {
                    Application.DoEvents();
                }
                Assert.True(save.Enabled);
                save.PerformClick();
            }
            // Saving stores one evaluation, not yet sent, whose scores are 4 and 9 in attribute
            // order.
            Evaluation evaluation = Assert.Single(EvaluationController.GetInstance().GetEvaluationForAnimal(animal));
            Assert.False(evaluation.Sent);
            Assert.Equal(new[] { 4, 9 }, evaluation.Scores.Values);
        }

        [Fact]
        public void EvaluationCardSummaryFormStaysOpenWithItsScoresWhenSavingFails()
        {
            Animal animal = TestData.Animal(11);
            // Kept so that the second click can save to the real file again.
            string file = DataBase.FileName;
            List<string> shown = new List<string>();
            using (EvaluationCardSummaryForm form = new EvaluationCardSummaryForm(animal, TestData.Scores(4, 9)))
            using (Timer dismiss = new Timer())
            {
                form.Show();
                Button save = TestData.Find<Button>(TestData.Find<Panel>(form));
                // Enabled by hand so that the test need not wait for the form's delay.
                save.Enabled = true;
                // Closes the error message once it is shown.
                dismiss.Interval = 100;
                // This Windows Forms timer ticks on the UI thread while the error message's modal
                // loop runs. Each tick records and closes every open form other than the summary
                // form. ToList copies the forms first, because closing one changes
                // Application.OpenForms during the enumeration.
                dismiss.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        shown.Add(open.Text);
                        open.Close();
                    }
                };
                dismiss.Start();
                // A directory path makes the save fail.
                DataBase.FileName = Path.GetTempPath();

                // Returns only after the timer has closed the error message, so the list of shown
                // titles is complete at the next line.
                save.PerformClick();

                // Exactly one message, titled "Błąd", was shown; the form stays open and gives no
                // dialog result.
                Assert.Equal(new[] { "Błąd" }, shown);
                Assert.False(form.IsDisposed);
                Assert.Equal(DialogResult.None, form.DialogResult);

                // With the file restored, the same form saves the scores it kept and closes;
                // closing a form shown without a modal loop disposes it.
                DataBase.FileName = file;
                save.PerformClick();
                Assert.True(form.IsDisposed);
            }
            // Only one evaluation exists, so the failed attempt stored nothing.
            Assert.Equal(new[] { 4, 9 }, Assert.Single(EvaluationController.GetInstance().GetEvaluationForAnimal(animal)).Scores.Values);
        }

        [Fact]
        public void EvaluationCardSummaryFormClosedBeforeItsTimerTicksLeavesSavingLocked()
        {
            // There is no using block, because the form is closed, and so disposed, before its
            // delay can enable the button.
            EvaluationCardSummaryForm form = new EvaluationCardSummaryForm(TestData.Animal(11), TestData.Scores(4, 9));
            form.Show();
            Button save = TestData.Find<Button>(TestData.Find<Panel>(form));
            form.Close();

            // Pumps messages for 4 seconds so that a pending tick would get its chance to run.
            DateTime until = DateTime.Now.AddSeconds(4);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
            }
            Assert.False(save.Enabled);
        }

        [Fact]
        public void EvaluationSummaryFormReturnsItsSpinnersValues()
        {
            // Both scores start at 1, so the values 3 and 10 read back can only have come from the
            // spinners.
            Dictionary<Attribute, int> scores = TestData.Scores(1, 1);
            using (EvaluationSummaryForm form = new EvaluationSummaryForm(TestData.Animal(11), scores))
            {
                form.Show();
                List<NumericUpDown> spinners = TestData.Find<Panel>(form).Controls.OfType<NumericUpDown>().ToList();
                spinners[0].Value = 3;
                spinners[1].Value = 10;

                // The first menu item accepts the form.
                form.Menu.MenuItems[0].PerformClick();

                Assert.True(form.IsAccepted());
                // Reading GetScores under the original keys, in order, shows that the first
                // spinner fed the first attribute and the second fed the second.
                Assert.Equal(new[] { 3, 10 }, scores.Keys.Select(k => form.GetScores()[k]));
            }
        }
    }
}
