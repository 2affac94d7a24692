/*
 * These helpers, shared by the test classes, create and seed a fresh database, look up seeded rows
 * and build score maps through the controllers, add an evaluation and return it, and search a
 * form's controls. The assembly attribute turns off xUnit's parallel runs, because every test
 * rewrites the one static DataBase.FileName.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Amethyst.Controllers;
using Amethyst.Model;
using Amethyst.Util;
using Xunit;
using Attribute = Amethyst.Model.Attribute;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Amethyst.Tests
{
    /// <summary> A new database file for each test: herds 1 and 2, animals 11 and 12 in herd 1 and 21 in herd 2, two traits. </summary>
    static class TestData
    {
        public static void NewDataBase()
        {
            // A GUID in the file name keeps each test away from data left by any other.
            DataBase.FileName = Path.Combine(Path.GetTempPath(), "amethyst-test-" + Guid.NewGuid() + ".db");
            DataBase.Run(command =>
            {
                DataBase.Execute(command, "INSERT INTO herds (id, number) VALUES (1, 'H-1'), (2, 'H-2')");
                DataBase.Execute(command, "INSERT INTO animals (id, number, herd_id) VALUES (11, 'A-11', 1), (12, 'A-12', 1), (21, 'A-21', 2)");
                // The lambda returns the last Execute result because Run expects a value back.
                return DataBase.Execute(command, "INSERT INTO attributes (id, name) VALUES (1, 'Wysokość'), (2, 'Racice')");
            });
        }

        public static Animal Animal(int id)
        {
            // List.Find gives null for an id that is not stored.
            return AnimalController.GetInstance().GetAll().Find(a => a.Id == id);
        }

        public static Dictionary<Attribute, int> Scores(int first, int second)
        {
            List<Attribute> attributes = AttributeController.GetInstance().GetAll();
            // The first score goes to the first attribute that GetAll returns and the second to
            // the second; with fewer than two attributes, the indexing throws.
            return new Dictionary<Attribute, int> { { attributes[0], first }, { attributes[1], second } };
        }

        public static Evaluation Evaluate(int animalId, int first, int second)
        {
            Animal animal = Animal(animalId);
            EvaluationController.GetInstance().AddEvaluation(animal, Scores(first, second));
            List<Evaluation> evaluations = EvaluationController.GetInstance().GetEvaluationForAnimal(animal);
            // Takes the animal's last evaluation as the one just added, so it relies on
            // GetEvaluationForAnimal listing the newest last.
            return evaluations[evaluations.Count - 1];
        }

        public static T Find<T>(Control parent) where T : Control
        {
            // Only direct children are searched, which is why callers find a Panel first and then
            // a control inside it. The first match wins, and null means no match.
            foreach (Control control in parent.Controls)
            {
                if (control is T)
                {
                    return (T)control;
                }
            }
            return null;
        }

        public static List<string> Texts(Control parent)
        {
            List<string> texts = new List<string>();
            foreach (Control control in parent.Controls)
            {
                texts.Add(control.Text);
                // Depth-first: each control's text is followed by those of its children, in
                // Controls order.
                texts.AddRange(Texts(control));
            }
            return texts;
        }
    }
}
