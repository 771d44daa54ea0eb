/*
 * Keeps the traces of one profile keyed by trace number, together with a set of trace numbers
 * recorded as missed and the project type, profile direction and offset. AddItem stores a trace
 * directly, while AddOrUpdateItem takes a trace off the missed set as it stores it and can refuse
 * numbers that were never missed. Clear empties both collections, and ClearAndReset also sets the
 * direction and offset for the next profile.
 */
using MeldaRia.Interfaces;
using MeldaRia.Models;
using MeldaRia.Models.Enums;
using System.Collections.Generic;
using System.Linq;

namespace MeldaRia.Services
{
    /// <summary>
    /// In-memory store of the traces of the profile being measured
    /// </summary>
    public class DataStoreService : IDataStoreService
    {
        /// <summary>
        /// Sorted by trace number, so GetSyncedItems returns traces in ascending order and First
        /// and Last give the lowest and highest numbers.
        /// </summary>
        private readonly SortedDictionary<uint, Trace> _traces = new SortedDictionary<uint, Trace>();
        /// <summary>
        /// A set, so adding the same number twice records it once.
        /// </summary>
        private readonly HashSet<uint> _missedTraces = new HashSet<uint>();
        private readonly ProjectType _projectType;
        private ProfileDirection _profileDirection;
        private double _offset;

        public DataStoreService(ProjectType projectType) => _projectType = projectType;

        public bool IsMeasuring { get; set; }
        public bool IsSyncReady { get; set; }

        public void AddItem(Trace trace) => _traces[trace.TraceNumber] = trace;
        public void RemoveMissedTrace(uint traceNumber) => _missedTraces.Remove(traceNumber);
        public void AddMissedTrace(uint traceNumber) => _missedTraces.Add(traceNumber);
        public void ClearMissedTrace() => _missedTraces.Clear();
        /// <summary>
        /// Returns a copy, so a caller can loop over it while AddOrUpdateItem removes numbers from
        /// the store's own set.
        /// </summary>
        public HashSet<uint> GetMissedTraces() => new HashSet<uint>(_missedTraces);

        public List<Trace> GetSyncedItems() => _traces.Values.ToList();
        public Trace GetSyncedItem(uint traceNumber) => _traces.TryGetValue(traceNumber, out var trace) ? trace : null;

        /// <summary>
        /// Takes the item off the missed set and stores it, unless filtering leaves out a number that was not missed.
        /// </summary>
        public bool AddOrUpdateItem(Trace item, bool filterAfterSync = false)
        {
            // Remove runs before the filter is checked, so a missed number always leaves the set;
            // with missed {3} and filtering on, trace 3 is stored and trace 4 is refused.
            if (!_missedTraces.Remove(item.TraceNumber) && filterAfterSync)
                return false;
            // Replaces any trace already stored under the same number.
            _traces[item.TraceNumber] = item;
            return true;
        }

        public bool FindItem(uint traceNumber) => _traces.ContainsKey(traceNumber);

        public ProjectType GetProjectType() => _projectType;
        public ProfileDirection GetProfileDirection() => _profileDirection;
        public double GetOffset() => _offset;

        public void Clear()
        {
            _traces.Clear();
            _missedTraces.Clear();
        }

        public void ClearAndReset(ProfileDirection profileDirection, double offset)
        {
            Clear();
            _profileDirection = profileDirection;
            _offset = offset;
        }

        /// <summary>
        /// An empty store gives 0, the same value a stored trace numbered 0 would give.
        /// </summary>
        public uint HighestCurrentTraceNumber => _traces.Count == 0 ? 0 : _traces.Keys.Last();
        public uint LowestCurrentTraceNumber => _traces.Count == 0 ? 0 : _traces.Keys.First();
    }
}
