namespace SolneDor.Base
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Most-recently-used list of strings, stored through the given getter and setter (newest first,
    /// at most maxSize entries).
    /// </summary>
    public class History
    {
        private readonly int _maxSize;
        private readonly Func<List<string>> _load;
        private readonly Action<List<string>> _save;

        public History(int maxSize, Func<List<string>> load, Action<List<string>> save)
        {
            _maxSize = maxSize;
            _load = load;
            _save = save;
        }

        public IEnumerable<string> GetAllLastUsed()
        {
            return (_load() ?? new List<string>()).ToList();
        }

        public void SetLastUsed(string entry, bool save)
        {
            List<string> entries = (_load() ?? new List<string>()).Where(e => e != entry).ToList();
            entries.Insert(0, entry);
            if (entries.Count > _maxSize)
            {
                entries.RemoveRange(_maxSize, entries.Count - _maxSize);
            }
            if (save)
            {
                _save(entries);
            }
        }
    }
}
