/*
 * Lists herds and removes a herd, together with every row that depends on it, from the local
 * database through one shared instance.
 */
using System.Collections.Generic;
using Amethyst.Model;
using Amethyst.Util;

namespace Amethyst.Controllers
{
    /// <summary>
    /// Stada w lokalnej bazie.
    /// </summary>
    public class HerdController
    {
        private static HerdController instance;

        private HerdController()
        {
        }

        public static HerdController GetInstance()
        {
            if (instance == null)
            {
                instance = new HerdController();
            }
            return instance;
        }

        public List<Herd> GetAll()
        {
            // Herds are sorted by number, a TEXT column, so "10" comes before "9".
            return DataBase.Run(command => DataBase.Query(command,
                "SELECT id, number FROM herds ORDER BY number",
                row => new Herd { Id = row.GetInt32(0), Number = row.GetString(1) }));
        }

        /// <summary>
        /// Removes the herd with its animals and their evaluations.
        /// </summary>
        public void RemoveHerd(Herd herd)
        {
            // Deletes go from the leaves up: scores are found through evaluations, and evaluations
            // through animals. Each subquery therefore still needs the rows that the next delete
            // removes. All four deletes share one transaction.
            DataBase.Run(command =>
            {
                DataBase.Execute(command, "DELETE FROM scores WHERE evaluation_id IN (SELECT e.id FROM evaluations e JOIN animals a ON a.id = e.animal_id WHERE a.herd_id = @p0)", herd.Id);
                DataBase.Execute(command, "DELETE FROM evaluations WHERE animal_id IN (SELECT id FROM animals WHERE herd_id = @p0)", herd.Id);
                DataBase.Execute(command, "DELETE FROM animals WHERE herd_id = @p0", herd.Id);
                // The count of deleted herds is returned only to satisfy Run.
                return DataBase.Execute(command, "DELETE FROM herds WHERE id = @p0", herd.Id);
            });
        }
    }
}
