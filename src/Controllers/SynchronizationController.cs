/*
 * Exchanges data with the synchronization service. Unsent local evaluations are sent first; then
 * herds, animals and traits are downloaded and written over the local rows with the same id. Every
 * download finishes before the single local write transaction opens, so a failed download leaves
 * the stored herds, animals and traits as they were. AmethystException and its subclasses pass
 * through unchanged, and any other exception is wrapped so the main form can report a connection
 * failure.
 */
using System;
using System.Collections.Generic;
using Amethyst.Exceptions;
using Amethyst.Model;
using Amethyst.Sync;
using Amethyst.Util;
using Attribute = Amethyst.Model.Attribute;

namespace Amethyst.Controllers
{
    /// <summary>
    /// Synchronizacja z centralna usluga.
    /// </summary>
    public class SynchronizationController
    {
        private static SynchronizationController instance;

        private SynchronizationController()
        {
        }

        public static SynchronizationController GetInstance()
        {
            if (instance == null)
            {
                instance = new SynchronizationController();
            }
            return instance;
        }

        /// <summary>
        /// Sends each evaluation not yet sent, marking it sent when the service accepts it, then
        /// stores the service's herds, their animals and the attributes, updating those already
        /// stored. A failed call reaches the caller as ConnectionCSException.
        /// </summary>
        public void Synchronize()
        {
            try
            {
                SynchronizationServiceClient client = new SynchronizationServiceClient();
                foreach (Evaluation evaluation in EvaluationController.GetInstance().GetAllUnsyncedEvaluations())
                {
                    List<RawEvaluationAttribute> values = new List<RawEvaluationAttribute>();
                    foreach (KeyValuePair<Attribute, int> score in evaluation.Scores)
                    {
                        values.Add(new RawEvaluationAttribute(evaluation, score.Key, score.Value));
                    }
                    // An evaluation for which the service does not return true stays unsent and is
                    // offered again on the next run. Each accepted one is marked at once, so a
                    // later failure in this method does not cause it to be sent again.
                    if (client.InsertEvaluation(new RawEvaluation(evaluation), values.ToArray()))
                    {
                        EvaluationController.GetInstance().MarkSynced(evaluation);
                    }
                }

                RawHerd[] herds = client.GetAllHerds();
                List<RawAnimal> animals = new List<RawAnimal>();
                foreach (RawHerd herd in herds)
                {
                    // herd.Id is read through .Value; if it has no value, the exception surfaces
                    // as ConnectionCSException.
                    animals.AddRange(client.GetAnimalsFromHerd(herd.Id.Value));
                }
                RawAttribute[] attributes = client.GetAllAttributes();

                DataBase.Run(command =>
                {
                    foreach (RawHerd herd in herds)
                    {
                        // INSERT OR REPLACE matches on the primary key id, so a row already stored
                        // is replaced, while stored rows that the service no longer sends are left
                        // in place.
                        DataBase.Execute(command, "INSERT OR REPLACE INTO herds (id, number) VALUES (@p0, @p1)", herd.Id, herd.Number);
                    }
                    foreach (RawAnimal animal in animals)
                    {
                        DataBase.Execute(command, "INSERT OR REPLACE INTO animals (id, number, herd_id) VALUES (@p0, @p1, @p2)", animal.Id, animal.Number, animal.HerdId);
                    }
                    foreach (RawAttribute attribute in attributes)
                    {
                        DataBase.Execute(command, "INSERT OR REPLACE INTO attributes (id, name) VALUES (@p0, @p1)", attribute.Id, attribute.Name);
                    }
                    // The herd count only satisfies Run's return type.
                    return herds.Length;
                });
            }
            catch (AmethystException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new ConnectionCSException(e.Message, e);
            }
        }
    }
}
