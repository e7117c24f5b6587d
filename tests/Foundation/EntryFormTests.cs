/*
 * Checks that OpenBeamSchedule gives the schedule the entry form's beam result list, along with
 * its count and US units.
 */
using System.Windows.Forms;
using Xunit;

namespace Tests.Foundation
{
    public class EntryFormTests
    {
        [Fact]
        public void BeamScheduleOpensOnTheBeamsOfThisRun()
        {
            using (var entry = new EntryPage.EntryForm())
            {
                entry.beamResults.Add(new Beam.CalculationResult { demo = "y" });
                using (var schedule = entry.OpenBeamSchedule())
                {
                    Assert.Equal(1, schedule.beamCount);
                    // Assert.Same shows the schedule shares the form's list by reference instead
                    // of holding a copy.
                    Assert.Same(entry.beamResults, schedule.beamResults);
                    Assert.Equal("us", schedule.units);
                }
            }
        }
    }
}
