/*
 * Checks DataStoreService through a measure-then-sync sequence and through a reset for a new
 * profile.
 */
using MeldaRia.Models;
using MeldaRia.Models.Enums;
using MeldaRia.Services;
using System.Linq;
using Xunit;

namespace MeldaRia.Tests
{
    public class DataStoreServiceTests
    {
        [Fact]
        public void MeasureThenSync()
        {
            var store = new DataStoreService(ProjectType.Line);
            store.AddItem(new Trace { TraceNumber = 4 });
            store.AddMissedTrace(3);
            // The duplicate is recorded once, so the loop below runs for trace 3 only.
            store.AddMissedTrace(3);
            foreach (var number in store.GetMissedTraces())
                Assert.True(store.AddOrUpdateItem(new Trace { TraceNumber = number }, true));
            // Trace 4 came in through AddItem and was never missed, so filtering refuses it.
            Assert.False(store.AddOrUpdateItem(new Trace { TraceNumber = 4 }, true));
            Assert.Empty(store.GetMissedTraces());
            // Trace 3 was stored after trace 4 but comes first, because the store keeps traces
            // sorted by number.
            Assert.Equal(new uint[] { 3, 4 }, store.GetSyncedItems().Select(t => t.TraceNumber));
            Assert.Equal(4u, store.HighestCurrentTraceNumber);
        }

        [Fact]
        public void ClearAndReset()
        {
            var store = new DataStoreService(ProjectType.Grid);
            store.AddItem(new Trace { TraceNumber = 1 });
            store.ClearAndReset(ProfileDirection.Y, 2.5);
            // ClearAndReset empties the traces as well as setting the new offset.
            Assert.False(store.FindItem(1));
            Assert.Equal(2.5, store.GetOffset());
        }
    }
}
