/*
 * Stores and reads animal evaluations and their per-trait scores in the local database. Each
 * public method runs its statements in one DataBase.Run transaction. The readers share Load, which
 * joins each evaluation to its animal and herd and then fetches its scores. The sent flag is 0
 * when an evaluation is added and 1 after MarkSynced, and it separates evaluations waiting for
 * synchronization from those that may be removed.
 */
using System;
using System.Collections.Generic;
using Amethyst.Model;
using Amethyst.Util;
using Attribute = Amethyst.Model.Attribute;

namespace Amethyst.Controllers
{
    /// <summary>
    /// Oceny w lokalnej bazie, z wynikami cech i znacznikiem wyslania.
    /// </summary>
    public class EvaluationController
    {
        private static EvaluationController instance;

        private EvaluationController()
        {
        }

        public static EvaluationController GetInstance()
        {
            if (instance == null)
            {
                instance = new EvaluationController();
            }
            return instance;
        }

        /// <summary>
        /// Stores a new, unsent evaluation of the animal dated now, with a score for each trait.
        /// </summary>
        public void AddEvaluation(Animal animal, Dictionary<Attribute, int> scores)
        {
            // The evaluation row goes in first because last_insert_rowid on the same connection
            // gives its id, and every score row refers to that id. All the inserts share one
            // transaction, so if any step throws, nothing is committed.
            DataBase.Run(command =>
            {
                DataBase.Execute(command, "INSERT INTO evaluations (animal_id, date, sent) VALUES (@p0, @p1, 0)", animal.Id, DateTime.Now);
                long id = DataBase.Query(command, "SELECT last_insert_rowid()", row => row.GetInt64(0))[0];
                foreach (KeyValuePair<Attribute, int> pair in scores)
                {
                    DataBase.Execute(command, "INSERT INTO scores (evaluation_id, attribute_id, value) VALUES (@p0, @p1, @p2)", id, pair.Key.Id, pair.Value);
                }
                // The id is returned only because Run needs a result; AddEvaluation discards it.
                return id;
            });
        }

        public List<Evaluation> GetEvaluationForAnimal(Animal animal)
        {
            return Load("e.animal_id = @p0", animal.Id);
        }

        public List<Evaluation> GetAllSyncedEvaluations()
        {
            return Load("e.sent = 1");
        }

        public List<Evaluation> GetAllUnsyncedEvaluations()
        {
            return Load("e.sent = 0");
        }

        public void MarkSynced(Evaluation evaluation)
        {
            DataBase.Run(command => DataBase.Execute(command, "UPDATE evaluations SET sent = 1 WHERE id = @p0", evaluation.Id));
            // The object's flag is set only after Run has committed the update, so it stays false
            // if Run throws.
            evaluation.Sent = true;
        }

        public void removeAllSyncedEvaluations()
        {
            DataBase.Run(command =>
            {
                // Scores are deleted first, while their evaluations still exist, because the
                // subquery finds them through evaluations.sent.
                DataBase.Execute(command, "DELETE FROM scores WHERE evaluation_id IN (SELECT id FROM evaluations WHERE sent = 1)");
                return DataBase.Execute(command, "DELETE FROM evaluations WHERE sent = 1");
            });
        }

        /// <summary>
        /// Reads the evaluations that the condition selects, each with its animal and scores.
        /// </summary>
        private List<Evaluation> Load(string condition, params object[] values)
        {
            return DataBase.Run(command =>
            {
                // The evaluation columns take indexes 0 to 2, so the animal's columns from
                // AnimalController.Columns start at 3; the herd number, for example, is read at 3
                // + 3 = 6.
                List<Evaluation> evaluations = DataBase.Query(command,
                    "SELECT e.id, e.date, e.sent, " + AnimalController.Columns + " FROM evaluations e JOIN animals a ON a.id = e.animal_id JOIN herds h ON h.id = a.herd_id WHERE " + condition + " ORDER BY e.date",
                    row => new Evaluation { Id = row.GetInt32(0), Date = row.GetDateTime(1), Sent = row.GetInt32(2) == 1, Animal = AnimalController.Read(row, 3) },
                    values);
                // Each evaluation costs one more query, so N evaluations take N+1 queries on the
                // same command; this works because Query closes its reader before it returns.
                foreach (Evaluation evaluation in evaluations)
                {
                    // Every score row builds its own Attribute, so the keys are distinct objects
                    // even when two evaluations share a trait.
                    evaluation.Scores = new Dictionary<Attribute, int>();
                    foreach (KeyValuePair<Attribute, int> score in DataBase.Query(command,
                        "SELECT t.id, t.name, s.value FROM scores s JOIN attributes t ON t.id = s.attribute_id WHERE s.evaluation_id = @p0 ORDER BY t.id",
                        row => new KeyValuePair<Attribute, int>(new Attribute { Id = row.GetInt32(0), Name = row.GetString(1) }, row.GetInt32(2)),
                        evaluation.Id))
                    {
                        evaluation.Scores.Add(score.Key, score.Value);
                    }
                }
                return evaluations;
            });
        }
    }
}
