using MeldaRia.Models;
using MeldaRia.Models.Enums;
using System.Collections.Generic;

namespace MeldaRia.Interfaces
{
    /// <summary>
    /// Interface for interacting with the internal memory database
    /// </summary>
    public interface IDataStoreService
    {
        /// <summary>
        /// Check whether currently measuring
        /// </summary>
        bool IsMeasuring { get; set; }

        /// <summary>
        /// Check whether we're ready for syncing
        /// </summary>
        bool IsSyncReady { get; set; }

        //Logic for the file during measuring
        void AddItem(Trace trace);
        /// <summary>
        /// Missed traces are tracked by trace number in a set, so adding the same number twice
        /// keeps one entry.
        /// </summary>
        void RemoveMissedTrace(uint traceNumber);
        void AddMissedTrace(uint traceNumber);
        void ClearMissedTrace();
        /// <summary>
        /// Returns the trace numbers currently recorded as missed during measuring.
        /// </summary>
        HashSet<uint> GetMissedTraces();

        //logic for the different files during syncing
        List<Trace> GetSyncedItems();
        Trace GetSyncedItem(uint traceNumber);
        /// <summary>
        /// Returns a bool reporting the outcome; filtering after sync is off unless requested.
        /// </summary>
        bool AddOrUpdateItem(Trace item, bool filterAfterSync = false);
        bool FindItem(uint traceNumber);


        //common logic for both
        ProjectType GetProjectType();
        ProfileDirection GetProfileDirection();
        double GetOffset();

        void Clear();
        /// <summary>
        /// Unlike Clear, this also takes the profile direction and offset to use afterwards.
        /// </summary>
        void ClearAndReset(ProfileDirection profileDirection, double offset);

        /// <summary>
        /// Highest and lowest trace numbers currently held, both unsigned.
        /// </summary>
        uint HighestCurrentTraceNumber { get; }
        uint LowestCurrentTraceNumber { get; }
    }
}
