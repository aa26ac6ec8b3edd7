using System.IO;
using Xunit;

namespace BrareVio.Tests
{
    public class ModelTests
    {
        [Fact]
        public void MasterDatabaseStateLoadsItsSystems()
        {
            using (TestFolder t = new TestFolder())
            {
                t.LoadSample();
                StateDb state = Database.MasterDatabase.StateList[0];
                Database.MasterDatabase.Load(state);
                hpdbConventional fire = (hpdbConventional)state.CountyList[0].SystemList[0];
                Assert.Equal("North County Fire", fire.ToString());
                Assert.Equal("154.4300", fire.CGroupList[0].CFrequencyList[0].Frequency.ToString());
            }
        }
    }
}
