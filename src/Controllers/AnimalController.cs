using System.Collections.Generic;
using System.Data;
using Amethyst.Model;
using Amethyst.Util;

namespace Amethyst.Controllers
{
    /// <summary>
    /// Zwierzeta w lokalnej bazie.
    /// </summary>
    public class AnimalController
    {
        private static AnimalController instance;

        /// <summary> Columns that Read expects, joined from animals a and herds h. </summary>
        internal const string Columns = "a.id, a.number, h.id, h.number";

        private AnimalController()
        {
        }

        public static AnimalController GetInstance()
        {
            if (instance == null)
            {
                instance = new AnimalController();
            }
            return instance;
        }

        public List<Animal> GetAll()
        {
            return DataBase.Run(command => DataBase.Query(command,
                "SELECT " + Columns + " FROM animals a JOIN herds h ON h.id = a.herd_id ORDER BY a.number",
                row => Read(row, 0)));
        }

        /// <summary> Reads an animal and its herd from the row's Columns, starting at the given one. </summary>
        internal static Animal Read(IDataRecord row, int first)
        {
            Herd herd = new Herd { Id = row.GetInt32(first + 2), Number = row.GetString(first + 3) };
            return new Animal { Id = row.GetInt32(first), Number = row.GetString(first + 1), Herd = herd };
        }
    }
}
