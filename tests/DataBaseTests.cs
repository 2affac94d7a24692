/*
 * Points the database at the temporary folder, which is a directory rather than a file, and
 * expects a controller's read to surface the failure as DataBaseException.
 */
using System.IO;
using Amethyst.Controllers;
using Amethyst.Exceptions;
using Amethyst.Util;
using Xunit;

namespace Amethyst.Tests
{
    public class DataBaseTests
    {
        [Fact]
        public void FailureOfTheDataBaseArrivesAsDataBaseException()
        {
            DataBase.FileName = Path.GetTempPath();
            Assert.Throws<DataBaseException>(() => HerdController.GetInstance().GetAll());
        }
    }
}
