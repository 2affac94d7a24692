/*
 * Reads the scored traits from the local database through one shared instance that GetInstance
 * creates on first use.
 */
using System.Collections.Generic;
using Amethyst.Model;
using Amethyst.Util;

namespace Amethyst.Controllers
{
    /// <summary>
    /// Cechy oceniane, w lokalnej bazie.
    /// </summary>
    public class AttributeController
    {
        private static AttributeController instance;

        private AttributeController()
        {
        }

        public static AttributeController GetInstance()
        {
            if (instance == null)
            {
                instance = new AttributeController();
            }
            return instance;
        }

        public List<Attribute> GetAll()
        {
            // Returns every trait ordered by id, each built fresh on every call; Attribute keeps
            // default reference equality, so objects from two calls are different dictionary keys
            // even for the same id.
            return DataBase.Run(command => DataBase.Query(command,
                "SELECT id, name FROM attributes ORDER BY id",
                row => new Attribute { Id = row.GetInt32(0), Name = row.GetString(1) }));
        }
    }
}
